/*
 * Shows a message dialog that reports a switch check result and returns Yes, No or Cancel through
 * the DialogResult set on its OK, NG and close buttons. The constructor translates the captions
 * and records the designed width. Callers then set Message, optionally set DialogWidth, and call
 * ShowButtons to choose visible buttons, the cancel caption and focus, and to center the buttons.
 * The window's Close command is disabled through CreateParams. Load applies the Korean font when
 * needed and moves the window up.
 */
using Lorvolin.Framework.View.Resource.Factory;
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// Dialogクラスです。
    /// スイッチチェック結果を表示します。
    /// </summary>
    public partial class SwitchTestDialog : Form
    {
        /// <summary>フォントユーティリティ</summary>
        private FontUtil _fontUtil;

        /// <summary>ボタンの横の間隔</summary>
        readonly int _btnInterval = 35;

        /// <summary>画面横幅</summary>
        private int _defWide;

        /// <summary>
        /// メッセージ
        /// </summary>
        public string Message
        {
            set
            {
                // The property is write-only; it only replaces the label text.
                _message.Text = value;
            }
        }

        /// <summary>
        /// ダイアログ横幅モード
        /// </summary>
        public WideMode DialogWidth
        {
            set
            {
                // The horizontal center is kept while resizing. With Left 100 and Width 600, the
                // center is 400. Short then gives Width 300 and Left 250.
                int left = (this.Left + (this.Width / 2));
                if (WideMode.Short == value)
                {
                    this.Width = _defWide / 2;
                }
                else if(WideMode.Medium == value)
                {
                    // Integer math applies: a _defWide of 600 gives 400 for Medium.
                    this.Width = _defWide * 2 / 3;
                }
                else
                {
                    this.Width = _defWide;
                }
                this.Left = left - (this.Width / 2);
            }
        }

        /// <summary>
        /// ボタン横幅モード
        /// </summary>
        public enum WideMode
        {
            /// <summary>
            /// 短
            /// </summary>
            Short,

            /// <summary>
            /// 中
            /// </summary>
            Medium,

            /// <summary>
            /// 長
            /// </summary>
            Long
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SwitchTestDialog()
        {
            InitializeComponent();

            // Clears the designer placeholder text and takes the button captions from the common
            // resource strings.
            _message.Text = "";
            _cancelButton.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().Close;
            _okButton.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().Ok;
            _ngButton.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().Ng;

            // This is the designed width, recorded after InitializeComponent. DialogWidth always
            // scales from it, so repeated calls do not shrink the dialog step by step.
            _defWide = this.Width;
        }

        /// <summary>
        /// ボタンの表示モードを切り替える
        /// </summary>
        /// <param name="isShowOkNg">OK/NGボタン</param>
        /// <param name="isShowAbort">中止ボタン(閉じるボタンの代わり)</param>
        /// <param name="focus">フォーカス位置</param>
        public void ShowButtons(bool isShowOkNg, bool isShowAbort, int focus = 0)
        {
            _okButton.Visible = isShowOkNg;
            _ngButton.Visible = isShowOkNg;

            // The cancel button is always shown, captioned Abort or Close.
            _cancelButton.Visible = true;
            _cancelButton.Text = isShowAbort ? ResourceFactory.GetMainFormStringManager().CreateCommon().Abort : ResourceFactory.GetMainFormStringManager().CreateCommon().Close;
            // In abort mode, Escape is not mapped to the button. Clicking it still returns Cancel
            // through its designer DialogResult.
            CancelButton = isShowAbort ? null : _cancelButton;

            // Focus values 1, 2 and 3 choose OK, NG and cancel; any other value falls back to OK
            // if it is shown, otherwise cancel.
            switch (focus)
            {
                case 1:
                    _okButton.Focus();
                    break;

                case 2:
                    _ngButton.Focus();
                    break;

                case 3:
                    _cancelButton.Focus();
                    break;

                default:
                    if (isShowOkNg)
                    {
                        _okButton.Focus();
                    }
                    else
                    {
                        _cancelButton.Focus();
                    }
                    break;
            }

            if (isShowOkNg)
            {
                // OK/NGを表示しているとき(閉じるが右端)

                // ボタンの配置
                int l = (this.Width - (_okButton.Width + _btnInterval + _ngButton.Width + _btnInterval + _cancelButton.Width)) / 2;
                _okButton.Left = l;
                _ngButton.Left = _okButton.Left + _okButton.Width + _btnInterval;
                _cancelButton.Left = _ngButton.Left + _ngButton.Width + _btnInterval;
            }
            else
            {
                // OK/NGを表示しないとき(閉じる中央配置)

                int l = (this.Width - _cancelButton.Width) / 2;
                _cancelButton.Left = l;
            }
        }

        /// <summary>
        /// Shownイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void SwitchTestDialog_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ダイアログフォームのスタイルを設定する
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseCreateParams = base.CreateParams;
                const int CS_NOCLOSE = 0x200;
                // CS_NOCLOSE is added to the existing class style, which disables Close on the
                // window menu and the title-bar close button.
                baseCreateParams.ClassStyle = baseCreateParams.ClassStyle | CS_NOCLOSE;
                return baseCreateParams;
            }
        }

        /// <summary>
        /// Loadイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void SwitchTestDialog_Load(object sender, EventArgs e)
        {
            // Same Korean font handling as the other panels, with failures ignored. Afterwards the
            // window is moved 100 pixels up.
            try
            {
                // 現在の言語の取得
                int lcid = ResourceFactory.GetApplicationLcid();

                // 言語が韓国語の場合
                if (ResourceFactory.IsKoreanLCID(lcid))
                {
                    // フォントユーティリティが作成されていない場合
                    if (_fontUtil == null)
                    {
                        // 韓国語用のフォントユーティリティを作成
                        _fontUtil = new FontUtil(this);
                    }

                    // フォントユーティリティにフォント変更依頼
                    _fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            {
                // 何もしない
            }

            // Dialogの表示位置を上にずらす
            Top -= 100;
        }
    }
}
