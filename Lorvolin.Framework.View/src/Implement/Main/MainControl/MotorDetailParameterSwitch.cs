/*
 * Hosts the motor detail parameter screens in one switchable area: two image radio buttons pick
 * the normal or PCT mode, and each mode has two pages, which gives four tab kinds. Checking a
 * button or assigning TabType runs TabChanged, which closes the panel shown before and, through
 * InitPanel, builds or reuses the page control for the current tab, docks it as the only child of
 * _functionPanel and records it in _dctPanel. InitializePanel, ClosePanel and UpdateFunction then
 * forward to whichever panel is recorded for the current TabType. Page controls raise ChangePage
 * to move between pages within a mode, and UpdateControlVisible rebuilds the shown page when it no
 * longer fits the apparatus type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Properties;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.External;


namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// SWモータ詳細パラメータ切替⇒9150-2003
    /// </summary>
    public partial class MotorDetailParameterSwitch : UserControl, IMotorControl
    {
        /// <summary>
        /// 接続要求イベント
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// 管理クラスメンバー
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 最後に表示したタブ種別
        /// </summary>
        private MotorTabTypeIndex? _lastTabIdx = null;

        /// <summary> ツールチップ </summary>
        private ToolTip _toolTip;

        #region 使用パネル⇒（現状 [通常] [PCT]の２つ）
        /// <summary>
        /// [通常]モータ詳細パラメータ
        /// </summary>
        private IMotorDetailParameterControl _parameter;
        /// <summary>
        /// [通常]モータ詳細パラメータ ページ２
        /// </summary>
        private IMotorDetailParameterControl _parameterPage2;

        /// <summary>
        /// [PCT]モータ詳細パラメータ
        /// </summary>
        private IMotorDetailParameterControl _parameterReal;
        /// <summary>
        /// [PCT]モータ詳細パラメータ ページ２
        /// </summary>
        private IMotorDetailParameterControl _parameterRealPage2;
        #endregion


        /// <summary>
        /// 詳細画面で作成したパネルを保持
        /// </summary>
        private Dictionary<MotorTabTypeIndex, IMotorControl> _dctPanel;

        /// <summary>
        /// Each mode keeps its own page number, so a mode returns to the page it was last on when
        /// its button is clicked again. For example, on Detail2, clicking PCT and then the normal
        /// button gives Detail2 again, because _curPageNoNormal is still 2. Only the TabType setter
        /// and UpdateControlVisible reset it.
        /// </summary>
        private int _curPageNoNormal = PageMin; // 通常のときの今のページの番号
        /// <summary>
        /// Same as the normal page number but read only when the PCT button is checked; it stays
        /// between PageMin and PageMax because only those two constants are ever assigned.
        /// </summary>
        private int _curPageNoReal = PageMin; // PCTの時の今のページの番号

        /// <summary>[タブ切り替え]ロック</summary>
        public bool isLockTabChange { get; set; }

        /// <summary>    
        /// 画面タブ種別
        /// </summary>
        public MotorTabTypeIndex TabType
        {
            // The tab kind comes from which radio button is checked plus that mode's page number.
            // For example, PCT checked with _curPageNoReal 2 gives PctDetail2, and with 1 gives
            // PctDetail.
            get
            {
                try
                {
                    // The normal button is tested first, so if both buttons were ever checked the
                    // normal mode would win.
                    if (_radioButtonCommon.Checked)
                    {
                        if (_curPageNoNormal == PageMax)
                        {
                            return MotorTabTypeIndex.Detail2;
                        }
                        return MotorTabTypeIndex.Detail;
                    }
                    else if (_radioButtonPct.Checked)
                    {
                        if (_curPageNoReal == PageMax)
                        {
                            return MotorTabTypeIndex.PctDetail2;
                        }
                        return MotorTabTypeIndex.PctDetail;
                    }

                }
                catch (Exception)
                {
                }
                // Reached when neither button is checked, as before Load selects a tab, or when
                // reading the buttons throws; callers then act on the Detail tab.
                return MotorTabTypeIndex.Detail;
            }
            // Each case sets the page number before checking the button, because TabChanged reads
            // TabType back and must see the new page. Only the page number of the chosen mode is
            // touched; the other mode's page is kept.
            set
            {
                switch (value)
                {
                    case Interface.MotorTabTypeIndex.PctDetail: // PCT
                        _curPageNoReal = PageMin;
                        // If the button is not yet checked, setting Checked raises CheckedChanged,
                        // which calls TabChanged; if it is already checked no event fires, so the
                        // else branch calls TabChanged directly to switch pages within the mode.
                        if (!_radioButtonPct.Checked)
                        {
                            _radioButtonPct.Checked = true;
                            _radioButtonPct.Invalidate();
                        }
                        else
                        {
                            TabChanged();
                        }
                        break;

                    case Interface.MotorTabTypeIndex.PctDetail2: // PCT page2
                        _curPageNoReal = PageMax;
                        if (!_radioButtonPct.Checked)
                        {
                            _radioButtonPct.Checked = true;
                            _radioButtonPct.Invalidate();
                        }
                        else
                        {
                            TabChanged();
                        }
                        break;
                    case Interface.MotorTabTypeIndex.Detail2: //通常 page2
                        _curPageNoNormal = PageMax;
                        if (!_radioButtonCommon.Checked)
                        {
                            _radioButtonCommon.Checked = true;
                            _radioButtonCommon.Invalidate();
                        }
                        else
                        {
                            TabChanged();
                        }
                        break;
                    // Detail and any other value fall here, so an unknown tab kind shows page 1 of
                    // the normal mode.
                    default:
                        _curPageNoNormal = PageMin;
                        if (!_radioButtonCommon.Checked)
                        {
                            _radioButtonCommon.Checked = true;
                            _radioButtonCommon.Invalidate();
                        }
                        else
                        {
                            TabChanged();
                        }
                        break;
                }
            }
        }

        // 最小ページ番号
        private const int PageMin = 1;
        // 最大ページ番号
        private const int PageMax = 2;

        /// <summary>
        /// [共通]画面ボタンのコンストラクタ
        /// </summary>
        /// <param name="manager"></param>
        public MotorDetailParameterSwitch(FunctionManager manager)
        {
            // Manager must be set before InitializeControl reads its maker type, and
            // InitializeResource needs the radio buttons that InitializeComponent creates, so this
            // order is required. Any exception stops the remaining steps silently.
            try
            {
                DoubleBuffered = true;

                Manager = manager;
                _dctPanel = new Dictionary<MotorTabTypeIndex, IMotorControl>();

                InitializeComponent();
                InitializeResource();
                InitializeControl();

            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Clears the tab-to-panel map and disposes the tooltip when the window handle goes away.
        /// The page controls stay referenced in their fields, so a later InitPanel can reuse them.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                _dctPanel.Clear();
                if (_toolTip != null)
                {
                    _toolTip.Dispose();
                    _toolTip = null;
                }
            }
            catch (Exception)
            {
            }
            // Kept outside the try block so the base handler runs even if the cleanup throws.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// 初期状態に設定
        /// </summary>
        private void MotorDetailParameterSwitch_Load(object sender, EventArgs e)
        {
            // Load is where the first panel appears: setting TabType to Detail checks the normal
            // button, whose CheckedChanged runs TabChanged and builds the first page.
            try
            {
                TabType = MotorTabTypeIndex.Detail;
                var lcid = ResourceFactory.GetApplicationLcid();
                // The offset is subtracted from the current location, so every Load raises the
                // buttons by one more pixel.
                if (lcid == 1041)
                {
                    //日本語環境でのみ、ボタンの表示位置を１ピクセル上に補正する
                    _radioButtonCommon.Location = new Point(_radioButtonCommon.Location.X, _radioButtonCommon.Location.Y - 1);
                    _radioButtonPct.Location = new Point(_radioButtonPct.Location.X, _radioButtonPct.Location.Y - 1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// リソース初期化
        /// </summary>
        public void InitializeResource()
        {
            // Public so it can be called again; the tooltip is created only once and later calls
            // only replace the two tooltip texts.
            try
            {
                //ツールチップ作成
                if (_toolTip == null)
                {
                    _toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }

                var mainAreaResource = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                _toolTip.SetToolTip(_radioButtonCommon, mainAreaResource.MotorDetail);
                _toolTip.SetToolTip(_radioButtonPct, mainAreaResource.MotorRealDetail);
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// コントロール初期化
        /// </summary>
        private void InitializeControl()
        {
            try
            {
                var visible = false;

                // Only the Company, Password and None maker types show the PCT button; every other
                // value leaves it hidden.
                switch (Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        visible = true;
                        break;
                }

                // Hiding the button does not uncheck it or change TabType; it only stops the user
                // from choosing PCT.
                _radioButtonPct.Visible = visible;
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// 初期化
        /// 各UIコントロールの値を更新する。
        /// </summary>
        public void InitializePanel()
        {
            // Forwards only to the panel recorded for the current tab; if that tab has not been
            // built yet, nothing happens.
            try
            {
                var tabIdx = TabType;

                if (!_dctPanel.ContainsKey(tabIdx))
                {
                    return;
                }
                _dctPanel[tabIdx].InitializePanel();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 画面クローズ処理
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                // Only the currently shown tab is closed; panels for other tabs that were built
                // earlier are left as they are.
                var tabIdx = TabType;

                // 画面タブに表示されているパネルクローズ
                if (!_dctPanel.ContainsKey(tabIdx))
                {
                    return;
                }
                _dctPanel[tabIdx].ClosePanel();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Notifyによる指定イベント発生時に動作をする。
        /// 表示中のパネルへ通知を渡す。
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Notifications reach only the visible tab's panel, so hidden pages do not update
            // until they are shown and reinitialized.
            try
            {
                var tabIdx = TabType;

                // 画面タブに表示されているパネルへ通知
                if (!_dctPanel.ContainsKey(tabIdx))
                {
                    return;
                }
                _dctPanel[tabIdx].UpdateFunction(sender, ref e);
            }
            catch (Exception)
            {
                // 無処理
            }
        }

        #region タブ初期化　及び パネル保持
        /// <summary>
        /// 通常 画面初期化
        /// </summary>
        public IMotorControl InitializeTabDetail()
        {
            // Reuses the existing page only when it already has the type the current apparatus
            // needs. For example, if _parameter is a MotorDetailParameter and the apparatus
            // becomes Center2017_GX0, the as-cast yields null and a MotorDetailParameter2017 is
            // created instead.
            try
            {
                // Recorded before _parameter is replaced, so InitializePanel is skipped only on
                // the very first creation; a page rebuilt for a new apparatus type is still
                // initialized.
                var isFirst = _parameter == null;

                // 持っていたら再利用し、持っていないときは作成する。
                if ((Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_ENX0) ||
                    (Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_GX0))
                {
                    _parameter = _parameter as Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017();
                }
                else
                {
                    _parameter = _parameter as Implement.Main.MainControl.MotorSetting.MotorDetailParameter ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter();
                }

                // The page is used both through its interface and as a WinForms control, so every
                // page type created here must derive from Control or this cast throws.
                var ctrl = (Control)_parameter;

                // まだどこにも配置されていない画面なら
                if (ctrl.Parent == null)
                {
                    // Parent is null for a new page and also for a reused one, since
                    // Controls.Clear detached it when another tab was shown; so this block runs on
                    // every return to the tab.
                    _parameter.Manager = Manager;

                    // ページ変更イベントを登録
                    _parameter.ChangePage -= panel_ChangePage;
                    // Removing the handler first keeps exactly one subscription even though this
                    // block runs on every return to the tab.
                    _parameter.ChangePage += panel_ChangePage;
                    ctrl.Dock = DockStyle.Fill;
                    ctrl.Size = _functionPanel.Size;
                }

                // ユーザーコントロールをアタッチ
                this._functionPanel.Controls.Clear();
                // _functionPanel always holds only the current page, which UpdateControlVisible
                // relies on when it reads Controls[0].
                this._functionPanel.Controls.Add(ctrl);

                if (!isFirst)
                {
                    _parameter.InitializePanel();
                }

                // 画面が切り替わった事を通知
                if (Manager.MachineType == MachineType.Motor ||
                    Manager.MachineType == MachineType.MotorDetail ||
                    Manager.MachineType == MachineType.MotorDetailPCT ||
                    Manager.MachineType == MachineType.MotorDetail_Page2 ||
                    Manager.MachineType == MachineType.MotorDetailPCT_Page2)
                {
                    // The switch is announced only for these five machine types; for others the
                    // page is shown without a MotorDeviceDetail request.
                    if (this.ActionEvent != null)
                    {
                        var reqEventArgs = new RequestEventArgs(RequestEventType.MotorDeviceDetail);

                        this.ActionEvent(this, ref reqEventArgs);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Returned even after an exception, so InitPanel may record the previous instance or
            // null.
            return _parameter;
        }

        /// <summary>
        /// [通常]２枚目の画面初期化
        /// </summary>
        public IMotorControl InitializeTabDetailPage2()
        {
            // The existing page is kept only when its type matches the apparatus, and there are
            // three page-2 variants: ENX0, GX0 and all other apparatus types.
            try
            {
                // Keeping the old reference lets the code tell a newly created page from a reused
                // one by reference comparison.
                var pageOld = this._parameterPage2;

                // 持っていたら再利用し、持っていないときは作成する。
                if (Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_ENX0)
                {
                    _parameterPage2 = _parameterPage2 as Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Enx0Page2 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Enx0Page2();
                }
                else if (Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_GX0)
                {
                    _parameterPage2 = _parameterPage2 as Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Gx0Page2 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Gx0Page2();
                }
                else
                {
                    _parameterPage2 = _parameterPage2 as Implement.Main.MainControl.MotorSetting.MotorDetailParameterPage2 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameterPage2();
                }

                var pageNew = this._parameterPage2;
                var ctrlNew = (Control)pageNew;

                // 新しく作成した画面なら
                if (pageNew != pageOld)
                {
                    pageNew.Manager = Manager;

                    // ページ変更イベントを登録
                    pageNew.ChangePage += panel_ChangePage;
                    ctrlNew.Dock = DockStyle.Fill;
                    ctrlNew.Size = _functionPanel.Size;
                }

                // ユーザーコントロールをアタッチ
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(ctrlNew);

                // Unlike the first page, page 2 is reinitialized every time it is shown, including
                // right after creation.
                _parameterPage2.InitializePanel();

                // 画面が切り替わった事を通知
                if (this.ActionEvent != null)
                {
                    var reqEventArgs = new RequestEventArgs(RequestEventType.MotorDeviceDetail);

                    this.ActionEvent(this, ref reqEventArgs);
                }
            }
            catch (Exception)
            {
            }

            return _parameterPage2;
        }

        /// <summary>
        /// PCT画面初期化
        /// </summary>
        public IMotorControl InitializeTabPctDetail()
        {
            // For 2017 apparatus types the PCT page reuses the normal page class with IsReal set
            // in the initializer; other types use a separate real-parameter class.
            try
            {
                var pageOld = this._parameterReal;

                // 持っていたら再利用し、持っていないときは作成する。
                if ((Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_ENX0) ||
                    (Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_GX0))
                {

                    // IsReal is set only when a new instance is created; a reused instance keeps
                    // the value it already has.
                    _parameterReal = _parameterReal as Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017()
                    {
                        IsReal = true
                    };
                }
                else
                {
                    _parameterReal = _parameterReal as Implement.Main.MainControl.MotorSetting.MotorDetailRealParameter ??
                                    new Implement.Main.MainControl.MotorSetting.MotorDetailRealParameter();
                }

                var pageNew = this._parameterReal;
                var ctrlNew = (Control)pageNew;

                // 新しく作成した画面なら
                if (pageNew != pageOld)
                {
                    pageNew.Manager = Manager;

                    // ページ変更イベントを登録
                    pageNew.ChangePage += panel_ChangePage;
                    ctrlNew.Dock = DockStyle.Fill;
                    ctrlNew.Size = _functionPanel.Size;
                }

                // ユーザーコントロールをアタッチ
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(ctrlNew);

                // Reinitialized on every show, then announced with the PCT request so listeners
                // can tell it from the normal page.
                _parameterReal.InitializePanel();

                // 画面が切り替わった事を通知
                if (this.ActionEvent != null)
                {
                    var reqEventArgs = new RequestEventArgs(RequestEventType.MotorDeviceDetailPCT);

                    this.ActionEvent(this, ref reqEventArgs);
                }
            }
            catch (Exception)
            {
            }
            return _parameterReal;
        }

        /// <summary>
        /// PCTの２ページ目の初期化
        /// </summary>
        public IMotorControl InitializeTabPctDetailPage2()
        {
            // Mirrors InitializeTabPctDetail with three apparatus branches, setting IsReal only on
            // the two 2017 variants, and announces the PCT page-2 request.
            try
            {
                var pageOld = this._parameterRealPage2;

                // 持っていたら再利用し、持っていないときは作成する。
                if (Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_ENX0)
                {
                    _parameterRealPage2 = _parameterRealPage2 as Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Enx0Page2 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Enx0Page2()
                    {
                        IsReal = true
                    };
                }
                else if (Manager.MotorControl.ApparatusType == MotorApparatusType.Center2017_GX0)
                {
                    _parameterRealPage2 = _parameterRealPage2 as Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Gx0Page2 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Gx0Page2()
                    {
                        IsReal = true
                    };
                }
                else
                {
                    _parameterRealPage2 = _parameterRealPage2 as Implement.Main.MainControl.MotorSetting.MotorDetailRealParameterPage2 ??
                    new Implement.Main.MainControl.MotorSetting.MotorDetailRealParameterPage2();
                }

                var pageNew = this._parameterRealPage2;
                var ctrlNew = (Control)pageNew;

                // 新しく作成した画面なら
                if (pageNew != pageOld)
                {
                    pageNew.Manager = Manager;

                    // ページ変更イベントを登録
                    pageNew.ChangePage += panel_ChangePage;
                    ctrlNew.Dock = DockStyle.Fill;
                    ctrlNew.Size = _functionPanel.Size;
                }

                // ユーザーコントロールをアタッチ
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(ctrlNew);

                _parameterRealPage2.InitializePanel();

                // 画面が切り替わった事を通知
                if (this.ActionEvent != null)
                {
                    // Each PCT page sends its own request type, while both normal pages send
                    // MotorDeviceDetail.
                    var reqEventArgs = new RequestEventArgs(RequestEventType.MotorDeviceDetailPCT_Page2);

                    this.ActionEvent(this, ref reqEventArgs);
                }
            }
            catch (Exception)
            {
            }
            return _parameterRealPage2;
        }
        #endregion

        #region Tab内パネル 開放・共有

        /// <summary>
        /// 画面オープン処理
        /// </summary>
        private void InitPanel(MotorTabTypeIndex index)
        {
            // Maps the tab kind to its builder and records the returned page in _dctPanel,
            // replacing any earlier entry for that tab, so forwarding methods reach the page now
            // on screen.
            try
            {
                IMotorControl panel = null;
                switch (index)
                {
                    case MotorTabTypeIndex.Detail:
                        panel = InitializeTabDetail();
                        break;
                    case MotorTabTypeIndex.Detail2:
                        panel = InitializeTabDetailPage2();
                        break;
                    case MotorTabTypeIndex.PctDetail:
                        panel = InitializeTabPctDetail();
                        break;
                    case MotorTabTypeIndex.PctDetail2:
                        panel = InitializeTabPctDetailPage2();
                        break;
                    // Any other value builds nothing and leaves the map unchanged.
                    default:
                        break;
                }

                // A null result can come only when a builder failed before its field was ever set;
                // such a tab stays unrecorded and forwarding skips it.
                if (panel != null)
                {
                    _dctPanel[index] = panel;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 画面クローズ処理
        /// </summary>
        private void ClosePanel(MotorTabTypeIndex index)
        {
            // Used by TabChanged with the previous tab and by UpdateControlVisible with the
            // current one; tabs never built are ignored.
            try
            {
                // 画面タブに表示されているパネルクローズ
                if (!_dctPanel.ContainsKey(index))
                {
                    return;
                }
                _dctPanel[index].ClosePanel();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// コントロール切り替え
        /// </summary>
        public void UpdateControlVisible()
        {
            // First decides whether the page on screen still fits the apparatus type, rebuilds the
            // current tab if not, then lets every built page adjust its controls, and finally
            // drops back to page 1 when the apparatus is outside the PCT list.
            try
            {
                var apparatus = Manager.MotorApparatus;

                // 表示中の画面が今の機種で使えるかどうか
                var canCreateSameScreen = false;
                // An empty panel leaves the flag false, so the current tab is built here even if
                // TabChanged has not built it yet.
                if (_functionPanel.Controls.Count > 0)
                {
                    //表示、中身チェックをする
                    var ctrl = _functionPanel.Controls[0];
                    // For example, with Center2017_GX0 while MotorDetailParameterPage2 is shown,
                    // neither type test matches, so the current tab is closed and rebuilt, and its
                    // builder then creates a MotorDetailParameter2017Gx0Page2.
                    switch (apparatus)
                    {
                        case MotorApparatusType.Center2017_GX0:
                            canCreateSameScreen =
                                ((ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017) ||
                                (ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Gx0Page2));
                            break;
                        case MotorApparatusType.Center2017_ENX0:
                            canCreateSameScreen =
                                ((ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017) ||
                                (ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailParameter2017Enx0Page2));
                            break;
                        default:
                            canCreateSameScreen =
                            ((ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailParameter) ||
                            (ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailParameterPage2) ||
                            (ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailRealParameter) ||
                            (ctrl is Implement.Main.MainControl.MotorSetting.MotorDetailRealParameterPage2));
                            break;
                    }
                }
                // The rebuild does not go through TabChanged, so _lastTabIdx is left unchanged.
                if (!canCreateSameScreen)
                {
                    //画面を再作成する
                    // 機種が切り替わったときは表示パネルを初期化する
                    ClosePanel(TabType);
                    // 画面の中身を作成する
                    InitPanel(TabType);
                }

                // 通常画面 ２ページ目
                if (this._parameterPage2 != null)
                {
                    // Every page built so far is updated, not only the visible one, so hidden
                    // pages are ready when shown again.
                    this._parameterPage2.UpdateControlVisible();
                }

                // 通常画面
                if (this._parameter != null)
                {
                    this._parameter.UpdateControlVisible();
                }

                // PCT画面 ２ページ目
                if (this._parameterRealPage2 != null)
                {
                    this._parameterRealPage2.UpdateControlVisible();
                }

                // PCT画面
                if (this._parameterReal != null)
                {
                    this._parameterReal.UpdateControlVisible();
                }

                //PCT対象外の時は、２ページ目であれば１ページ目に変更する
                var isVisiblePct = (apparatus == MotorApparatusType.Center2016_X1) ||
                                   (apparatus == MotorApparatusType.Center2017_X1) ||
                                   (apparatus == MotorApparatusType.Center2017_ENX0) ||
                                   (apparatus == MotorApparatusType.Center2017_GX0);                 
                // Outside the four listed apparatus types, a second page is switched back to its
                // first page and both page numbers are reset to 1.
                if (!isVisiblePct)
                {
                    
                    //画面が２ページ目の場合は１ページ目に
                      if ((_lastTabIdx??0) == MotorTabTypeIndex.Detail2)
                      {
                          // Assigning TabType runs the setter, which closes the page-2 panel and
                          // shows page 1 through TabChanged unless the tab change is locked.
                          this.TabType = MotorTabTypeIndex.Detail;
                      }
                      else if ((_lastTabIdx??0) == MotorTabTypeIndex.PctDetail2)
                      {
                          this.TabType = MotorTabTypeIndex.PctDetail;
                      }

                      // Reset after the tab switch so both modes later open on page 1, even when
                      // no switch happened above.
                      this._curPageNoNormal = PageMin;
                      this._curPageNoReal = PageMin;
                }
            }
            catch (Exception)
            {
            }
        }

        #region チェックボックスイベント



        /// <summary>
        /// [通常]ボタン変更
        /// </summary>
        private void _radioButtonCommon_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked when the other one is
            // checked; only the newly checked button acts, so one click causes one TabChanged.
            if (_radioButtonCommon.Checked)
            {
                TabChanged();
            }
        }

        /// <summary>
        /// [PCT]ボタン変更
        /// </summary>
        private void _radioButtonPct_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioButtonPct.Checked)
            {
                TabChanged();
            }
        }

        #endregion

        #region ボタン押下により変更した時のイベント

        // 切り替えた時の処理を行う
        private void TabChanged()
        {
            // While locked, the checked button and page number may already have changed, but the
            // shown panel and _lastTabIdx stay as they were.
            if (isLockTabChange)
            {
                return;
            }
            //描画をストップして処理負荷を減らす
            User32ApiWrapper.SendMessage(_functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 0, 0);

            // 前回表示していたパネルをクローズ
            if (_lastTabIdx != null && _lastTabIdx != TabType)
            {
                // Only a different earlier tab is closed; choosing the same tab again neither
                // closes nor rebuilds its page.
                ClosePanel(_lastTabIdx.Value);
            }

            // On the first call _lastTabIdx is null, so the first page is always built; afterwards
            // a page is built only when the tab kind actually changed.
            if (_lastTabIdx != TabType || _lastTabIdx == null)
            {
                _lastTabIdx = TabType;
                InitPanel(TabType);
            }

            //再描画開始
            User32ApiWrapper.SendMessage(_functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 1, 0);
            // Refresh forces an immediate repaint, since painting was suppressed while the page
            // was swapped.
            _functionPanel.Refresh();
        }
        #endregion

        /// <summary>
        /// モータ詳細画面（次ページへがあるとき）
        /// </summary>
        private void panel_ChangePage(object sender, int pageMove)
        {
            // The sender decides the mode and the sign of pageMove decides the page: a positive
            // value goes to page 2, zero or negative to page 1. For example, _parameterPage2
            // sending -1 gives Detail, and _parameterReal sending 1 gives PctDetail2.
            if (sender == _parameter)
            {//通常１枚目
                this.TabType = (MotorTabTypeIndex)(pageMove > 0 ? MotorTabTypeIndex.Detail2 : MotorTabTypeIndex.Detail);
            }
            else if (sender == _parameterPage2)
            {//通常２枚目
                this.TabType = (MotorTabTypeIndex)(pageMove > 0 ? MotorTabTypeIndex.Detail2 : MotorTabTypeIndex.Detail);
            }
            else if (sender == _parameterReal)
            {//PCT１枚目
                this.TabType = (MotorTabTypeIndex)(pageMove > 0 ? MotorTabTypeIndex.PctDetail2 : MotorTabTypeIndex.PctDetail);
            }
            else if (sender == _parameterRealPage2)
            {//PCT２枚目
                // A sender that is none of the four pages is ignored and the tab stays as it is.
                this.TabType = (MotorTabTypeIndex)(pageMove > 0 ? MotorTabTypeIndex.PctDetail2 : MotorTabTypeIndex.PctDetail);
            }
        }
    }
}
