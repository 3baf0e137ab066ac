/*
 * Hosts one LED button on the action panel that asks the main manager, through ActionEvent, to
 * light the battery LED. UpdateState, also reached through UpdateFunction, enables the button only
 * when the manager reports a connected battery in user operation mode and the configured USB key
 * type is not 6. A click sends three requests in order (start, lamp, end) and shows a
 * communication error if the lamp result is not Success. ParentPanel is disabled while the
 * requests run. A tooltip is built at construction and disposed when the handle is destroyed.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Dialog;

using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.Framework.View.Resource.Image;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
  /// <summary>
  /// バッテリーパネルコントロールクラス
  /// </summary>
  public partial class BatteryActionControl : UserControl, IActionSubPanel
  {

    #region イベント定義

    /// <summary>
    /// メインマネージャーへ何かしたい時のイベント処理
    /// </summary>
    public event RequestEventHandler ActionEvent;

    #endregion

    #region フィールド定義

    /// <summary>
    /// ツールチップ制御変数
    /// </summary>
    private ToolTip _toolTip = null;
    #endregion

    #region プロパティ定義

    /// <summary>
    /// メインウィンドウへアクセスする為のマネージャー
    /// </summary>
    public FunctionManager Manager { get; set; }

    /// <summary>
    /// 親パネルクラス
    /// また、親パネルクラスを使用して再入防止をする時はこのプロパティに親パネルクラスを格納してください
    /// バッテリーパネルは特に再入防止等は行わないのでnull or 格納どちらでもＯＫです。
    /// </summary>
    public ActionPanel ParentPanel { get; set; }

    #endregion

    #region コンストラクタ・デストラクタ処理

    /// <summary>
    /// コンストラクタ
    /// ※ユーザーが用意した初期化関数を記載しないでください
    /// </summary>
    public BatteryActionControl()
    {
      // ダブルバッファリングを有効にする
      SetStyle(ControlStyles.UserPaint, true);
      // UserPaint together with AllPaintingInWmPaint and DoubleBuffer makes painting go through an
      // off-screen buffer, which reduces flicker.
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);

      InitializeComponent();
      // This must follow InitializeComponent, because the tooltip is attached to _led, which the
      // designer code creates.
      InitializeTooltip();
    }

    /// <summary>
    /// ハンドルが破棄された時に呼ばれるイベントを処理します
    /// フォームは無効状態で、ハンドルが落ちます
    /// </summary>
    /// <param name="e"></param>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      if (_toolTip != null)
      {
        _toolTip.Dispose();
        // Clearing the field keeps a later handle destruction from disposing the tooltip a second
        // time.
        _toolTip = null;
      }
      base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// ツールチップ初期化
    /// </summary>
    private void InitializeTooltip()
    {
      // If the string resource or the tooltip creation fails, the exception is swallowed and the
      // control runs without a tooltip.
      try
      {
        // 文言リソースの取得
        IActionAreaString actionStr = ResourceFactory.GetMainFormStringManager().CreateActionArea();

        _toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();

        // バッテリーボタン
        _toolTip.SetToolTip(this._led, actionStr.ToolTipBatteryLedCheck);
      }
      catch { }
    }

    #endregion

    #region パブリック関数

    #region インターフェースIActionSubPanelに定義されている関数

    /// <summary>
    /// 初期化関数
    /// </summary>
    public void InitializePanel()
    {

    }

    /// <summary>
    /// パネル終了関数
    /// </summary>
    public void ClosePanel()
    {
    }

    /// <summary>
    /// 状態更新処理
    /// </summary>
    public void UpdateState()
    {
      // Any exception from the state query leaves the button's Enabled state as it was.
      try
      {
        // This starts false, so a null Manager, which makes GetMenuState return early without
        // touching it, leaves the button disabled.
        bool isLed = false;

        // メニューの状態を取得
        GetMenuState(ref isLed);

        // ボタンを有効か無効にするか
        _led.Enabled = isLed;
      }
      catch { }
    }

    #endregion

    #region バッテリーチェック

    /// <summary>
    /// 点灯リクエスト
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _led_Click(object sender, EventArgs e)
    {
      // With no subscriber nothing can carry out the requests, so the click does nothing and
      // ParentPanel is not disabled.
      if (ActionEvent == null) { return; }

      try
      {
        // ParentPanel is disabled while the requests run and re-enabled in finally, even when a
        // handler throws. When it is null, nothing is locked.
        if (ParentPanel != null) { ParentPanel.Enabled = false; }

        // LEDバッテリー LED 点灯開始
        RequestEventArgs info = new RequestEventArgs(RequestEventType.BatteryLedLampStart);
        ActionEvent(sender, ref info);

        // LEDバッテリー LED 点灯
        info = new RequestEventArgs(RequestEventType.BatteryLedLamp);
        // info is passed by ref, so the handler may replace it; the result below is read from
        // whatever info holds after this call.
        ActionEvent(sender, ref info);

        // エラーの場合はメッセージを表示する
        ResultParameter res = info.Data as ResultParameter;
        // No message appears when Data is null or not a ResultParameter; only an explicit
        // non-Success result shows the communication error.
        if (res != null && res.Parameter != ResultParamType.Success)
        {
          INoticeStringManager resourceStr = ResourceFactory.GetNoticeStringManager();
          IMainString noticeStr = resourceStr.CreateMain();

          string errmsg = noticeStr.CommuniationErrorMessage;

          MessageUtil.Show(errmsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        // LEDバッテリー LED 点灯終了
        info = new RequestEventArgs(RequestEventType.BatteryLedLampEnd, info.Data);
        // The end request carries the lamp request's Data forward. An exception from any earlier
        // step skips it, but finally still re-enables the parent.
        ActionEvent(sender, ref info);
      }
      catch { }
      finally
      {
        if (ParentPanel != null) { ParentPanel.Enabled = true; }
      }
    }

    #endregion

    #region イベント命令（I/F ICommandMenuクラスでのみ使用）

    /// <summary>
    /// 更新チェック用のイベントを起動させるクラス
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void UpdateFunction(object sender, ref RequestEventArgs e)
    {
      //更新チェック
      this.UpdateState();
    }

    /// <summary>
    /// メニューの状態を取得
    /// </summary>
    /// <param name="isLed"></param>
    public void GetMenuState(ref bool isLed)
    {
      // With no Manager, isLed keeps whatever value the caller passed in.
      if (this.Manager == null) { return; }

      // 初期化
      isLed = false;

      // バッテリーLEDの点灯ができるかを判断
      if (this.Manager.IsConnectBattery == true && this.Manager.IsUserOperationMode == true)
      {
        isLed = true;
      }

      // 設定ファイルからUSBKEYの種類を取得
      int usType = this.Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);

      // USBKEYがTZ-RC系の場合
      if (usType == 6)
      {
        // A type of 6 disables the LED regardless of the battery and mode checks. For example, a
        // connected battery in user operation mode still yields false.
        isLed = false;
      }
    }
    #endregion

    #endregion
  }
}
