/*
 * The read-only text box holds the chosen setting file path between Load and UpdateSetting. Load
 * fills it from Manager.SettingFilePath, and the browse button replaces it with a file picked in
 * an OpenFileDialog. UpdateSetting copies it back to Manager when it differs and marks IsModify.
 * Manager must be set before Load; otherwise the box stays empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    /// <summary>
    /// カスタムパラメータ設定パネル
    /// </summary>
    /// <remarks>
    /// Chooses the setting file the custom parameters are read from, kept in
    /// Manager.SettingFilePath.
    /// </remarks>
    public partial class CustomParameterPanel : UserControl, ISettingPanel
    {
        /// <summary>メニュー用機能マネージャー</summary>
        public FunctionManager Manager { get; set; }

        /// <summary>設定ファイルを変更したか</summary>
        public bool IsModify { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomParameterPanel()
        {
            InitializeComponent();
            try
            {
                var setting = ResourceFactory.GetMainFormStringManager().CreateSetting();
                this._settingFileLabel.Text = setting.SettingFunctionSettingFileLabel;
                this._toolTip.SetToolTip(this._browseButton, setting.SettingFunctionTooltipSettingFileLabelSelect);
            }
            catch
            {
            }
        }

        private void CustomParameterPanel_Load(object sender, EventArgs e)
        {
            try
            {
                this._settingFileTextBox.Text = this.Manager.SettingFilePath;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 参照ボタンクリック
        /// </summary>
        private void _browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Any failure while setting the title, filter or folder is swallowed, and the
                // dialog still opens with whatever was set before it.
                try
                {
                    dialog.Title = ResourceFactory.GetNoticeStringManager().CreateMain().SettingFileDialogTitle;
                    dialog.Filter = ResourceFactory.GetMainFormStringManager().CreateCommon().DatFileName;
                    if (!string.IsNullOrEmpty(this._settingFileTextBox.Text))
                    {
                        dialog.InitialDirectory = Path.GetDirectoryName(this._settingFileTextBox.Text);
                    }
                }
                catch
                {
                }
                // Cancel leaves the path unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this._settingFileTextBox.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// 設定を更新
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool UpdateSetting()
        {
            try
            {
                // string.Compare is case-sensitive, so C:\a.dat against c:\a.dat counts as a
                // change. A null Manager path against the empty box also differs, so IsModify
                // becomes true and the path becomes empty.
                if (string.Compare(this.Manager.SettingFilePath, this._settingFileTextBox.Text) != 0)
                {
                    this.IsModify = true;
                    this.Manager.SettingFilePath = this._settingFileTextBox.Text;
                }
            }
            catch
            {
            }
            // True is returned even when an exception was caught, and IsModify is never set back
            // to false.
            return true;
        }
    }
}
