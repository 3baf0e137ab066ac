/*
 * Displays a one-message dialog with an optional system icon and either one OK button or a pair of
 * buttons, driven by its own MessageButtonsType rather than MessageBoxButtons. In OKError mode the
 * second button of the pair shows the localized Error caption but still returns
 * DialogResult.Cancel. The constructor records the text, icon, manager and mode and presets
 * DialogResult. The Load handler localizes captions, resizes fonts under a Korean LCID, sets the
 * icon and label, and shows exactly one button layout. The click handlers set the result and close
 * the form.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing;

using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Utility;

using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;


using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Dialog
{
  /// <summary>
  /// 標準ダイアログクラス
  /// </summary>
  public partial class MessageCustomDlg : Form
  {
    #region 定義
    /// <summary>
    /// メッセージボタン一覧
    /// </summary>
    public enum MessageButtonsType
    {
      OK,
      OKCancel,
      YesNo,
      /// <summary>
      /// OKError reuses the Cancel button under an Error caption, so callers tell it apart from OK
      /// only by DialogResult.Cancel.
      /// </summary>
      OKError,
    }
    #endregion

    #region フィールド定義

    /// <summary>
    /// フォント制御
    /// </summary>
    private FontUtil _fontUtil = null;

    /// <summary>
    /// UIパターン
    /// </summary>
    private MessageButtonsType _buttons;

    #endregion

    #region プロパティ定義

    /// <summary>
    /// フォームに表示する文言（メイン）を指定します
    /// </summary>
    public string MainText { get; set; }

    /// <summary>
    /// アイコンの種類を選択します
    /// </summary>
    public MessageBoxIcon IconType { get; set; }

    /// <summary>
    /// フォームアクセス用のマネージャ
    /// </summary>
    public FunctionManager Manager { get; set; }

    #endregion

    #region コンストラクタ・デストラクタ処理

    /// <summary>
    /// コンストラクタ
    /// ※ユーザーが用意した初期化関数を記載しないでください
    /// </summary>
    public MessageCustomDlg()
    {
      InitializeComponent();

      // フォント情報をインスタンス化
      _fontUtil = new FontUtil(this);
    }

    /// <summary>
    /// コンストラクタ(メッセージ変更版)
    /// </summary>
    /// <param name="manager"></param>
    /// <param name="main"></param>
    /// <param name="buttons"></param>
    /// <param name="iconType"></param>
    public MessageCustomDlg(FunctionManager manager,
                      string main,
                      MessageButtonsType buttons = MessageButtonsType.OK,
                      MessageBoxIcon iconType = MessageBoxIcon.None)
      : this()
    {
      // メイン文言
      MainText = main;

      // アイコンの種類
      IconType = iconType;

      // 管理クラス
      Manager = manager;

      // UIモード
      _buttons = buttons;

      // ダイアログ結果のセット
      if (buttons == MessageButtonsType.OKCancel ||
          buttons == MessageButtonsType.YesNo ||
          buttons == MessageButtonsType.OKError)
      {
        // OKCancel, YesNo and OKError preset Cancel, while plain OK presets OK, in line with the
        // layout chosen at load.
        this.DialogResult = DialogResult.Cancel;
      }
      else
      {
        this.DialogResult = DialogResult.OK;
      }
    }

    #endregion

    #region フォームイベント処理

    /// <summary>
    /// フォームの初期化イベント
    /// @param sender フォーム情報
    /// @param e イベント情報
    /// </summary>
    private void MessageCustomDlg_Load(object sender, EventArgs e)
    {
      // A failure while adjusting fonts is swallowed here, so the captions and layout below are
      // still set up.
      try
      {
        // 使用言語を取得
        int applicationLcid = ResourceFactory.GetApplicationLcid();

        // 韓国の時のみにフォントサイズ変更
        if (ResourceFactory.IsKoreanLCID(applicationLcid))
        {
          if( _fontUtil == null )
          {
            // フォント情報をインスタンス化
            _fontUtil = new FontUtil(this); // コンテナを指定する（通常はFormだが、User ControlでもOK
          }

          // フォームのフォントをセット
          _fontUtil.InitializeAllControlFont(this);
        }
      }
      catch{}

      //文言作成
      try
      {
        // 文言の取得
        ICommonString commonStr = ResourceFactory.GetMainFormStringManager().CreateCommon();

        // Manager must be non-null when the form loads. Otherwise the exception is swallowed and
        // none of the following captions, icon, label text or layout choice is applied.
        this.Text = Manager.ApplicationTitle;

        this._singleOkButton.Text = commonStr.Ok;
        this._okButton.Text       = commonStr.Ok;
        // Only OKError relabels the second button; OKCancel and YesNo both show the common Cancel
        // caption.
        if (this._buttons == MessageButtonsType.OKError)
        {
          this._cancelButton.Text = commonStr.Error;
        }
        else
        {
          this._cancelButton.Text = commonStr.Cancel;
        }

        Bitmap source;
        // Exclamation equals Warning, Hand and Stop equal Error, and Asterisk equals Information
        // in MessageBoxIcon, so those also pick an icon here. Anything else, including None,
        // clears it.
        switch (IconType)
        {
          case MessageBoxIcon.Error:
            source = SystemIcons.Error.ToBitmap();

            _pictureBox.Image = source;
            break;

          case MessageBoxIcon.Warning:
            source = SystemIcons.Exclamation.ToBitmap();

            _pictureBox.Image = source;
            break;

          case MessageBoxIcon.Information:
            source = SystemIcons.Information.ToBitmap();

            _pictureBox.Image = source;
            break;

          case MessageBoxIcon.Question:

            source = SystemIcons.Question.ToBitmap();

            _pictureBox.Image = source;
            break;

          default:
            _pictureBox.Image = null;
            break;
        }

        // A null MainText leaves the label empty, because assigning null to a control's Text
        // yields an empty string.
        this._mainLabel.Text = this.MainText;

        bool isVisible;
        isVisible = false;
        // The three two-button modes show the panel and hide the single OK button; plain OK does
        // the reverse. After a successful load exactly one layout is visible.
        if (_buttons == MessageButtonsType.OKCancel ||
            _buttons == MessageButtonsType.YesNo ||
            _buttons == MessageButtonsType.OKError)
        {
          isVisible = true;
        }
        this._panelOkCancel.Visible = isVisible;
        this._singleOkButton.Visible = !isVisible;
      }
      catch { }
    }

    /// <summary>
    /// OKボタンが押下された時にアプリケーションが閉じられます
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _okButton_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    /// <summary>
    /// OKボタンが押下された時にアプリケーションが閉じられます
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _singleOkButton_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
      this.Close();
    }



    /// <summary>
    /// Cancelボタンが押下された時にアプリケーションが閉じられます
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _cancelButton_Click(object sender, EventArgs e)
    {
      // Both the Cancel caption and the OKError Error caption lead here, so both report Cancel.
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    #endregion
  }
}
