/*
 * Abstract base for per-model diagnostic checks: it holds the FunctionManager given to the
 * constructor, and each derived class implements CheckDiagnosisError, which receives whether the
 * connection succeeded.
 */
using Lorvolin.Framework.View.Interface;
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// ■各機種によるCheck手順の差異の増加に合わせてコンストラクターの修正を行う。(Dispose機能が必要になる場合ここを改修)
    /// </summary>
    abstract class CheckBase
    {
        // ■Windowに表示させるMessage類はこの機種に共通するMessage内容の場合のみ此処で実装する事。(確実に存在すると断言できる場合のみ)
        protected FunctionManager Manager
        {
            get;
            set;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">System管理クラスインスタンス</param>
        public CheckBase(FunctionManager manager)
        {
            // ■各機種の判定を入れる場合、Managerを用い、この場所で判定ロジックを実装する事。
            this.Manager = manager;
        }

        /// <summary>
        /// 診断エラーChek抽象メソッド
        /// </summary>
        /// <param name="isConnection">接続状態(true:成功/false:失敗)</param>
        public abstract void CheckDiagnosisError(bool isConnection);
    }
}
