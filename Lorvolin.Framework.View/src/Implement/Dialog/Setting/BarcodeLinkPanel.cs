/*
 * Load parses the barcode file into _info, and UpdateList turns its per-type link collections into
 * list rows. Each row's Tag carries the type key together with the link, so deleting can find the
 * collection the link sits in. Deletions change only _info and set _isDeleted; UpdateSetting then
 * writes _info back and sets IsModify. Manager must be set before Load, or the parse fails
 * silently and the list is built from _info as constructed.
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
    /// バーコードリンク設定パネル
    /// </summary>
    /// <remarks>
    /// Lists the barcode links kept in Manager.SettingBarcodePath (maker info 1 and the parameter
    /// file it loads) and deletes the ones the user selects. UpdateSetting writes the file back
    /// when something was deleted; the motor setting screens then reload it.
    /// </remarks>
    public partial class BarcodeLinkPanel : UserControl, ISettingPanel
    {
        /// <summary>
        /// バーコードリンク情報
        /// </summary>
        private BarcodeSettingFileInfo _info = new BarcodeSettingFileInfo();

        /// <summary>
        /// 削除したか
        /// </summary>
        private bool _isDeleted;

        /// <summary>メニュー用機能マネージャー</summary>
        public FunctionManager Manager { get; set; }

        /// <summary>リンクを削除したか</summary>
        public bool IsModify { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BarcodeLinkPanel()
        {
            InitializeComponent();
            // If a resource string cannot be read, the remaining controls keep the designer's
            // text, which is empty for these controls.
            try
            {
                var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                this._groupBox.Text = mainArea.PeripheralLengthBarcodeGroup;
                this._makerInfoColumn.Text = mainArea.BarcodeDialogLabelMaker1;
                this._prmFileColumn.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().PrmFileName;
                this._deleteButton.Text = mainArea.BarcodeDialogClear;
            }
            catch
            {
            }
        }

        private void BarcodeLinkPanel_Load(object sender, EventArgs e)
        {
            try
            {
                // A parse failure is swallowed, so the list is still built from whatever _info
                // holds.
                new BarcodeSettingFileUtil().ParseUpdateXML(this.Manager.SettingBarcodePath, ref _info, true);
            }
            catch
            {
            }
            UpdateList();
        }

        /// <summary>
        /// 一覧を更新
        /// </summary>
        private void UpdateList()
        {
            this._listView.Items.Clear();
            // The list was cleared first, so a null BarcodeInfo shows no rows.
            if (_info.BarcodeInfo == null)
            {
                return;
            }
            foreach (var pair in _info.BarcodeInfo)
            {
                foreach (var link in pair.Value)
                {
                    var item = new ListViewItem(new string[] { link.MakerInfo1, link.PrmFilePath });
                    item.Tag = new KeyValuePair<BarcodeSettingFileInfo.BarcodeType, BarocdeSettingInfo>(pair.Key, link);
                    this._listView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        private void _deleteButton_Click(object sender, EventArgs e)
        {
            if (this._listView.SelectedItems.Count == 0)
            {
                return;
            }
            try
            {
                string question = ResourceFactory.GetNoticeStringManager().CreateMain().BarcodeDialogDeleteQuestion;
                // If showing the question throws, the catch lets the deletion go ahead without a
                // confirmation.
                if (MessageUtil.Show(question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
            }
            catch
            {
            }
            foreach (ListViewItem item in this._listView.SelectedItems)
            {
                var link = (KeyValuePair<BarcodeSettingFileInfo.BarcodeType, BarocdeSettingInfo>)item.Tag;
                // The key's entry stays even when its collection becomes empty.
                _info.BarcodeInfo[link.Key].Remove(link.Value);
                _isDeleted = true;
            }
            // The rows are rebuilt from _info, so removed links disappear and the selection is
            // cleared.
            UpdateList();
        }

        /// <summary>
        /// 設定を更新
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool UpdateSetting()
        {
            // With nothing deleted, no file is written and IsModify keeps its value.
            if (!_isDeleted)
            {
                return true;
            }
            try
            {
                // On a false result or an exception, _isDeleted stays set, so a later call tries
                // the write again.
                if (!new BarcodeSettingFileUtil().CreateUpdateXML(this.Manager.SettingBarcodePath, _info, true))
                {
                    return false;
                }
                // Cleared so that a second call does not rewrite the same data.
                _isDeleted = false;
                this.IsModify = true;
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
