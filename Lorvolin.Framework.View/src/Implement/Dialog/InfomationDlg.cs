/*
 * Shows a message dialog with an optional system icon, a main label, a read-only box of detail
 * lines, and either a single OK button or an OK/Cancel pair. The parameterized constructor stores
 * the texts, icon, manager and button mode, and presets DialogResult. The Load handler then fills
 * in everything else: it enlarges fonts under a Korean LCID, takes the window title and button
 * captions from the resource factory, picks the icon, joins the detail lines and makes one button
 * layout visible. Each click handler sets DialogResult and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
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
  /// 情報ダイアログ
  /// </summary>
  public partial class InfomationDlg : Form
  {
    #region フィールド定義

    /// <summary>
    /// フォント制御
    /// </summary>
    private FontUtil _fontUtil = null;

    /// <summary>
    /// UIパターン
    /// </summary>
    private MessageBoxButtons _buttons;

    #endregion

    #region プロパティ定義

    /// <summary>
    /// フォームに表示する文言（メイン）を指定します
    /// </summary>
    public string MainText { get; set; }

    /// <summary>
    /// フォームに表示する文言（サブ）を指定します
    /// </summary>
    public List<string> DetailText { get; set; }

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
    public InfomationDlg()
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
    /// <param name="detail"></param>
    /// <param name="buttons"></param>
    /// <param name="iconType"></param>
    public InfomationDlg(FunctionManager manager,
                      string main,
                      List<string> detail,
                      MessageBoxButtons buttons = MessageBoxButtons.OK,
                      MessageBoxIcon iconType = MessageBoxIcon.None)
      : this()
    {
      // メイン文言
      MainText = main;

      // サブ文言
      DetailText = detail;

      // アイコンの種類
      IconType = iconType;

      // 管理クラス
      Manager = manager;

      // UIモード
      _buttons = buttons;

      // ダイアログ結果のセット
      if (buttons == MessageBoxButtons.OKCancel || buttons == MessageBoxButtons.YesNo)
      {
        // The two-button modes preset Cancel and every other MessageBoxButtons value presets OK.
        // This matches the layout the Load handler makes visible.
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
    private void InfomationDlg_Load(object sender, EventArgs e)
    {
      // Font adjustment has its own try, so a failure here is swallowed without stopping the text
      // and layout setup below.
      try
      {
        // 使用言語を取得
        int applicationLcid = ResourceFactory.GetApplicationLcid();

        // 韓国の時のみにフォントサイズ変更
        if (ResourceFactory.IsKoreanLCID(applicationLcid))
        {
          // The constructor already creates _fontUtil, so this only recreates it if it has been
          // cleared. InitializeAllControlFont runs only when the application LCID is Korean.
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

        // Manager must be set before the form loads. With the parameterless constructor it stays
        // null, this access throws, and the catch skips all remaining setup. The designer texts
        // then stay in place and both button layouts stay visible.
        this.Text = Manager.ApplicationTitle;
        this._singleOkButton.Text = commonStr.Ok;
        this._okButton.Text = commonStr.Ok;
        this._cancelButton.Text = commonStr.Cancel;

        // In MessageBoxIcon, Warning shares its value with Exclamation, Error with Hand and Stop,
        // and Information with Asterisk, so those aliases land in the same cases. None and any
        // other value clear the picture.
        switch (IconType)
        {
          case MessageBoxIcon.Error:
            Bitmap source= SystemIcons.Error.ToBitmap();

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
               
            source= SystemIcons.Question.ToBitmap();

            _pictureBox.Image = source;
            break;

          default:
            _pictureBox.Image = null;
            break;
        }

        this._mainLabel.Text = this.MainText;

        string sub;
        sub = string.Empty;

        // DetailText must be non-null, or this loop throws and the visibility step below is
        // skipped. A separator is added only once sub is non-empty, so {"a","b"} gives "a\r\nb",
        // an empty list gives "", and {"", "b"} gives just "b".
        foreach (string del in this.DetailText)
        {
          if (sub.Length > 0) { sub += "\r\n"; }

          sub += del;
        }
        this._subRichTextBox.Text = sub;

        bool isVisible;
        isVisible = false;
        // Only OKCancel and YesNo show the panel holding OK and Cancel, and YesNo keeps the OK and
        // Cancel captions. Every other mode, such as YesNoCancel, shows the single OK button
        // instead.
        if (_buttons == MessageBoxButtons.OKCancel || _buttons == MessageBoxButtons.YesNo)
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
      // Both OK buttons report OK; only the Cancel button reports Cancel.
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
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    #endregion
  }
}
