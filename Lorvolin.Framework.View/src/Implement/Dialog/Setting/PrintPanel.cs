/*
 * Edits the company name, phone number and address that the FunctionManager holds for printing.
 * Manager must be set before Load, which copies its three values into local properties and then
 * into the text boxes. UpdateSetting reads the boxes back, writes each value that differs to
 * Manager and sets IsModify.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Dialog.Setting;
using Lorvolin.Framework.View.Implement.Main;


namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    /// <summary>
    /// 印刷設定パネル
    /// </summary>
    public partial class PrintPanel
        : System.Windows.Forms.UserControl, Lorvolin.Framework.View.Interface.ISettingPanel
    {
        /// <summary>Fontユーティリティー</summary>
        private Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil = null;

        #region プロパティ

        /// <summary>メニュー用機能マネージャー</summary>
        public Lorvolin.Framework.View.Implement.Main.FunctionManager Manager
        {
            get;
            set;
        }

        #endregion

        #region 設定パネル

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintPanel()
        {
            InitializeComponent();

            // The label texts and the length limits share one try, so if the resource lookup
            // throws, the limits set here are skipped as well.
            try
            {
                Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString iMainFormSettingString = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateSetting();

                this._label.Text = iMainFormSettingString.SettingFunctionPrintCompanyName;
                this._phoneLabel.Text = iMainFormSettingString.SettingFunctionPrintPhoneNumer;
                this._addressLabel.Text = iMainFormSettingString.SettingFunctionPrintAddress;

                // Caps on typed input: 20 characters for the company name, 40 for the phone number
                // and 75 for the address.
                this._textBox.MaxLength = 20;
                this._phoneTextBox.MaxLength = 40;
                this._addressTextBox.MaxLength = 75;

            }
            catch
            {

            }
        }

        /// <summary>
        /// パネルがロードされる時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void PrintPanel_Load(object sender, System.EventArgs e)
        {
            try
            {
                // 言語がハングルの場合フォントをインストールしているかを確認して、
                // インストールしている場合フォントをインストールしているフォントで変更する
                int applicationLcid = (int)Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetApplicationLcid();
                if (Lorvolin.Framework.View.Resource.Factory.ResourceFactory.IsKoreanLCID(applicationLcid))
                {
                    if (this._fontUtil == null)
                    {
                        this._fontUtil = new Lorvolin.Framework.View.Implement.Utility.FontUtil(this);
                    }
                    this._fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            {
            }
            
            // Kept separate from the font step so a font failure does not block loading; with no
            // Manager the boxes keep their empty designer text and the properties stay null.
            try
            {
                // Copied into the properties first, so they hold the Manager values even before
                // UpdateSetting runs.
                this.PrintCompanyName = this.Manager.PrintCompanyName;
                this.PrintPhoneNumber = this.Manager.PrintPhoneNumber;
                this.PrintAddress = this.Manager.PrintAddress;
                this._textBox.Text = this.PrintCompanyName;
                this._phoneTextBox.Text = this.PrintPhoneNumber;
                this._addressTextBox.Text = this.PrintAddress;
            }
            catch
            {

            }
        }
        #endregion

        #region 設定更新

        /// <summary>項目が更新されたどうか</summary>
        public bool IsModify
        {
            // Set only to true, and only by UpdateSetting, so it stays true once any value has
            // been saved.
            get;
            private set;
        }

        /// <summary>印刷時の会社名</summary>
        public string PrintCompanyName
        {
            // Private setters: these properties mirror Manager after Load and the text boxes after
            // UpdateSetting, and cannot be set from outside.
            get;
            private set;
        }

        /// <summary>
        /// 印刷時の電話番号
        /// </summary>
        public string PrintPhoneNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// 印刷時の住所
        /// </summary>
        public string PrintAddress
        {
            get;
            private set;
        }

        /// <summary>
        /// 設定を更新
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool UpdateSetting()
        {
            try
            {
                // String.Compare orders null before any string, so a null Manager value compared
                // with an empty box counts as a change: IsModify becomes true and Manager receives
                // the empty string.
                this.PrintCompanyName = this._textBox.Text;
                if (System.String.Compare(this.Manager.PrintCompanyName, this.PrintCompanyName) != 0)
                {
                    this.IsModify = true;
                    this.Manager.PrintCompanyName = this.PrintCompanyName;
                }

                this.PrintPhoneNumber = this._phoneTextBox.Text;
                if (System.String.Compare(this.Manager.PrintPhoneNumber, this.PrintPhoneNumber) != 0)
                {
                    this.IsModify = true;
                    this.Manager.PrintPhoneNumber = this.PrintPhoneNumber;
                }

                this.PrintAddress = this._addressTextBox.Text;
                if (System.String.Compare(this.Manager.PrintAddress, this.PrintAddress) != 0)
                {
                    this.IsModify = true;
                    this.Manager.PrintAddress = this.PrintAddress;
                }
            }
            catch
            {
                return false;
            }
            // The result is false when an exception stopped the comparisons part way; fields
            // handled before it keep their new values in Manager.
            return true;
        }
        #endregion
    }
}
