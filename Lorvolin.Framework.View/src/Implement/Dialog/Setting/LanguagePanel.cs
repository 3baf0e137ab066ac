/*
 * Offers a fixed list of languages in a drop-down, preselects the one currently stored, and when
 * UpdateSetting runs, stores a changed choice through ResourceFactory and tells the user.
 * AddLanguage fills _lcids and the combo box items in step, so a combo index is also an index into
 * _lcids. The constructor must fill both before it sets SelectedIndex. Resource failures in either
 * method are swallowed, which can leave the list empty and the stored setting unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    /// <summary>
    /// 言語設定パネル
    /// </summary>
    /// <remarks>
    /// Lists the languages the program's resources come in and stores the chosen one with
    /// ResourceFactory.SetApplicationLcid. The new language applies at the next start.
    /// </remarks>
    public partial class LanguagePanel : UserControl, ISettingPanel
    {
        /// <summary>
        /// 選択肢のLCID（一覧の並び順）
        /// </summary>
        private readonly List<int> _lcids = new List<int>();

        /// <summary>メニュー用機能マネージャー</summary>
        public FunctionManager Manager { get; set; }

        /// <summary>言語を変更したか</summary>
        public bool IsModify { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguagePanel()
        {
            // InitializeComponent must run first so that the label and combo box exist before the
            // try block sets their text and items.
            InitializeComponent();
            try
            {
                var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                this._languageLabel.Text = ResourceFactory.GetMainFormStringManager().CreateSetting().SettingFunctionLanguageApp;
                // The order of these calls fixes both the display order and the index mapping; the
                // first entry added becomes the fallback selection.
                AddLanguage(2057, common.LanguageEnUK);
                AddLanguage(1031, common.LanguageGe);
                AddLanguage(1043, common.LanguageDu);
                AddLanguage(1036, common.LanguageFr);
                AddLanguage(1040, common.LanguageIt);
                AddLanguage(1053, common.LanguageSw);
                AddLanguage(1044, common.LanguageNo);
                AddLanguage(1041, common.LanguageJa);
                AddLanguage(1042, common.LanguageKo);
                // IndexOf gives -1 when the stored LCID is not in the list, and Math.Max turns
                // that into 0. For example, a stored value absent from _lcids preselects the first
                // entry.
                this._languageComboBox.SelectedIndex = Math.Max(0, _lcids.IndexOf(ResourceFactory.GetApplicationLcid()));
            }
            catch
            {
            }
        }

        /// <summary>
        /// _lcids[i] and combo item i must always be added together, or UpdateSetting would store
        /// the wrong LCID.
        /// </summary>
        private void AddLanguage(int lcid, string name)
        {
            _lcids.Add(lcid);
            this._languageComboBox.Items.Add(name);
        }

        /// <summary>
        /// 設定を更新
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool UpdateSetting()
        {
            try
            {
                int index = this._languageComboBox.SelectedIndex;
                // Index is -1 when nothing is selected, for example when the constructor failed
                // before adding items; then nothing is stored. Choosing the current language again
                // neither sets IsModify nor shows the message.
                if (index >= 0 && _lcids[index] != ResourceFactory.GetApplicationLcid())
                {
                    ResourceFactory.SetApplicationLcid(_lcids[index]);
                    this.IsModify = true;
                    MessageUtil.Show(ResourceFactory.GetNoticeStringManager().CreateMain().ChangeLanguageMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
            }
            // Returns true in every case, including when storing threw and the exception was
            // swallowed.
            return true;
        }
    }
}
