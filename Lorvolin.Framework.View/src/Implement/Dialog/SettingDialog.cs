/*
 * Builds a settings dialog in which the left list box picks which settings panel fills the right
 * half of the split container. Load fills the list rows and the parallel _lstTabMenu from the
 * manager's application type, maintenance maker and apparatus type, then applies the initial
 * selection. Each selection change creates the matching panel on first use, keeps it in a field
 * for reuse and swaps it into Panel2. Leaving the network or FCC panel first asks it to apply its
 * values, and the previous row is restored if that fails. OK asks the created panels, in a fixed
 * order, to apply their values, records the changed types and saves application settings; closing
 * disposes every created panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// 設定ダイアログクラス
    /// </summary>
    public partial class SettingDialog : Form
    {
        #region 設定選択タイプ
        /// <summary>
        /// 設定選択タイプ
        /// </summary>
        public enum SettingType
        {
            /// <summary>システムチェック（診断ツール）</summary>
            SystemCheck,
            /// <summary>印刷</summary>
            Print,
            /// <summary>ネットワーク</summary>
            Internet,
            /// <summary>言語</summary>
            Language,
            /// <summary>カスタムパラメータ</summary>
            CustomParam,
            /// <summary>バーコードリンク</summary>
            Barcode,
            /// <summary>ロック設定</summary>
            Lock,
            /// <summary>FCC試験</summary>
            FccTest,
        }
        #endregion

        #region パネル

        /// <summary>履歴パネル</summary>
        private Setting.HistoryPanel _historyPanel;
        /// <summary>印刷パネル</summary>
        private Setting.PrintPanel _printPanel;
        /// <summary>言語パネル</summary>
        private Setting.LanguagePanel _languagePanel;
        /// <summary>ネットワークパネル</summary>
        private Setting.NetworkPanel _networkPanel;
        /// <summary>カスタムパラメータ・パネル</summary>
        private Setting.CustomParameterPanel _customParamPanel;
        /// <summary>バーコード・パネル</summary>
        private Setting.BarcodeLinkPanel _barcodePanel;
        /// <summary>その他ユーザー設定パネル</summary>
        private Setting.LockPanel _lockPanel;
        /// <summary>FCC試験パネル</summary>
        private Setting.FccTestPanel _fccTestPanel;

        /// <summary>選択タブパネルの番号</summary>
        private int _selectTabPanelIndex;

        #endregion

        /// <summary>
        /// マネージメントを取得または設定します。
        /// </summary>
        public FunctionManager Manager
        {
            get;
            set;
        }

        /// <summary>
        /// 修正項目リストを取得します。
        /// </summary>
        public List<SettingType> ModifyList
        {
            // Starts empty in the constructor and is appended to only by the OK handler, so a
            // caller reads it after the dialog closes with OK to learn which settings types
            // changed.
            get;
            private set;
        }

        /// <summary>
        /// 選択リスト・タブリスト
        /// </summary>
        private List<SettingType> _lstTabMenu;

        /// <summary>
        /// Created on first need in Load, and only when the application LCID is Korean.
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 初期選択タブ
        /// </summary>
        private SettingType _firstSettingType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">マネージャ</param>
        public SettingDialog(FunctionManager manager, SettingType selectTab = SettingType.SystemCheck)
        {
            // Runs before the try, so the designer texts act as fallbacks: if a resource lookup
            // below throws, the empty catch leaves the title, OK and Cancel texts as
            // InitializeComponent set them.
            InitializeComponent();
            try
            {
                this.Manager = manager;
                this.ModifyList = new List<SettingType>();
                // Only stored here, because the list it is looked up in is built later in Load,
                // which applies it through SelectTabPanel.
                this._firstSettingType = selectTab;

                this.Icon = CommonImage.AppIcon;
                //インタフェース文字列取得
                var strinType = global::Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager();
                //共通インタフェース文字列
                var defComStr = strinType.CreateCommon();
                //設定インタフェース文字列
                var setStr = strinType.CreateSetting();

                this.Text = setStr.SettingDialogTitlebar;
                this._okButton.Text = defComStr.Ok;
                this._cancelButton.Text = defComStr.Cancel;
            }
            catch 
            { }
        }

        /// <summary>
        /// 選択された表示パネルを表示する
        /// </summary>
        /// <param name="type">対象項目</param>
        protected void SelectTabPanel(SettingType type)
        {
            // Maps a settings type to its list row, since _lstTabMenu holds the types in the same
            // order as the row texts. A type that is not offered gives -1 and falls back to row 0;
            // for example, Barcode when the maker is Store.
            int index = this._lstTabMenu.IndexOf(type);
            if (index < 0)
            {
                index = 0;
            }

            // Stored before SelectedIndex is set, so the SelectedIndexChanged handler sees the new
            // index equal to the stored one and skips validating a previous panel. Setting
            // SelectedIndex raises that handler only when the value changes, which it does on
            // first load because the list starts with no selection.
            this._selectTabPanelIndex = index;
            this._listBox.SelectedIndex = index;
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">引数</param>
        private void _okButton_Click(object sender, EventArgs e)
        {
            // Panels are checked in a fixed order, and a null panel was never shown, so it is
            // skipped. The first panel whose update fails returns here, which keeps the dialog
            // open with no result set and nothing saved.
            try
            {
                #region 修正タブ内容

                if (IsUpdateModifyPanel(this._historyPanel, SettingType.SystemCheck))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._printPanel, SettingType.Print))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._languagePanel, SettingType.Language))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._networkPanel, SettingType.Internet))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._customParamPanel, SettingType.CustomParam))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._barcodePanel, SettingType.Barcode))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._lockPanel, SettingType.Lock))
                {
                    return;
                }

                if (IsUpdateModifyPanel(this._fccTestPanel, SettingType.FccTest))
                {
                    return;
                }
                #endregion
            }
            catch
            { }

            ///OKである。
            DialogResult = DialogResult.OK;
            //使用するプロパティ(プロフィ－ル)の保存処理。
            Properties.Settings.Default.Save();
            // The result is set and settings are saved before closing. This path is also reached
            // when the try above catches an exception from a panel update.
            Close();

        }
        /// <summary>
        ///  修正タブ内容
        /// </summary>
        /// <param name="setPanel">設定パネル</param>
        /// <param name="setType">設定選択タイプ</param>
        /// <returns>設定の更新に失敗した場合はtrue</returns>
        private bool IsUpdateModifyPanel(ISettingPanel setPanel, SettingType setType)
        {
            // Returns true only when the panel exists and its UpdateSetting reports failure.
            // IsModify is read only after a successful update. A null panel, an unmodified panel
            // and a modified panel all give false, and only the modified case records setType.
            if (setPanel != null)
            {
                if (!setPanel.UpdateSetting())
                {
                    return true;
                }
                if (setPanel.IsModify)
                {
                    this.ModifyList.Add(setType);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Cancelボタンクリック
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">引数</param>
        private void _cancelButton_Click(object sender, EventArgs e)
        {
            // No result is set here. The designer gives this button DialogResult Cancel, and
            // FormClosed turns any result other than OK into Cancel.
            Close();
        }

        /// <summary>
        /// フォームが閉じられた後に発生するイベント
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">引数</param>
        private void SettingDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ダイアログ終了結果がOK以外はキャンセルとする。
            if (DialogResult != DialogResult.OK)
            {
                // Normalizes the result, so the caller sees OK or Cancel only, whatever way the
                // window was closed.
                DialogResult = DialogResult.Cancel;
            }
            // Each created panel gets its Manager cleared before Dispose, and its field is nulled.
            // Panels that were taken out of Panel2 by the selection handler were removed but not
            // disposed, so this is where they are released.
            if (this._historyPanel != null)
            {
                this._historyPanel.Manager = null;
                this._historyPanel.Dispose();
                this._historyPanel = null;
            }
            if (this._languagePanel != null)
            {
                this._languagePanel.Manager = null;
                this._languagePanel.Dispose();
                this._languagePanel = null;
            }
            if (this._printPanel != null)
            {
                this._printPanel.Manager = null;
                this._printPanel.Dispose();
                this._printPanel = null;
            }
            if (this._networkPanel != null)
            {
                this._networkPanel.Manager = null;
                this._networkPanel.Dispose();
                this._networkPanel = null;
            }
            if (_customParamPanel != null)
            {
                this._customParamPanel.Manager = null;
                this._customParamPanel.Dispose();
                this._customParamPanel = null;
            }
            if (_barcodePanel != null)
            {
                _barcodePanel.Manager = null;
                _barcodePanel.Dispose();
                _barcodePanel = null;
            }

            if (_lockPanel != null)
            {
                _lockPanel.Manager = null;
                _lockPanel.Dispose();
                _lockPanel = null;
            }
            if (_fccTestPanel != null)
            {
                _fccTestPanel.Manager = null;
                _fccTestPanel.Dispose();
                _fccTestPanel = null;
            }

            // Manager is cleared last, after every panel's own reference to it is gone.
            this._listBox.Items.Clear();
            this.Manager = null;
        }

        /// <summary>
        /// フォームのロード時に発生するイベント
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">引数</param>
        private void SettingDialog_Load(object sender, EventArgs e)
        {
            try
            {
                // Built again on each load and kept in step with _listBox.Items: each row text
                // added below is paired with its type, so a row index is also an index into this
                // list.
                _lstTabMenu = new List<SettingType>();
                //インタフェース文字列取得
                var strinType = ResourceFactory.GetMainFormStringManager();
                //選択リスト
                var setStr = strinType.CreateSetting();

                // The selection handler repeats this same check and relies on it giving the same
                // answer, so that the panels it picks match these rows.
                if (this.IsMaintenanceFunction())
                {
                    MaintenanceMakerType maker = Manager.MaintenanceMakerType;
                    // isMaker below is true for Company, Password and None. Maker is added
                    // separately, for the Lock row only, and Store rules out the Barcode row.
                    MotorApparatusType type = Manager.MotorApparatus;

                    // メーカー、パスワードを許可による表示判定
                    bool isMaker = (maker == MaintenanceMakerType.Company
                                            || maker == MaintenanceMakerType.Password
                                            || maker == MaintenanceMakerType.None);

                    //システムチェック（診断ツール）
                    this._listBox.Items.Add(setStr.SettingFunctionTitleDignosis);
                    // In the maintenance branch these four rows are always added in this order, so
                    // SystemCheck is row 0 and is the fallback for an initial type that is not
                    // offered.
                    this._lstTabMenu.Add(SettingType.SystemCheck);
                    //印刷
                    this._listBox.Items.Add(setStr.SettingFunctionTitlePrint);
                    this._lstTabMenu.Add(SettingType.Print);
                    //インターネット
                    this._listBox.Items.Add(setStr.SettingFunctionTitleNetwork);
                    this._lstTabMenu.Add(SettingType.Internet);
                    //言語
                    this._listBox.Items.Add(setStr.SettingFunctionTitleLanguage);
                    this._lstTabMenu.Add(SettingType.Language);

                    //カスタムパラメータ
                    if (isMaker)
                    {
                        this._listBox.Items.Add(setStr.SettingFunctionTitleCustom);
                        // Offered only to Company, Password and None makers, so with Maker or
                        // Store the rows after Language shift up by one.
                        this._lstTabMenu.Add(SettingType.CustomParam);
                    }

                    /// 新製品。
                    if (maker != MaintenanceMakerType.Store)
                    {
                        // FT2014 or CT2014 or CA156(X0) or CA156(X1) or CA158(X0) or CA158(X1) or CA158(ENX0) or CA158(GX0)
                        if (type == MotorApparatusType.Front2014 || type == MotorApparatusType.Center2014 ||
                            type == MotorApparatusType.Center2016_X0 || type == MotorApparatusType.Center2016_X1 || 
                            type == MotorApparatusType.Center2017_X0 || type == MotorApparatusType.Center2017_X1 ||
                            type == MotorApparatusType.Center2017_ENX0 || type == MotorApparatusType.Center2017_GX0)
                        {
                            /// バーコードリンク
                            this._listBox.Items.Add(setStr.SettingFunctionTitleBarcode);
                            // Barcode appears only for makers other than Store and only for the
                            // eight listed apparatus types. For example, Store with Front2014 gets
                            // no Barcode row, and neither does Company with a type outside the
                            // list.
                            this._lstTabMenu.Add(SettingType.Barcode);
                        }
                    }

                    // ユーザー設定
                    if ((isMaker || maker == MaintenanceMakerType.Maker) && !Manager.IsPrmLoadNoLock)
                    {
                        this._listBox.Items.Add(setStr.SettingLockTitle);
                        // Requires a permitted maker (Company, Password, None or Maker) and
                        // IsPrmLoadNoLock false, so Store never gets this row.
                        this._lstTabMenu.Add(SettingType.Lock);
                    }
                }
                else
                {
                    /// 言語
                    this._listBox.Items.Add(setStr.SettingFunctionTitleLanguage);
                    // Outside maintenance mode Language is the only row, so any initial type maps
                    // to row 0.
                    this._lstTabMenu.Add(SettingType.Language);
                }

                //インタフェース文字列をフォント取得。
                try
                {
                    // Fonts are replaced only for a Korean application LCID. This inner catch
                    // keeps a font failure from skipping the initial selection that follows.
                    int lcid = ResourceFactory.GetApplicationLcid();
                    if (ResourceFactory.IsKoreanLCID(lcid))
                    {
                        if (this._fontUtil == null)
                        {
                            // Created once and reused, and it is passed this form both when
                            // constructed and when initializing fonts.
                            this._fontUtil = new FontUtil(this);
                        }
                        this._fontUtil.InitializeAllControlFont(this);
                    }
                }
                catch 
                { }

                //選択表示パネルの番号。
                SelectTabPanel(this._firstSettingType);
            }
            catch 
            { }


            ///Tabキー押下時のフォーカス移動先を_okButtonに移す。Shift押下の場合は逆になる
            this.SelectNextControl(this._okButton, true, true, false, true);
        }

        /// <summary>
        /// [メンテナンス設定]ができるFunctionか
        /// </summary>
        /// <returns>[メンテナンス設定]ができる場合はtrue</returns>
        private bool IsMaintenanceFunction()
        {
            // Reads from Manager, so Manager must be set before Load. Both callers sit inside try
            // blocks that absorb an exception thrown here.
            ApplicationType type = Manager.ApplicationType;

            // [メンテナンス設定]ができないFunctionを切り分け
            if (type == ApplicationType.MotorParameter || type == ApplicationType.MotorPeripheralLength)
            {
                // These two application types get no maintenance settings, whatever the profile
                // value below holds.
                return false;
            }



            // プリンタのみＵSBキーの判定
            bool isPrinter = false;
            // Reads an integer from the profile, with 0 as the default. Only the value 6 sets
            // isPrinter, and that makes the method return false.
            int usbKeyParam = Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME,
                                                            IniFileDefine.USBKEY_KEY_NAME_TYPE,
                                                            0);
            if (usbKeyParam == 6)
            {
                isPrinter = true;
            }

            
            return (!isPrinter);
        }

        #region リストボックス操作メソッド

        /// <summary>
        /// リストボックス選択時のイベント
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">引数</param>
        private void _listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty catch stops the handler on any exception, for example an index outside
            // _lstTabMenu, and leaves the controls as they were at that point.
            try
            {
                bool isBack = false;

                //リストボックス選択項目
                int selectIndedx = this._listBox.SelectedIndex;

                //リストボックスの選んだ項目は、前回の選択項目と同一であるかチェックする。
                if (selectIndedx != this._selectTabPanelIndex)
                {
                    //前回選択項目
                    SettingType type = this._lstTabMenu[this._selectTabPanelIndex];

                    // Only the panel being left is validated, and only for Internet and FccTest.
                    // The other panels apply their values when OK is clicked.
                    switch (type)
                    {
                        //インターネットパネルは、前回の選択項目の時のみ
                        case SettingType.Internet:
                            if (this._networkPanel != null)
                            {
                                if (!this._networkPanel.UpdateSetting())
                                {
                                    isBack = true;
                                }
                            }
                            break;
                        //FCC検査機のパネルは、前回の選択項目の時のみ
                        case SettingType.FccTest:
                            if (this._fccTestPanel != null)
                            {
                                if (!this._fccTestPanel.UpdateSetting())
                                {
                                    isBack = true;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    //戻るか
                    if (isBack)
                    {
                        // Restoring the stored row raises this handler again, now with the index
                        // equal to the stored one. The check is skipped, and the previous panel
                        // goes through the show path again.
                        this._listBox.SelectedIndex = this._selectTabPanelIndex;
                        return;
                    }
                }

                //分割コンテナパネル右のサイズ値を取得
                Size paneSize = this._splitContainer.Panel2.Size;

                //選択リストのポイントを記憶する。
                this._selectTabPanelIndex = selectIndedx;

                // Each branch below creates its panel on first selection and keeps it in its
                // field. Later selections reuse that panel, so values entered there survive
                // switching rows until the form closes.
                UserControl showUserCtrl = null;

                //メンテナンス機能
                if (this.IsMaintenanceFunction())
                {
                    // Indexed by the row number, which relies on _lstTabMenu matching the rows.
                    // SystemCheck has no case of its own, so it falls to default and shows the
                    // history panel.
                    switch (this._lstTabMenu[selectIndedx])
                    {
                        //印刷
                        case SettingType.Print:
                            if (this._printPanel == null)
                            {
                                this._printPanel = new Setting.PrintPanel();
                                this._printPanel.Manager = this.Manager;
                                this._printPanel.Dock = DockStyle.Fill;
                            }
                            //印刷パネルのサイズを設定する。
                            this._printPanel.Size = paneSize;
                            //印刷パネル表示
                            showUserCtrl = _printPanel;
                            break;
                        //言語
                        case SettingType.Language:
                            if (this._languagePanel == null)
                            {
                                this._languagePanel = new Setting.LanguagePanel();
                                this._languagePanel.Dock = DockStyle.Fill;
                                this._languagePanel.Manager = this.Manager;
                            }
                            //言語パネルのサイズを設定する。
                            this._languagePanel.Size = paneSize;
                            //言語パネル表示
                            showUserCtrl = _languagePanel;
                            break;
                        //インターネット
                        case SettingType.Internet:
                            if (this._networkPanel == null)
                            {
                                this._networkPanel = new Setting.NetworkPanel();
                                this._networkPanel.Dock = DockStyle.Fill;
                                this._networkPanel.Manager = this.Manager;
                            }
                            //インターネットパネルのサイズを設定する。
                            this._networkPanel.Size = paneSize;
                            //インターネットパネル表示
                            showUserCtrl = _networkPanel;
                            break;
                        //カスタムパラメータ
                        case SettingType.CustomParam:
                            if (this._customParamPanel == null)
                            {
                                this._customParamPanel = new Setting.CustomParameterPanel();
                                this._customParamPanel.Dock = DockStyle.Fill;
                                this._customParamPanel.Manager = this.Manager;
                            }
                            //カスタムパラメータパネルのサイズを設定する。
                            this._customParamPanel.Size = paneSize;
                            //カスタムパラメータパネル表示
                            showUserCtrl = _customParamPanel;
                            break;
                        //バーコード
                        case SettingType.Barcode:
                            if (this._barcodePanel == null)
                            {
                                this._barcodePanel = new Setting.BarcodeLinkPanel();
                                this._barcodePanel.Dock = DockStyle.Fill;
                                this._barcodePanel.Manager = this.Manager;

                            }
                            //バーコードパネルのサイズを設定する。
                            this._barcodePanel.Size = paneSize;
                            //[バーコードリンク]設定パネルを表示する
                            showUserCtrl = _barcodePanel;
                            break;
                        //ロック
                        case SettingType.Lock:
                            if (this._lockPanel == null)
                            {
                                this._lockPanel = new Setting.LockPanel();
                                this._lockPanel.Dock = DockStyle.Fill;
                                this._lockPanel.Manager = this.Manager;
                            }
                            //その他ユーザー設定パネルのサイズを設定する。
                            this._lockPanel.Size = paneSize;
                            //[ユーザー設定]設定パネルを表示する
                            showUserCtrl = _lockPanel;
                            break;
                        //FCC試験
                        case SettingType.FccTest:
                            if (this._fccTestPanel == null)
                            {
                                this._fccTestPanel = new Setting.FccTestPanel();
                                this._fccTestPanel.Dock = DockStyle.Fill;
                                this._fccTestPanel.Manager = this.Manager;
                            }
                            //FCC試験パネルのサイズを設定する。
                            this._fccTestPanel.Size = paneSize;
                            //FCC試験パネルを表示する
                            showUserCtrl = _fccTestPanel;
                            break;
                        default:
                            if (this._historyPanel == null)
                            {
                                this._historyPanel = new Setting.HistoryPanel();
                                this._historyPanel.Dock = DockStyle.Fill;
                                this._historyPanel.Manager = this.Manager;
                            }
                            //診断ツールパネルのサイズを設定する。
                            this._historyPanel.Size = paneSize;
                            //診断ツールパネル表示
                            showUserCtrl = _historyPanel;
                            break;
                    }
                }
                //プリンター
                else
                {
                    // Outside maintenance mode every row shows the language panel, which matches
                    // the single Language row that Load adds.
                    if (this._languagePanel == null)
                    {
                        this._languagePanel = new Setting.LanguagePanel();
                        this._languagePanel.Dock = DockStyle.Fill;
                        this._languagePanel.Manager = this.Manager;
                    }
                    //言語パネルのサイズを設定する。
                    this._languagePanel.Size = paneSize;
                    //言語パネル表示
                    showUserCtrl = _languagePanel;
                }

                //パネルが表示される。
                if (showUserCtrl != null)
                {
                    // When adding the chosen panel makes two children, the older one at index 0 is
                    // removed. For example, with Print shown and Language picked, Language is
                    // added, the count becomes 2, and Print is removed, so only Language stays.
                    // The removed panel stays in its field and is not disposed.
                    this._splitContainer.Panel2.Controls.Add(showUserCtrl);

                    //１枚以上のパネルが表示されたら、最初のパネルは取り下げる。
                    if (this._splitContainer.Panel2.Controls.Count > 1)
                    {
                        this._splitContainer.Panel2.Controls.RemoveAt(0);
                    }
                }
            }
            catch 
            {}
        }

        #endregion
    }
}
