/*
 * Shows a message dialog with an optional system icon, a main message, a read-only detail box and
 * either one OK button or an OK/Cancel or Yes/No pair. The long constructor stores the texts,
 * icon, manager and button kind, and picks a starting DialogResult. The Load handler reads those
 * values once to set captions, fonts, the icon and the joined detail text, so they must be set
 * before the form loads. Each button handler sets DialogResult and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// エラー情報ダイアログ
    /// </summary>
    public class ReleaseNoteInfomationDlg : Form
    {
        /// <summary>
        /// Win32 edit-control message that sets tab-stop positions; it is sent once from the
        /// parameterless constructor.
        /// </summary>
        private const int EM_SETTABSTOPS = 0x00CB;

        #region メンバ変数
        /// <summary>
        /// コンポーネントコレクション
        /// </summary>
        private IContainer components;
        /// <summary>
        /// OKボタン
        /// </summary>
        private Button _okButton;
        /// <summary>
        /// メインメッセージ表示ラベル
        /// </summary>
        private Label _mainLabel;

        /// <summary>
        /// サブメッセージ表示ラベル
        /// </summary>
        private RichTextBox _subRichTextBox;

        /// <summary>
        /// アイコン表示
        /// </summary>
        private PictureBox _pictureBox;

        /// <summary>
        /// Cancelボタン
        /// </summary>
        private Button _cancelButton;

        /// <summary>
        /// OkCancelパネル
        /// </summary>
        private Panel _panelOkCancel;
        
        /// <summary>
        /// OKボタン
        /// </summary>
        private Button _singleOkButton;
        #endregion

        /// <summary>
        /// 表示フォント情報
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// ボタン種類
        /// </summary>
        private MessageBoxButtons _buttons;

        /// <summary>
        /// Takes lParam as an int array so the tab-stop widths can be passed straight to the native
        /// call.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int[] lParam);

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no component container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [コンポーネントデザイナで生成されたコード]

        /// <summary>
        /// デザイナサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._okButton = new System.Windows.Forms.Button();
            this._mainLabel = new System.Windows.Forms.Label();
            this._subRichTextBox = new System.Windows.Forms.RichTextBox();
            this._pictureBox = new System.Windows.Forms.PictureBox();
            this._cancelButton = new System.Windows.Forms.Button();
            this._panelOkCancel = new System.Windows.Forms.Panel();
            this._singleOkButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._panelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(136, 7);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(126, 35);
            this._okButton.TabIndex = 0;
            this._okButton.Text = "OK";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _mainLabel
            // 
            this._mainLabel.Location = new System.Drawing.Point(74, 11);
            this._mainLabel.Name = "_mainLabel";
            this._mainLabel.Size = new System.Drawing.Size(518, 73);
            this._mainLabel.TabIndex = 1;
            this._mainLabel.Text = "エラー内容　（ex周長書き換えに失敗しました。）";
            this._mainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _subRichTextBox
            // 
            this._subRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._subRichTextBox.Location = new System.Drawing.Point(10, 97);
            this._subRichTextBox.Name = "_subRichTextBox";
            this._subRichTextBox.ReadOnly = true;
            this._subRichTextBox.Size = new System.Drawing.Size(729, 270);
            this._subRichTextBox.TabIndex = 3;
            this._subRichTextBox.Text = "";
            this._subRichTextBox.WordWrap = false;
            // 
            // _pictureBox
            // 
            this._pictureBox.Location = new System.Drawing.Point(15, 30);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(56, 45);
            this._pictureBox.TabIndex = 4;
            this._pictureBox.TabStop = false;
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(315, 7);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(126, 35);
            this._cancelButton.TabIndex = 5;
            this._cancelButton.Text = "Cancel";
            this._cancelButton.UseVisualStyleBackColor = true;
            this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
            // 
            // _panelOkCancel
            // 
            this._panelOkCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._panelOkCancel.Controls.Add(this._okButton);
            this._panelOkCancel.Controls.Add(this._cancelButton);
            this._panelOkCancel.Location = new System.Drawing.Point(86, 373);
            this._panelOkCancel.Name = "_panelOkCancel";
            this._panelOkCancel.Size = new System.Drawing.Size(577, 49);
            this._panelOkCancel.TabIndex = 6;
            // 
            // _singleOkButton
            // 
            this._singleOkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._singleOkButton.Location = new System.Drawing.Point(311, 380);
            this._singleOkButton.Name = "_singleOkButton";
            this._singleOkButton.Size = new System.Drawing.Size(126, 35);
            this._singleOkButton.TabIndex = 7;
            this._singleOkButton.Text = "OK";
            this._singleOkButton.UseVisualStyleBackColor = true;
            this._singleOkButton.Click += new System.EventHandler(this._singleOkButton_Click);
            // 
            // ReleaseNoteInfomationDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 422);
            this.Controls.Add(this._subRichTextBox);
            this.Controls.Add(this._panelOkCancel);
            this.Controls.Add(this._singleOkButton);
            this.Controls.Add(this._pictureBox);
            this.Controls.Add(this._mainLabel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 350);
            this.Name = "ReleaseNoteInfomationDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ReleaseNoteInfomationDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._panelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region プロパティ

        /// <summary>
        /// メインのメッセージを取得または設定します
        /// </summary>
        public string MainText { get; set; }

        /// <summary>
        /// サブのメッセージを取得または設定します
        /// </summary>
        public List<string> DetailText { get; set; }

        /// <summary>
        /// 警告種類を取得または設定します
        /// </summary>
        public MessageBoxIcon IconType { get; set; }

        /// <summary>
        /// マネージャを取得または設定します
        /// </summary>
        public FunctionManager Manager { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        public ReleaseNoteInfomationDlg()
        {
            // Must run first, because the font helper and the SendMessage call below need the
            // controls to exist.
            this.InitializeComponent();

            // フォント情報を初期化します
            this._fontUtil = new FontUtil( this );

            // RichTextBoxにタブ文字のタブの幅を設定する
            SendMessage(this._subRichTextBox.Handle, EM_SETTABSTOPS, 1, new int[] { 16 });

        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="manager">IFunctionmanager</param>
        /// <param name="main">メインメッセージ</param>
        /// <param name="detail">サブメッセージリスト</param>
        /// <param name="buttons">ボタン種類</param>
        /// <param name="iconType">警告アイコン</param>
        public ReleaseNoteInfomationDlg(FunctionManager manager, string main, List<string> detail, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon iconType = MessageBoxIcon.None)
            : this()
        {
            this.MainText = main;
            this.DetailText = detail;
            this.IconType = iconType;
            this.Manager = manager;
            this._buttons = buttons;

            // Two-button layouts start with Cancel as the result; all other button kinds start
            // with OK.
            if (buttons == MessageBoxButtons.OKCancel || buttons == MessageBoxButtons.YesNo)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void ReleaseNoteInfomationDlg_Load( object sender, EventArgs e )
        {
            // Font setup has its own try block, so a failure here is swallowed and does not stop
            // the captions and message text below from being filled in.
            try
            {
                // 言語を取得
                int lcid = ResourceFactory.GetApplicationLcid();

                // 韓国語環境(KOR)の場合は、指定フォントに変更する
                if ( ResourceFactory.IsKoreanLCID( lcid ) )
                {
                    // The constructor always creates the helper, so this only matters if the field
                    // has been cleared since.
                    if (this._fontUtil == null)
                    {
                        // フォント情報を初期化します
                        this._fontUtil = new FontUtil( this );
                    }

                    this._fontUtil.InitializeAllControlFont( this );
                }
            }
            catch
            {
            }

            try
            {
                // 表示初期値 -------------------------------
                this.Icon = CommonImage.AppIcon;

                // 文字リソースを作成します
                ICommonString commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();

                this.Text = this.Manager.ApplicationTitle;
                // The single OK button always uses the localized OK text, whichever button kind
                // was chosen.
                this._singleOkButton.Text = commonString.Ok;

                // Only YesNo relabels the pair; OKCancel and the single-button kinds get OK/Cancel
                // labels, even when the pair stays hidden.
                if (this._buttons == MessageBoxButtons.YesNo)
                {
                    this._okButton.Text = commonString.Yes;
                    this._cancelButton.Text = commonString.No;
                }
                else
                {
                    this._okButton.Text = commonString.Ok;
                    this._cancelButton.Text = commonString.Cancel;
                }

                switch (this.IconType)
                {
                    // MessageBoxIcon.Error and Stop share Hand's value, so they land here too;
                    // likewise Warning matches Exclamation and Asterisk matches Information.
                    case MessageBoxIcon.Hand:
                        this._pictureBox.Image = SystemIcons.Error.ToBitmap();
                        break;
                    case MessageBoxIcon.Exclamation:
                        this._pictureBox.Image = SystemIcons.Exclamation.ToBitmap();
                        break;
                    case MessageBoxIcon.Information:
                        this._pictureBox.Image = SystemIcons.Information.ToBitmap();
                        break;
                    case MessageBoxIcon.Question:
                        this._pictureBox.Image = SystemIcons.Question.ToBitmap();
                        break;
                    default:
                        // None, and any value not listed above, clears the picture.
                        this._pictureBox.Image = null;
                        break;
                }

                this._mainLabel.Text = this.MainText;

                string detail = string.Empty;
                // Joins the lines with CRLF. ["a","b"] gives "a\r\nb". The separator goes in only
                // once the text is non-empty, so ["", "x"] gives "x" and an empty list gives "". A
                // null list throws and is caught below.
                foreach (string item in this.DetailText)
                {
                    if (detail.Length > 0)
                    {
                        detail += "\r\n";
                    }

                    detail += item;
                }

                this._subRichTextBox.Text = detail;

                // Ok、Cancel
                bool isYesOrNo;
                {
                    isYesOrNo = false;

                    // Only OKCancel and YesNo show the two-button panel. YesNoCancel, RetryCancel
                    // and AbortRetryIgnore fall back to the single OK button.
                    if (this._buttons == MessageBoxButtons.OKCancel
                        || this._buttons == MessageBoxButtons.YesNo)
                    {
                        isYesOrNo = true;
                    }

                    this._panelOkCancel.Visible = isYesOrNo;
                    this._singleOkButton.Visible = !isYesOrNo;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void _okButton_Click( object sender, EventArgs e )
        {
            // In a YesNo layout this button reads Yes but still returns OK, so callers must check
            // for OK rather than Yes.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// _singleOkButton
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void _singleOkButton_Click(object sender, EventArgs e)
        {
            // Returns the same result as the paired OK button; this is the only exit button in
            // single-button layouts.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void _cancelButton_Click( object sender, EventArgs e )
        {
            // In a YesNo layout this button reads No but returns Cancel.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        #endregion
    }
}
