using System;

namespace Lorvolin.ApplicationFramework
{
  /// <summary>
  /// Disposeパターンに従った、破棄される実装が可能なオブジェクト抽象クラス
  /// </summary>
  public abstract class DisposableObject : IDisposable
  {
    #region フィールド

    /// <summary>
    /// ロックオブジェクト。汎用的なロック制御に利用する。
    /// </summary>
    protected readonly object _lockObj = new object();

    #endregion

    #region プロパティ

    /// <summary>
    /// 破棄されたか
    /// </summary>
    public bool IsDisposed { get; private set; }

    #endregion

    #region コンストラクタ処理

    /// <summary>
    /// コンストラクタ。
    /// 通常、直接newすることはない。
    /// </summary>
    protected DisposableObject() { }

    #endregion

    #region インターフェース定義された外部から呼ばれるメソッド

    /// <summary>
    /// リソースを開放処理を実行する
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      // This keeps a subclass finalizer from running again after explicit disposal.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// リソースを開放処理を実行する
    /// </summary>
    /// <param name="disposing"></param>
    protected void Dispose(bool disposing)
    {
      // OnDispose runs at most once per object. IsDisposed is set only after it returns, so if
      // OnDispose throws, a later Dispose call retries it.
      if (!IsDisposed) { OnDispose(disposing); }
      IsDisposed = true;
    }

    #endregion

    #region 抽象化された中で、デフォルトで実装されるもの

    /// <summary>
    /// 破棄される時に呼ばれます
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void OnDispose(bool disposing)
    {
      // マネージドのみ
      if (disposing) { OnDisposeManagedResource(); }
      // アンマネージド
      OnDisposeUnmanagedResource();
    }

    /// <summary>
    /// 破棄される時にマネージドに対して呼ばれます
    /// サブクラスにて必要に応じてオーバーライドします
    /// </summary>
    protected virtual void OnDisposeManagedResource() { }

    /// <summary>
    /// 破棄される時にアンマネージドに対して呼ばれます
    /// サブクラスにて必要に応じてオーバーライドします
    /// </summary>
    protected virtual void OnDisposeUnmanagedResource() { }

    #endregion
  }
}
