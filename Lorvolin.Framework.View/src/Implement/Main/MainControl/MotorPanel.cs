/*
 * Hosts the motor screens as a tab control whose pages are rebuilt from a list of tab kinds chosen
 * by the connected apparatus, the maintenance maker type and the application mode.
 * InitializeTabList gets that list from CreateFunctionTabList and attaches one child panel per
 * page, creating the panel or reusing a cached one, and records each panel in _lstMotorControl.
 * UpdateFunction then forwards every request event to the panels in that list. When the selected
 * tab changes, the previous tab's panel is closed, the new one is initialized, and InitPanel
 * raises a screen-layout request through ActionEvent. isLockTabChange blocks tab switching while
 * tabs are rebuilt, while an authentication cancel runs and while a child panel reports a running
 * test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting;
using Lorvolin.Framework.View.Parts.TabControl;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.TransmissionDiagnosis;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
	/// <summary>
	/// MotorEVパネル
	/// </summary>
	public partial class MotorPanel : UserControl, IMotorPanel
	{
		#region Field


		/// <summary>
		/// 共通Handler
		/// </summary>
		RequestEventHandler _handler;

		/// <summary>
		/// ファンクションマネージャ
		/// </summary>
		private FunctionManager _manager;

		/// <summary>
		/// フォントユーティリティ
		/// </summary>
		private FontUtil _fontUtil;

		/// <summary>
		/// Tab kinds in page order: entry i belongs to page i of _tabControl, and TabType relies on
		/// this to map between SelectedIndex and kind. Each full InitializeTabList run replaces the
		/// list.
		/// </summary>
		private List<MotorTabTypeIndex> _lstMotorTabFunction;

		/// <summary>
		/// Pages made by CreateTabPage during the current build; cleared at the start of each
		/// rebuild. The designer's _mainTabPage is never added to this list.
		/// </summary>
		private List<TabPage> _createLstTabPage;

		/// <summary>
		/// 管理リスト
		/// </summary>
		private List<IMotorControl> _lstMotorControl;

		/// <summary>
		/// フロント/センターパラメータ切替共通面
		/// </summary>
		private MotorParameterSwitch _commonCompanyParameterSwitch;

		/// <summary>
		/// フロントパラメータ切替共通面
		/// </summary>
		private MotorFrontParameterSwitch _commonFrontCompanyParameterSwitch;

		/// <summary>
		/// センターパラメータ切替共通面
		/// </summary>
		private MotorCenterParameterSwitch _commonCenterCompanyParameterSwitch;

		/// <summary>
		/// センターパラメータ切替共通面
		/// </summary>
		private MotorCenterGx0ParameterSwitch _commonCenterGx0CompanyParameterSwitch;
		/// <summary>
		/// フロントメーカー専用パラメータ
		/// </summary>
		private MotorFrontMakerParameter _commonFrontMakerParameter;

		/// <summary>
		/// センターメーカー専用パラメータ
		/// </summary>
		private IMotorControl _commonCenterMakerParameter;

		/// <summary>
		/// フロントストア専用パラメータ
		/// </summary>
		private MotorFrontStoreParameter _commonFrontStoreParameter;

		/// <summary>
		/// センターストア専用パラメータ
		/// </summary>
		private IMotorControl _commonCenterStoreParameter;

		/// <summary>
		/// 共通パラメータ切替詳細面
		/// </summary>
		private MotorDetailParameterSwitch _detailParameterSwitch;

		/// <summary>
		/// 周長測定面
		/// </summary>
		private IMotorPanel _peripheralLength;

		/// <summary>
		/// 周長測定面
		/// </summary>
		private IMotorPanel _peripheralLengthStore;

		/// <summary>
		/// センサ設定面
		/// </summary>
		private SettingSensor _settingSensor;

		/// <summary>
		/// 生産診断検査
		/// </summary>
		private ProductDiagnosis _settingProductDiagnosis;

		/// <summary>
		/// 生産診断検査
		/// </summary>
		private TorqueSettingSensor _torqueDignosis;

		/// <summary>
		/// 生産診断検査
		/// </summary>
		private TransmissionDiagnosis _settingTransmissionDiagnosis;

		/// <summary>
		/// LastTab
		/// </summary>
		private MotorTabTypeIndex? _lastTabIdx = null;

		/// <summary>
		/// Handed to newly built peripheral-length panels at construction. It starts true and
		/// becomes false after an Initialize event or a successful log load, so only panels built
		/// before either of those see true.
		/// </summary>
		private bool _isFirstConnectParameter = true;

		#endregion Field

		#region Constructor
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MotorPanel()
		{
			// Designer setup runs first so _tabControl and _mainTabPage exist before the Load
			// handler or any rebuild touches them.
			InitializeComponent();
			// Both lists are created once here and afterwards only cleared, so the rest of the
			// class uses them without null checks.
			_createLstTabPage = new List<TabPage>();
			_lstMotorControl = new List<IMotorControl>();

		}
		#endregion Constructor

		#region Method
		/// <summary>
		/// 開放処理
		/// </summary>
		public void Free()
		{
		}
		#endregion Method
		#region Event

		/// <summary>
		/// PandelLoad
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MotorPanel_Load(object sender, EventArgs e)
		{

			// Any exception from font setup or the first tab build is swallowed, leaving the panel
			// with whatever pages were built before the failure.
			try
			{
				// フォント管理クラス設定
				_fontUtil = new FontUtil(this);
				_fontUtil.SetLargeFont(this);

				// Forced build: at load the tabs are created whether or not the manager reports a
				// changed apparatus.
				InitializeTabList(true);
			}
			catch
			{

			}
		}

		/// <summary>
		/// TabControl Selecting
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _tabControl_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// The lock cancels the pending selection, so the current page stays shown and
			// SelectedIndexChanged does not follow.
			if (isLockTabChange == true)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Closes the panel of the previously recorded tab, then initializes the newly selected one
		/// and records it. After a rebuild _lastTabIdx is null, so nothing is closed and the
		/// current tab is initialized even if its kind did not change.
		/// </summary>
		private void _tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (_lastTabIdx != null)
				{
					ClosePanel((MotorTabTypeIndex)_lastTabIdx);
				}
				// TabType maps the new SelectedIndex back to a tab kind through
				// _lstMotorTabFunction.
				MotorTabTypeIndex _tabIndex = TabType;

				// Example: moving from Common to Detail closes the Common panel, then calls
				// InitPanel(Detail, false), which raises a layout request only for the motor
				// machine types listed there.
				if (_tabIndex != _lastTabIdx || _lastTabIdx == null)
				{
					InitPanel(_tabIndex,false);
					// Recorded only after InitPanel returns; if it throws, the catch leaves
					// _lastTabIdx at the old value.
					_lastTabIdx = _tabIndex;
				}
			}
			catch
			{

			}
		}
		#endregion Event


		/// <summary>
		/// 周長から入る設定かどうか
		/// </summary>
		/// <returns>true 周長設定から入った場合 false 通常</returns>
		private bool IsPeripheralLengthMode()
		{
			try
			{
				// A null Manager throws here and is caught, so it counts as normal mode.
				ApplicationType type = Manager.ApplicationType;
				// Both MotorPeripheralLength and MotorParameter count as peripheral-length mode,
				// in which only the Setting tab is built and the tabs are recoloured.
				if ((type == ApplicationType.MotorPeripheralLength) || (type == ApplicationType.MotorParameter))
				{
					return true;
				}
			}
			catch
			{
			}

			return false;
		}

		#region IMotorControl メンバー
		/// <summary>
		/// 更新処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void UpdateFunction(object sender, ref RequestEventArgs e)
		{
			// The Motor test is bitwise, so any machine type value that contains the Motor flag
			// takes this first switch.
			MachineType machine = Manager.MachineType;
			if ((machine & MachineType.Motor) == MachineType.Motor)
			{
				switch (e.EventType)
				{
					// Firmware update end, parameter write end and log load all re-run
					// InitializePanel on the current tab, which forces a layout request.
					case RequestEventType.MotorFirmUpdateEnd:
					case RequestEventType.MotorParameterWriteEnd:      // マイコン切替完了時
					case RequestEventType.LogLoad:                     // マイコンデルタファイル読出し完了時
						InitializePanel();
						break;
					// Between the cancel start and cancel end events, _tabControl_Selecting
					// refuses every tab change.
					case RequestEventType.MotorAttestationCancelStart: // 動力認証後のMOTOR選択の「認証キャンセル」開始時
						isLockTabChange = true;    // ロックを掛ける
						break;
					case RequestEventType.MotorAttestationCancelEnd:   // 動力認証後のMOTOR選択の「認証キャンセル」完了時
						isLockTabChange = false;   // ロックを解除
						break;
					default:
						break;
				}
			}


			// This switch runs for every machine type. When the Motor flag is set, LogLoad is
			// handled by both switches: InitializePanel above, then OnLogLoad here.
			switch (e.EventType)
			{
				case RequestEventType.Initialize:
					// Marks the first connection as done before any rebuild, so peripheral-length
					// panels built from here on receive false.
					_isFirstConnectParameter = false;

					// A rebuild needs the control to be created; the call is non-forced, so it
					// only happens when the manager reports a changed apparatus.
					if (this.Created)
					{
						InitializeTabList(false);
					}
					break;
				case RequestEventType.LogLoad:// デルタファイルロード
					ResultParameter resParam = e.Data as ResultParameter;
					OnLogLoad(ref resParam);
					break;
				// Connected rebuilds the same non-forced way but leaves _isFirstConnectParameter
				// untouched.
				case RequestEventType.Connected:
					if (this.Created)
					{
						InitializeTabList(false);
					}
					break;
				default:
					break;
			}

			// Forwarding comes last, so the panels receive the event after any rebuild above has
			// refilled _lstMotorControl. The args are passed by ref, so a change made by one panel
			// is seen by the panels after it.
			foreach (IMotorControl obj in _lstMotorControl)
			{
				obj.UpdateFunction(sender, ref e);
			}
		}
		/// <summary>
		/// Forces a rebuild after a successful log load, then raises a ChangeDevice notification
		/// through ActionEvent when the manager reports a changed apparatus.
		/// </summary>
		private void OnLogLoad(ref ResultParameter param)
		{
			// Only a result whose Parameter is Success leads to a rebuild. A payload that is not a
			// ResultParameter becomes null through the as cast and is ignored.
			if (param == null || param.Parameter != ResultParamType.Success)
			{
				return;
			}
			// Cleared even when the control is not yet created, so later builds treat the
			// parameters as already connected.
			_isFirstConnectParameter = false;

			if (this.Created)
			{
				// Forced, so the rebuild does not depend on the apparatus-change check that
				// follows it.
				InitializeTabList(true);

				// アプリケーション情報が変更になっていたら通知を行う
				if (Manager.IsChangeConnectApparatus(true))
				{
					// The notification carries a MachineChangeParameter built from ComputerDevice
					// and false.
					RequestEventArgs args = new RequestEventArgs(RequestEventType.ChangeDevice, new MachineChangeParameter(RequestEventType.ComputerDevice, false));
					_handler(this, ref args);
				}
			}
		}

		/// <summary>
		/// Rebuilds the pages: clears the tab control and both lists, computes the tab kinds and
		/// padded titles, attaches one panel per kind, then reselects a tab kind. Most child panels
		/// are cached in fields and reused across rebuilds, so only the pages and the list entries
		/// are new each time.
		/// </summary>
		private void InitializeTabList(bool isForce=false)
		{
			try
			{
                // Non-forced callers (Initialize and Connected events) leave the tabs alone unless
                // the manager reports a changed apparatus.
                if (isForce==false && Manager.IsChangeConnectApparatus(true)==false)
                {
                    return;
                }

				// Reset so the next SelectedIndexChanged initializes the current tab without
				// closing a panel from the old layout.
				_lastTabIdx = null;

				_lstMotorTabFunction = CreateFunctionTabList();

				// Locked while pages are removed and added, so tab changes are refused during the
				// rebuild.
				isLockTabChange = true;

				// Read with the new list and the still-current SelectedIndex. Example: page 1
				// selected and a new list of Common, Detail, Setting give Detail, which is
				// selected again at the end.
				MotorTabTypeIndex beforeTabIndex = TabType;



				// 文言の取得
                Lorvolin.Framework.View.Resource.Interface.MainForm.IMainAreaString mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				// Every title is fetched up front; each case below pads one of them to the shared
				// width.
				string mainText = mainArea.MotorStatus;
				string detailText = mainArea.MotorDetail;
                string settingRealText = mainArea.MotorRealStatus;
                string detailRealText = mainArea.MotorRealDetail;
				string peripheral = mainArea.MotorPeripheralLength;
				string Sensor = mainArea.MotorCrankSensor;
                string ITest = mainArea.MotorTorqueTest;
                string productDiagText = mainArea.MotorProductionDiagnosis;
                string TransmissionText = mainArea.MotorTransmissionDiagnosis;
				// 最大文字列を設定
				int length = GetMaxTabLength();

				// All three are cleared together because the InitializeTab methods refill
				// _lstMotorControl; an entry left over from the old layout would go on receiving
				// forwarded events.
				_lstMotorControl.Clear();
				_createLstTabPage.Clear();
				_tabControl.Controls.Clear();

				// 韓国語非対応が十分な幅を確保する為
				int lcid = ResourceFactory.GetApplicationLcid();
				_tabControl.SetFixItemSize(ResourceFactory.IsKoreanLCID(lcid), 150, 30);

				// _mainTabPage is re-added before the loop and only when Common is listed.
				// CreateFunctionTabList puts Common first whenever it is present, so this page
				// lands at index 0 to match.
				if (_lstMotorTabFunction.Contains(MotorTabTypeIndex.Common))
				{
					_tabControl.Controls.Add(_mainTabPage);
				}
				// Pages are appended in list order, so page indices follow _lstMotorTabFunction.
				// Each title is padded by FormatUtil.AddTextEndSpace to the width from
				// GetMaxTabLength.
				foreach (MotorTabTypeIndex index in _lstMotorTabFunction)
				{
					switch (index)
					{
						case MotorTabTypeIndex.Common:
							// The designer page is reused; only its text changes.
							_mainTabPage.Text = FormatUtil.AddTextEndSpace(mainText, length);
							
							// Common fills the existing _mainTabPage instead of a page from
							// CreateTabPage, so it is never added to _createLstTabPage.
							InitializeTabCommon(_mainTabPage);
							break;
						case MotorTabTypeIndex.Detail:
							InitializeTabDetail(CreateTabPage("_detailTab", FormatUtil.AddTextEndSpace(detailText, length)));
							break;
						case MotorTabTypeIndex.Setting:
							InitializeTabSetting(CreateTabPage("_settingTab", FormatUtil.AddTextEndSpace(peripheral, length)));
							break;
						case MotorTabTypeIndex.SettingStore:
							// SettingStore uses the same page name and title as Setting, but fills
							// it with the store panel.
							InitializeTabSettingStore(CreateTabPage("_settingTab", FormatUtil.AddTextEndSpace(peripheral, length)));
							break;

						case MotorTabTypeIndex.SettingSensor:
							InitializeTabSettingSensor(CreateTabPage("_settingSensorTab", FormatUtil.AddTextEndSpace(Sensor, length)));
							break;
                        case MotorTabTypeIndex.TorqueDiagnosis:
                            InitializeTabMotorTorqueDiagnosis(CreateTabPage("_motorTorqueSensorTab", FormatUtil.AddTextEndSpace(ITest, length)));
							break;
                        case MotorTabTypeIndex.ProductionDiagnosis:
                            InitializeTabProductDiagnosis(CreateTabPage("_productionDiagnosisTab", FormatUtil.AddTextEndSpace(productDiagText, length)));
							break;
                        case MotorTabTypeIndex.TransmissionDiagnosis:
                            InitializeTabTransmissionDiagnosis(CreateTabPage("_productionTransmissionDiagnosisTab", FormatUtil.AddTextEndSpace(TransmissionText, length)));
							break;
						default:
							break;
					}
				}

				// 周長測定中は背景色を変更する
				if (IsPeripheralLengthMode() == true)
				{
					// In this mode only Setting was built, so _peripheralLength is the panel
					// InitializeTabSetting just attached, and it is recoloured along with the
					// tabs.
					Color backColor = Color.AliceBlue;
					_tabControl.TabNormalColor = backColor;
					_tabControl.TabBackColor = backColor;
					((UserControl)_peripheralLength).BackColor = backColor;
				}

				// Unlocked before the selection is restored, so _tabControl_Selecting does not
				// cancel that change.
				isLockTabChange = false;
				TabType = beforeTabIndex;
			}
			catch
			{

			}
			finally
			{
				// Released again in finally, so an exception in the middle of the build never
				// leaves tab changes blocked.
				isLockTabChange = false;
			}
		}

		/// <summary>
		/// タブに表示する最大文字数を取得する
		/// </summary>
		/// <returns></returns>
		private int GetMaxTabLength()
		{
			// Only one of the two FormatUtil widths is ever added, so the result is either that
			// width or 0.
			int length = 0;

			MaintenanceMakerType makerType = Manager.MaintenanceMakerType;
			MotorApparatusType apparatus = Manager.MotorApparatus;
			int lcid = ResourceFactory.GetApplicationLcid();

			bool isHistory = false;
			// isHistory holds only when the LCID is not 1041 and the maker type is Company. Every
			// other combination takes the EV width below.
			if ((lcid != 1041) && (makerType == MaintenanceMakerType.Company))
			{
				isHistory = true;
			}

			if (isHistory)
			{
				int mode = 0;
				// Example: LCID 1036 returns 0 at once; LCID 1033 returns 0 for Center2016_X1 or
				// Center2017_X1 and otherwise gets the motor width; an LCID in neither list also
				// gets the motor width.
				switch (lcid)
				{
					case 1030:
					case 1034:
					case 1036:
					case 1040:
						return 0;
					case 1031:
					case 1033:
					case 1035:
					case 1043:
					case 1044:
					case 1053:
					case 2057:
						if ((makerType != MaintenanceMakerType.Company) ||
							(apparatus == MotorApparatusType.Center2016_X1) || (apparatus == MotorApparatusType.Center2017_X1))
						{
							return 0;
						}
						break;
					default:
						break;
				}
                // The motor width is looked up from maker type, apparatus and mode.
                length += FormatUtil.GetMaximumMotorTabLength(makerType, apparatus, mode);
			}
			else
			{
				// EV用
				length += FormatUtil.GetMaximumTabLength(makerType, apparatus);
			}
			
			return length;
		}

		/// <summary>
		/// TabPageを生成して設定する
		/// </summary>
		/// <param name="tabName">TabName</param>
		/// <param name="tabText">TabText</param>
		/// <returns>生成したTabPage</returns>
		private TabPage CreateTabPage(string tabName, string tabText)
		{
			// Creates a page, registers it in _createLstTabPage and appends it to _tabControl, so
			// its index is set by call order. If an exception is caught, null is returned to the
			// caller.
			try
			{
				TabPage page = new TabPage();

				if (page != null)
				{
					page.Name = tabName;
					page.Text = tabText;
					// Pages from here get a uniform padding of 3, while the designer's main page
					// uses 3, 2, 3, 3.
					page.Padding = new Padding(3);
					page.UseVisualStyleBackColor = true;

					_createLstTabPage.Add(page);

					_tabControl.Controls.Add(page);
				}
				return page;
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Chooses the tab kinds in display order. Peripheral-length mode gives only Setting;
		/// otherwise the apparatus picks the branch and the maker type picks the tabs inside it.
		/// Store gets Common and TorqueDiagnosis, Maker adds Setting, and any other maker type also
		/// adds Detail, except for Front2014.
		/// </summary>
		private List<MotorTabTypeIndex> CreateFunctionTabList()
		{
			List<MotorTabTypeIndex> lst = new List<MotorTabTypeIndex>();
			// 診断機能
			MaintenanceMakerType makerType = Manager.MaintenanceMakerType;
			MotorApparatusType apparatus = Manager.MotorApparatus;
			// センサ設定
			bool rs = Manager.MotorControl.RotateSensor;

			// 周長設定
			if (IsPeripheralLengthMode() == true)
			{
				// Early return: ProductionDiagnosis and the apparatus branches are skipped in this
				// mode.
				lst.Add(MotorTabTypeIndex.Setting);
				return lst;
			}
			// 生産診断検査
			bool isProductDiag = Manager.IsMotorProductionDiagnosis;


            // ENX0 and GX0 follow the standard pattern, with TorqueDiagnosis for every maker type.
            if ((apparatus == MotorApparatusType.Center2017_ENX0) || (apparatus == MotorApparatusType.Center2017_GX0))
            {
                if (makerType == MaintenanceMakerType.Store)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
                }
                else if (makerType == MaintenanceMakerType.Maker)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Setting);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
                }
                else
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Detail);
                    lst.Add(MotorTabTypeIndex.Setting);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);                    
                }
            }
            else if ((apparatus == MotorApparatusType.Center2016_X1) || (apparatus == MotorApparatusType.Center2017_X1))
			{
				if (makerType == MaintenanceMakerType.Store)
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
                else if (makerType == MaintenanceMakerType.Maker)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Setting);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
                }
				else
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.Detail);
					lst.Add(MotorTabTypeIndex.Setting);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
                // X1 apparatus get TransmissionDiagnosis after the maker-dependent tabs, whatever
                // the maker type.
                lst.Add(MotorTabTypeIndex.TransmissionDiagnosis);
			}
			else if((apparatus == MotorApparatusType.Center2016_X0) || (apparatus==MotorApparatusType.Center2017_X0))
			{
				if (makerType == MaintenanceMakerType.Store)
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
                else if (makerType == MaintenanceMakerType.Maker)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Setting);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
                }
				else
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.Detail);
					lst.Add(MotorTabTypeIndex.Setting);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
			}
			else if (apparatus ==MotorApparatusType.Front2014)
			{
				// Front2014 never gets TorqueDiagnosis; instead SettingSensor is appended last,
				// and only when Manager.MotorControl.RotateSensor is true.
				if (makerType == MaintenanceMakerType.Store)
				{
					lst.Add(MotorTabTypeIndex.Common);
					if (rs == true)
					{
						lst.Add(MotorTabTypeIndex.SettingSensor);
					}
				}
                else if (makerType == MaintenanceMakerType.Maker)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Setting);
                    if (rs == true)
                    {
                        lst.Add(MotorTabTypeIndex.SettingSensor);
                    }
                }
				else 
				{
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Detail);
					lst.Add(MotorTabTypeIndex.Setting);
					if (rs == true)
					{
						lst.Add(MotorTabTypeIndex.SettingSensor);
					}
				}
			}
			else if (apparatus ==MotorApparatusType.Center2014)
			{
				if (makerType == MaintenanceMakerType.Store)
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
                else if (makerType == MaintenanceMakerType.Maker)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Setting);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
                }
				else
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.Detail);
					lst.Add(MotorTabTypeIndex.Setting);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
			}
			else if (apparatus ==MotorApparatusType.Center2013)
			{
				if (makerType == MaintenanceMakerType.Store)
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
                else if (makerType == MaintenanceMakerType.Maker)
                {
                    lst.Add(MotorTabTypeIndex.Common);
                    lst.Add(MotorTabTypeIndex.Setting);
                    lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
                }
				else
				{
					lst.Add(MotorTabTypeIndex.Common);
					lst.Add(MotorTabTypeIndex.Detail);
					lst.Add(MotorTabTypeIndex.Setting);
					lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
				}
			}
			else if (makerType == MaintenanceMakerType.Store)
			{
				lst.Add(MotorTabTypeIndex.Common);
				lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
			}
            else if (makerType == MaintenanceMakerType.Maker)
            {
                lst.Add(MotorTabTypeIndex.Common);
                lst.Add(MotorTabTypeIndex.Setting);
                lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
            }
			else
			{
				lst.Add(MotorTabTypeIndex.Common);
                lst.Add(MotorTabTypeIndex.Detail);
				lst.Add(MotorTabTypeIndex.Setting);
				lst.Add(MotorTabTypeIndex.TorqueDiagnosis);
			}
			// ProductionDiagnosis is appended last when the manager enables it. Example:
			// Center2016_X1 with the Maker type and production diagnosis on gives Common, Setting,
			// TorqueDiagnosis, TransmissionDiagnosis, ProductionDiagnosis.
			if (isProductDiag == true)
			{
				lst.Add(MotorTabTypeIndex.ProductionDiagnosis);
			}

			return lst;
		}

		/// <summary>
		/// Fills the Common page with one panel chosen by maker type and apparatus, creating it
		/// only when its field is null. Each branch nulls the other seven common-panel fields, so
		/// the chosen panel is the only one left set for InitPanel and ClosePanel to find.
		/// </summary>
		public void InitializeTabCommon(TabPage tabPage)
		{
			try
			{
				// Needed because _mainTabPage survives rebuilds and would otherwise still hold the
				// previous layout's panel.
				tabPage.Controls.Clear();

				MaintenanceMakerType makerType = Manager.MaintenanceMakerType;

				// Every panel is first sized from _mainTabPage; Dock Fill then makes it follow the
				// page.
				Size size = _mainTabPage.Size;

				if (makerType == MaintenanceMakerType.Maker)
				{
					MotorApparatusType apparatus = Manager.MotorApparatus;

					if (apparatus == MotorApparatusType.Front2014)
					{
						// Formのサイズに合わせる
						if (_commonFrontMakerParameter == null)
						{							
							_commonFrontMakerParameter = new MotorFrontMakerParameter();
							_commonFrontMakerParameter.Manager = Manager;
							_commonFrontMakerParameter.Dock = DockStyle.Fill;
							_commonFrontMakerParameter.Size = size;
							
						}
						_commonFrontStoreParameter = null;
						_commonCenterStoreParameter = null;
						_commonCenterMakerParameter = null;
						_commonCompanyParameterSwitch = null;
						_commonFrontCompanyParameterSwitch = null;
						_commonCenterCompanyParameterSwitch = null;
						_commonCenterGx0CompanyParameterSwitch = null;
						tabPage.Controls.Add(_commonFrontMakerParameter);
						_lstMotorControl.Add(_commonFrontMakerParameter);
					}
					else
					{
						// The center maker panel class depends on apparatus: GX0 and ENX0 use
						// MotorCenterGx0MakerParameter, the rest MotorCenterMakerParameter. A
						// cached panel of the other class is dropped so one of the right class is
						// built.
						Type checkType = typeof(MotorCenterMakerParameter);
						if ((Manager.MotorApparatus == MotorApparatusType.Center2017_GX0) || (Manager.MotorApparatus == MotorApparatusType.Center2017_ENX0))
						{
							checkType = typeof(MotorCenterGx0MakerParameter);
						}
						if (_commonCenterMakerParameter != null)
						{
							if (_commonCenterMakerParameter.GetType() != checkType)
							{
								_commonCenterMakerParameter = null;
							}
						}
						if (_commonCenterMakerParameter == null)
						{
							System.Windows.Forms.Control makerControl;
							if ((Manager.MotorApparatus == MotorApparatusType.Center2017_GX0) || (Manager.MotorApparatus == MotorApparatusType.Center2017_ENX0))
							{
								makerControl = new MotorCenterGx0MakerParameter();        // センターメーカー専用パラメータ
							}
							else
							{
								makerControl = new MotorCenterMakerParameter();        // センターメーカー専用パラメータ
							}
							makerControl.Dock = DockStyle.Fill;
							makerControl.Size = size;
							// The field is typed IMotorControl so it can hold either class; both
							// must implement that interface for this cast.
							_commonCenterMakerParameter = (IMotorControl)makerControl;
							_commonCenterMakerParameter.Manager = Manager;
						}
						_commonFrontStoreParameter = null;
						_commonCenterStoreParameter = null;
						_commonFrontMakerParameter = null;
						_commonCompanyParameterSwitch = null;
						_commonFrontCompanyParameterSwitch = null;
						_commonCenterCompanyParameterSwitch = null;
						_commonCenterGx0CompanyParameterSwitch = null;
						tabPage.Controls.Add((System.Windows.Forms.Control)_commonCenterMakerParameter);
						_lstMotorControl.Add(_commonCenterMakerParameter);
					}
				}
				else if (makerType == MaintenanceMakerType.Store)
				{
					MotorApparatusType apparatus = Manager.MotorApparatus;
					if (apparatus == MotorApparatusType.Front2014)
					{
						// Formのサイズに合わせる
						if (_commonFrontStoreParameter == null)
						{							
							_commonFrontStoreParameter = new MotorFrontStoreParameter();
							_commonFrontStoreParameter.Manager = Manager;
							_commonFrontStoreParameter.Dock = DockStyle.Fill;
							_commonFrontStoreParameter.Size = size;
						}
						_commonCenterStoreParameter = null;
						_commonFrontMakerParameter = null;
						_commonCenterMakerParameter = null;
						_commonCompanyParameterSwitch = null;
						_commonCenterCompanyParameterSwitch = null;
						_commonFrontCompanyParameterSwitch = null;
						_commonCenterGx0CompanyParameterSwitch = null;
						tabPage.Controls.Add(_commonFrontStoreParameter);
						_lstMotorControl.Add(_commonFrontStoreParameter);
					}
					else
					{
						// Same class check as in the maker branch, using
						// MotorCenterGx0StoreParameter for GX0 and ENX0.
						Type checkType = typeof(MotorCenterStoreParameter);
						if ((Manager.MotorApparatus == MotorApparatusType.Center2017_GX0) || (Manager.MotorApparatus == MotorApparatusType.Center2017_ENX0))
						{
							checkType = typeof(MotorCenterGx0StoreParameter);
						}
						if (_commonCenterStoreParameter != null)
						{
							if (_commonCenterStoreParameter.GetType() != checkType)
							{
								_commonCenterStoreParameter = null;
							}
						}

						if (_commonCenterStoreParameter == null)
						{
							System.Windows.Forms.Control storeControl;
							if ((Manager.MotorApparatus == MotorApparatusType.Center2017_GX0) || (Manager.MotorApparatus == MotorApparatusType.Center2017_ENX0))
							{
								storeControl = new MotorCenterGx0StoreParameter();
							}
							else
							{
								storeControl = new MotorCenterStoreParameter();
							}
							storeControl.Dock = DockStyle.Fill;
							storeControl.Size = size;
							_commonCenterStoreParameter = (IMotorControl)storeControl;
							_commonCenterStoreParameter.Manager = Manager;
						}
						_commonFrontStoreParameter = null;
						_commonFrontMakerParameter = null;
						_commonCenterMakerParameter = null;
						_commonCompanyParameterSwitch = null;
						_commonCenterCompanyParameterSwitch = null;
						_commonFrontCompanyParameterSwitch = null;
						_commonCenterGx0CompanyParameterSwitch = null;
						tabPage.Controls.Add((System.Windows.Forms.Control)_commonCenterStoreParameter);
						_lstMotorControl.Add(_commonCenterStoreParameter);
					}
				}
				else
				{
					MotorApparatusType apparatus = Manager.MotorApparatus;
					if (apparatus == MotorApparatusType.Front2014)
					{
						// Formのサイズに合わせる
						if (_commonFrontCompanyParameterSwitch == null)
						{							
							_commonFrontCompanyParameterSwitch = new MotorFrontParameterSwitch(Manager);
							// Switch panels are wired to panel_ActionEvent only when created; a
							// reused panel keeps its handler, so it is never subscribed twice.
							_commonFrontCompanyParameterSwitch.ActionEvent += new RequestEventHandler(panel_ActionEvent);
							_commonFrontCompanyParameterSwitch.Dock = DockStyle.Fill;
							_commonFrontCompanyParameterSwitch.Size = size;
						}
						_commonFrontStoreParameter = null;
						_commonCenterStoreParameter = null;
						_commonFrontMakerParameter = null;
						_commonCenterMakerParameter = null;
						_commonCompanyParameterSwitch = null;
						_commonCenterCompanyParameterSwitch = null;
						_commonCenterGx0CompanyParameterSwitch = null;
						tabPage.Controls.Add(_commonFrontCompanyParameterSwitch);
						_lstMotorControl.Add(_commonFrontCompanyParameterSwitch);
					}
					else if ((apparatus == MotorApparatusType.Center2017_ENX0) ||
						(apparatus == MotorApparatusType.Center2017_GX0))
					{
						if (_commonCenterGx0CompanyParameterSwitch == null)
						{
							_commonCenterGx0CompanyParameterSwitch = new MotorCenterGx0ParameterSwitch(Manager);
							_commonCenterGx0CompanyParameterSwitch.ActionEvent += new RequestEventHandler(panel_ActionEvent);
							_commonCenterGx0CompanyParameterSwitch.Dock = DockStyle.Fill;
							_commonCenterGx0CompanyParameterSwitch.Size = size;
						}
						_commonFrontStoreParameter = null;
						_commonCenterStoreParameter = null;
						_commonFrontMakerParameter = null;
						_commonCenterMakerParameter = null;
						_commonCompanyParameterSwitch = null;
						_commonCenterCompanyParameterSwitch = null;
						_commonFrontCompanyParameterSwitch = null;
						tabPage.Controls.Add(_commonCenterGx0CompanyParameterSwitch);
						_lstMotorControl.Add(_commonCenterGx0CompanyParameterSwitch);
					}
					else
					{
						// Center2014 and the 2016/2017 X0 and X1 apparatus share
						// MotorCenterParameterSwitch; any other apparatus, Center2013 included,
						// gets MotorParameterSwitch.
						if ((apparatus == MotorApparatusType.Center2014) ||
							(apparatus == MotorApparatusType.Center2016_X0) ||
                            (apparatus == MotorApparatusType.Center2016_X1) ||
							(apparatus == MotorApparatusType.Center2017_X0) ||
							(apparatus == MotorApparatusType.Center2017_X1))
						{
							// Formのサイズに合わせる
							if (_commonCenterCompanyParameterSwitch == null)
							{
								_commonCenterCompanyParameterSwitch = new MotorCenterParameterSwitch(Manager);
								_commonCenterCompanyParameterSwitch.ActionEvent += new RequestEventHandler(panel_ActionEvent);
								_commonCenterCompanyParameterSwitch.Dock = DockStyle.Fill;
								_commonCenterCompanyParameterSwitch.Size = size;
							}
							_commonFrontStoreParameter = null;
							_commonCenterStoreParameter = null;
							_commonFrontMakerParameter = null;
							_commonCenterMakerParameter = null;
							_commonCompanyParameterSwitch = null;
							_commonFrontCompanyParameterSwitch = null;
							_commonCenterGx0CompanyParameterSwitch = null;
							tabPage.Controls.Add(_commonCenterCompanyParameterSwitch);
							_lstMotorControl.Add(_commonCenterCompanyParameterSwitch);
						}
						else
						{
							// Formのサイズに合わせる
							if (_commonCompanyParameterSwitch == null)
							{
								_commonCompanyParameterSwitch = new MotorParameterSwitch(Manager);
								_commonCompanyParameterSwitch.ActionEvent += new RequestEventHandler(panel_ActionEvent);
								_commonCompanyParameterSwitch.Dock = DockStyle.Fill;
								_commonCompanyParameterSwitch.Size = size;
							}
							_commonFrontStoreParameter = null;
							_commonCenterStoreParameter = null;
							_commonFrontMakerParameter = null;
							_commonCenterMakerParameter = null;
							_commonFrontCompanyParameterSwitch = null;
							_commonCenterCompanyParameterSwitch = null;
							_commonCenterGx0CompanyParameterSwitch = null;
							tabPage.Controls.Add(_commonCompanyParameterSwitch);
							_lstMotorControl.Add(_commonCompanyParameterSwitch);
						}
					}
				}
			}
			catch
			{
			}
		}

		public void InitializeTabDetail(TabPage tabPage)
		{
			try
			{
				// The detail panel is created once and kept across rebuilds; on reuse
				// UpdateControlVisible runs instead of construction.
				if (_detailParameterSwitch == null)
				{
					// Formのサイズに合わせる
					Size size = _mainTabPage.Size;

					_detailParameterSwitch = new MotorDetailParameterSwitch(Manager);
					_detailParameterSwitch.ActionEvent += new RequestEventHandler(panel_ActionEvent);
					_detailParameterSwitch.Dock = DockStyle.Fill;
					_detailParameterSwitch.Size = size;
				}
				else
				{
					_detailParameterSwitch.UpdateControlVisible();
				}
				// Added to the new page and to _lstMotorControl on every rebuild, since the
				// rebuild cleared both.
				tabPage.Controls.Add(_detailParameterSwitch);
				_lstMotorControl.Add(_detailParameterSwitch);
			}
			catch
			{
			}
		}

		
		/// <summary>
		/// Chooses the peripheral-length panel class from apparatus and maker type, building a new
		/// one only when none exists or the manager reports a motor change. When the apparatus
		/// changed, the old panel is freed first.
		/// </summary>
		public void InitializeTabSetting(TabPage tabPage)
		{
			try
			{
				MotorApparatusType apparatus = Manager.MotorApparatus;

				bool nonInit = false;
				// Both change checks are called with false here, while InitializeTabList and
				// OnLogLoad pass true.
				if (_peripheralLength == null || (Manager.IsChangeConnectMotorChange(false) == true))
				{
					nonInit = true;
				}

				bool changed = Manager.IsChangeConnectApparatus(false);
				if (changed == true)
				{
					if (_peripheralLength != null)
					{
						_peripheralLength.Free();
					}
				}

				// 2016/2017 X0 and X1, ENX0 and GX0 take this branch: the Store type gets
				// PeripheralLengthStoreCenter2016, any other maker type
				// MotorCustomPeripheralLength.
				if ((apparatus == MotorApparatusType.Center2016_X1) || (apparatus == MotorApparatusType.Center2016_X0) ||
                    (apparatus==MotorApparatusType.Center2017_X1) || (apparatus == MotorApparatusType.Center2017_X0) ||
                    (apparatus==MotorApparatusType.Center2017_ENX0) || (apparatus == MotorApparatusType.Center2017_GX0))
				{
					if (Manager.MaintenanceMakerType == MaintenanceMakerType.Store)
					{
						if (nonInit == true)
						{
							// Formのサイズに合わせる
							Size size = _mainTabPage.Size;
							// _isFirstConnectParameter is read only at construction; a reused
							// panel keeps the value it was built with.
							PeripheralLengthStoreCenter2016 storePanel = new PeripheralLengthStoreCenter2016(Manager, _isFirstConnectParameter);
							storePanel.Dock = DockStyle.Fill;
							storePanel.Size = size;
							storePanel.ActionEvent += new RequestEventHandler(panel_ActionEvent);
							_peripheralLength = storePanel;
						}
					}
					else
					{
						if (nonInit == true)
						{
							// Formのサイズに合わせる
							Size size = _mainTabPage.Size;
							MotorCustomPeripheralLength customPanel = new MotorCustomPeripheralLength(Manager, _isFirstConnectParameter);
							customPanel.Dock = DockStyle.Fill;
							customPanel.Size = size;
							customPanel.ActionEvent += new RequestEventHandler(panel_ActionEvent);
							_peripheralLength = customPanel;
						}
					}
				}
                else if ((apparatus == MotorApparatusType.Center2014) ||
                         (apparatus == MotorApparatusType.Center2016_X0) ||
                         (apparatus == MotorApparatusType.Center2016_X1) ||
                         (apparatus == MotorApparatusType.Center2017_X0) ||
                         (apparatus == MotorApparatusType.Center2017_X1) ||
                         (apparatus == MotorApparatusType.Center2017_ENX0) ||
                         (apparatus == MotorApparatusType.Center2017_GX0) ||
                         (apparatus == MotorApparatusType.Front2014))
                {
                    // Of this branch's list only Center2014 and Front2014 can arrive here, since
                    // the others were taken by the branch above.
                    if (nonInit == true)
                    {
                        // Formのサイズに合わせる
                        Size size = _mainTabPage.Size;
                        MotorCustomPeripheralLength customPanel = new MotorCustomPeripheralLength(Manager, _isFirstConnectParameter);
                        customPanel.Dock = DockStyle.Fill;
                        customPanel.Size = size;
                        customPanel.ActionEvent += new RequestEventHandler(panel_ActionEvent);
                        _peripheralLength = customPanel;
                    }
                }
				else
				{
					// Any other apparatus, such as Center2013, gets the plain PeripheralLength
					// panel.
					if (nonInit == true)
					{
						// Formのサイズに合わせる
						Size size = _mainTabPage.Size;
						PeripheralLength lengthPanel = new PeripheralLength(Manager, _isFirstConnectParameter);
						lengthPanel.Dock = DockStyle.Fill;
						lengthPanel.Size = size;
						lengthPanel.ActionEvent += new RequestEventHandler(panel_ActionEvent);
						_peripheralLength = lengthPanel;
					}
				}
				// Every peripheral-length panel must be a UserControl for this cast.
				tabPage.Controls.Add((UserControl)_peripheralLength);
				// Registered so UpdateFunction forwards events to it and the Manager setter can
				// reach it.
				_lstMotorControl.Add(_peripheralLength);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same create-or-reuse and free rules as InitializeTabSetting, but kept in its own field
		/// and always a PeripheralLengthStoreCenter2016, whatever the apparatus.
		/// </summary>
		public void InitializeTabSettingStore(TabPage tabPage)
		{
			try
			{
				bool nonInit = false;
				if (_peripheralLengthStore == null || (Manager.IsChangeConnectMotorChange(false) == true))
				{
					nonInit = true;
				}

				bool changed = Manager.IsChangeConnectApparatus(false);
				if (changed == true)
				{
					if (_peripheralLengthStore != null)
					{
						_peripheralLengthStore.Free();
					}
				}

				if (nonInit == true)
				{
					// Formのサイズに合わせる
					Size size = _mainTabPage.Size;
					PeripheralLengthStoreCenter2016 storePanel = new PeripheralLengthStoreCenter2016(Manager, _isFirstConnectParameter);
					storePanel.Dock = DockStyle.Fill;
					storePanel.Size = size;
					storePanel.ActionEvent += new RequestEventHandler(panel_ActionEvent);
					_peripheralLengthStore = storePanel;
				}
                tabPage.Controls.Add((UserControl)_peripheralLengthStore);
				_lstMotorControl.Add(_peripheralLengthStore);
			}
			catch
			{
			}
		}


		/// <summary>
		/// Shared handler for child panels: the start events of the cadence, torque, product and
		/// transmission tests lock tab changes and the matching end events unlock. Every event is
		/// then passed up through ActionEvent with the same ref args, so a change made upstream is
		/// visible to the panel that raised it.
		/// </summary>
		private void panel_ActionEvent(object sender, ref RequestEventArgs e)
		{
			switch (e.EventType)
			{
                case RequestEventType.CadenceTestStart:
                case RequestEventType.TorqueTestStart:
                case RequestEventType.ProductTestStart:
                case RequestEventType.TransmissionTestStart:
                    isLockTabChange = true;    // ロックを掛ける
                    break;
                case RequestEventType.CadenceTestEnd:
                case RequestEventType.TorqueTestEnd:
                case RequestEventType.ProductTestEnd:
                case RequestEventType.TransmissionTestEnd:
                    isLockTabChange = false;   // ロックを解除
                    break;
                default:
                    break;
			}
			// With no subscriber the lock still changes, but nothing is passed on.
			if (_handler != null)
			{
				_handler(this, ref e);
			}
		}


		/// <summary>
		/// モータセンサ設定
		/// </summary>
		/// <param name="tabPage">タブページ</param>
		public void InitializeTabSettingSensor(TabPage tabPage)
		{
			try
			{
				// Built once and reused; its ActionEvent subscription is made only at
				// construction.
				if (_settingSensor == null)
				{
					// Formのサイズに合わせる
					Size size = _mainTabPage.Size;
					_settingSensor = new SettingSensor(Manager);
					_settingSensor.Dock = DockStyle.Fill;
					_settingSensor.Size = size;
					_settingSensor.ActionEvent += new RequestEventHandler(panel_ActionEvent);
				}
				tabPage.Controls.Add(_settingSensor);
				_lstMotorControl.Add(_settingSensor);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 生産診断検査
		/// </summary>
		/// <param name="tabPage">タブページ</param>
        public void InitializeTabProductDiagnosis(TabPage tabPage)
        {
			try
			{
                // Same create-once rule as the other diagnosis panels; only the page and list
                // entries are new on a rebuild.
                if (_settingProductDiagnosis == null)
                {
					// Formのサイズに合わせる
					Size size = _mainTabPage.Size;
					_settingProductDiagnosis = new ProductDiagnosis(Manager);
					_settingProductDiagnosis.Dock = DockStyle.Fill;
					_settingProductDiagnosis.Size = size;
					_settingProductDiagnosis.ActionEvent += new RequestEventHandler(panel_ActionEvent);
				}
                tabPage.Controls.Add(_settingProductDiagnosis);
                _lstMotorControl.Add(_settingProductDiagnosis);
			}
			catch
			{
			}
        }

		/// <summary>
		/// モータトルク検査
		/// </summary>
		/// <param name="tabPage">タブページ</param>
		public void InitializeTabMotorTorqueDiagnosis(TabPage tabPage)
		{
			try
			{
				// Built once, sized to the main page and wired to panel_ActionEvent, so its torque
				// test start and end events drive the tab lock.
				if (_torqueDignosis == null)
				{
					// Formのサイズに合わせる
					Size size = _mainTabPage.Size;
					_torqueDignosis = new TorqueSettingSensor(Manager);
					_torqueDignosis.Dock = DockStyle.Fill;
					_torqueDignosis.Size = size;
					_torqueDignosis.ActionEvent += new RequestEventHandler(panel_ActionEvent);
				}
				tabPage.Controls.Add(_torqueDignosis);
				_lstMotorControl.Add(_torqueDignosis);

			}
			catch
			{
			}
		}

        /// <summary>
        /// 変速診断検査
        /// </summary>
        /// <param name="tabPage">タブページ</param>
        public void InitializeTabTransmissionDiagnosis(TabPage tabPage)
        {
			try
			{
				// Built once; its transmission test start and end events lock and unlock tab
				// changes through panel_ActionEvent.
				if (_settingTransmissionDiagnosis == null)
				{
					// Formのサイズに合わせる
					Size size = _mainTabPage.Size;
					_settingTransmissionDiagnosis = new TransmissionDiagnosis(Manager);
					_settingTransmissionDiagnosis.Dock = DockStyle.Fill;
					_settingTransmissionDiagnosis.Size = size;
					_settingTransmissionDiagnosis.ActionEvent += new RequestEventHandler(panel_ActionEvent);
				}
				tabPage.Controls.Add(_settingTransmissionDiagnosis);
                _lstMotorControl.Add(_settingTransmissionDiagnosis);

			}
			catch
			{
			}
        }





		private void UpdateTab()
		{
			FunctionManager manager = this.Manager;
		}
		#endregion

		#region Event
		/// <summary>
		/// 動力制御イベント
		/// </summary>
		public event RequestEventHandler ActionEvent
		{
			add
			{
				// Combine and Remove keep the chain in _handler so it can be invoked directly with
				// a ref argument. Removing the last subscriber leaves _handler null, which the
				// null checks before invocation rely on.
				_handler = (RequestEventHandler)System.Delegate.Combine(_handler, value);
			}
			remove
			{
				_handler = (RequestEventHandler)System.Delegate.Remove(_handler, value);
			}
		}
		#endregion Event

		#region IMainForm メンバー
		/// <summary>
		/// 表示中のタブのファンクション番号
		/// </summary>
		public MotorTabTypeIndex TabType
		{
			get
			{
				try
				{
					// On a missing list, a list shorter than the selected index or an exception,
					// Common is returned. With no pages, SelectedIndex is -1, the indexer throws,
					// and the result is Common as well.
					if ((_lstMotorTabFunction != null) && (_lstMotorTabFunction.Count > _tabControl.SelectedIndex))
					{
						return _lstMotorTabFunction[_tabControl.SelectedIndex];
					}
				}
				catch
				{
				}

				return MotorTabTypeIndex.Common;
			}
			set
			{
				// idx becomes the position of the first matching kind and that page is selected.
				// Example: list Common, Setting, TorqueDiagnosis and value TorqueDiagnosis give
				// idx 2.
				int idx = 0;
				foreach(MotorTabTypeIndex type in _lstMotorTabFunction)
				{
					if (type == value)
					{
						break;
					}
					idx += 1;
				}
				_tabControl.SelectedIndex = idx;
			}
		}
		#endregion

		/// <summary>
		/// ファンクションマネージャ
		/// </summary>
		public Lorvolin.Framework.View.Implement.Main.FunctionManager Manager
		{
			get { return _manager; }
			set 
			{
				// Setting the manager also pushes it to every panel now in _lstMotorControl;
				// panels built later take it at construction.
				_manager = value;
				try
				{
					foreach (IMotorControl control in _lstMotorControl)
					{
						control.Manager = _manager;
					}
				}
				catch
				{
				}

			}
		}

		/// <summary>
		/// Shared lock read by _tabControl_Selecting and set by InitializeTabList, UpdateFunction
		/// and panel_ActionEvent.
		/// </summary>
		public bool isLockTabChange { get; set; }

		#region IMotorPanel メンバー

		public void InitializePanel()
		{
			// Forced initialization of the current tab: InitPanel raises the layout request
			// without its machine-type filter.
			InitPanel(TabType, true);

			UpdateTab();
		}

		public void ClosePanel()
		{
			// Closes whichever panel belongs to the currently selected tab kind.
			ClosePanel(TabType);
		}

		#endregion

		#region プライベートメソッド

		/// <summary>
		/// 指定機能のPanel初期化
		/// </summary>
		/// <param name="index">機能番号</param>
		private void InitPanel(MotorTabTypeIndex index, bool isForce)
		{
			// イベントに対応した画面配置を要求
			RequestEventType type = RequestEventType.MotorDevice;
			// Each tab kind initializes its panel and picks the layout request type. Switch panels
			// can refine it from their own TabType, so a Setting tab whose panel reports
			// SettingEntry raises MotorDeviceSettingEntry. Maker and store panels are initialized
			// but keep MotorDeviceCommon.
			switch (index)
			{
				case MotorTabTypeIndex.Common:
					type = RequestEventType.MotorDeviceCommon;

					if (_commonCompanyParameterSwitch != null)
					{
						type = RequestEventType.MotorDeviceCommon;
						if (_commonCompanyParameterSwitch != null)
						{
							_commonCompanyParameterSwitch.InitializePanel();
							switch (_commonCompanyParameterSwitch.TabType)
							{
								case MotorTabTypeIndex.PctCommon:
									type = RequestEventType.MotorDeviceCommonPCT;
									break;
							}
						}
					}
					else if (_commonCenterCompanyParameterSwitch != null)
					{
						type = RequestEventType.MotorDeviceCommon;
						if (_commonCenterCompanyParameterSwitch != null)
						{
							_commonCenterCompanyParameterSwitch.InitializePanel();
							switch (_commonCenterCompanyParameterSwitch.TabType)
							{
								case MotorTabTypeIndex.PctCommon:
									type = RequestEventType.MotorDeviceCommonPCT;
									break;
							}
						}
					}
					else if (_commonCenterGx0CompanyParameterSwitch != null)
					{
						type = RequestEventType.MotorDeviceCommon;
						if (_commonCenterGx0CompanyParameterSwitch != null)
						{
							_commonCenterGx0CompanyParameterSwitch.InitializePanel();
							switch (_commonCenterGx0CompanyParameterSwitch.TabType)
							{
								case MotorTabTypeIndex.PctCommon:
									type = RequestEventType.MotorDeviceCommonPCT;
									break;
							}
						}
					}
					else if (_commonFrontCompanyParameterSwitch != null)
					{
						type = RequestEventType.MotorDeviceCommon;
						if (_commonFrontCompanyParameterSwitch != null)
						{
							_commonFrontCompanyParameterSwitch.InitializePanel();
							switch (_commonFrontCompanyParameterSwitch.TabType)
							{
								case MotorTabTypeIndex.PctCommon:
									type = RequestEventType.MotorDeviceCommonPCT;
									break;
							}
						}
					}
					else if (_commonFrontMakerParameter != null)
					{
						_commonFrontMakerParameter.InitializePanel();
					}
					else if (_commonCenterMakerParameter != null)
					{
						_commonCenterMakerParameter.InitializePanel();
					}
					else if (_commonFrontStoreParameter != null)
					{
						_commonFrontStoreParameter.InitializePanel();
					}
					else if (_commonCenterStoreParameter != null)
					{
						_commonCenterStoreParameter.InitializePanel();
					}
					break;
				case MotorTabTypeIndex.Detail:
					type = RequestEventType.MotorDeviceDetail;
					if (_detailParameterSwitch != null)
					{
						_detailParameterSwitch.InitializePanel();
						switch (_detailParameterSwitch.TabType)
						{
							case MotorTabTypeIndex.PctDetail:
								type = RequestEventType.MotorDeviceDetailPCT;
								break;
						}
					}
					break;
				case MotorTabTypeIndex.Setting:
					type = RequestEventType.MotorDeviceSetting;
					if (_peripheralLength != null)
					{
						_peripheralLength.InitializePanel();
						switch (_peripheralLength.TabType)
						{
							case MotorTabTypeIndex.SettingRead:
								type = RequestEventType.MotorDeviceSettingRead;
								break;
							case MotorTabTypeIndex.SettingEntry:
								type = RequestEventType.MotorDeviceSettingEntry;
								break;
							case MotorTabTypeIndex.SettingRepeatWrite:
								type = RequestEventType.MotorDeviceSettingRepeat;
								break;
						}
					}
					break;
                case MotorTabTypeIndex.SettingStore:
					if (_peripheralLengthStore != null)
					{
						_peripheralLengthStore.InitializePanel();
					}
                    type = RequestEventType.MotorDeviceSettingStore;
                    break;
				case MotorTabTypeIndex.SettingSensor:
					if (_settingSensor != null)
					{
						_settingSensor.InitializePanel();
					}
					type = RequestEventType.MotorDeviceSettingSensor;
					break;
                case MotorTabTypeIndex.TorqueDiagnosis:
                    if (_torqueDignosis != null)
                    {
                        _torqueDignosis.InitializePanel();
                    }
                    type = RequestEventType.MotorDeviceTorqueSettingTest;
                    break;
                case MotorTabTypeIndex.ProductionDiagnosis:
                    if (_settingProductDiagnosis != null)
                    {
                        _settingProductDiagnosis.InitializePanel();
                    }
                    type = RequestEventType.MotorDeviceSettingSensor;
                    break;
                case MotorTabTypeIndex.TransmissionDiagnosis:
                    if (_settingTransmissionDiagnosis != null)
                    {
                        _settingTransmissionDiagnosis.InitializePanel();
                    }
                    type = RequestEventType.MotorDeviceTransmissionTest;
                    break;
                default:
                    break;
			}

			// Non-forced calls raise the request only for the motor machine types listed, and only
			// when someone subscribes; forced calls skip the machine-type check.
			MachineType machineType = Manager.MachineType;
			if (isForce == false)
			{
				switch (machineType)
				{
					case MachineType.Motor:
					case MachineType.MotorDetail:
					case MachineType.MotorSetting:
					case MachineType.MotorSettingStore:
					case MachineType.MotorVersionError:
					case MachineType.MotorPCT:
					case MachineType.MotorDetailPCT:
					case MachineType.MotorSettingSensor:
					case MachineType.MotorSettingRead:
					case MachineType.MotorSettingEntry:
					case MachineType.MotorSettingRepeat:
					case MachineType.MotorTorque:
					case MachineType.MotorTorqueSettingTest:
					case MachineType.MotorActuator:
						if (_handler != null)
						{
							RequestEventArgs e = new RequestEventArgs(type);

							_handler(this, ref e);
						}
						break;
					default:
						break;
				}
			}
			else
			{
				RequestEventArgs e = new RequestEventArgs(type);

				_handler(this, ref e);
			}
		}

		private void ClosePanel(MotorTabTypeIndex index)
		{
			// For Common, the chain below closes the panel that InitializeTabCommon left set,
			// since each branch there nulls the other seven common-panel fields.
			switch (index)
			{
				case MotorTabTypeIndex.Common:
					if (_commonCompanyParameterSwitch != null)
					{
						_commonCompanyParameterSwitch.ClosePanel();
					}
					if (_commonCenterCompanyParameterSwitch != null)
					{
						_commonCenterCompanyParameterSwitch.ClosePanel();
					}
					else if (_commonCenterGx0CompanyParameterSwitch != null)
					{
						_commonCenterGx0CompanyParameterSwitch.ClosePanel();
					}
					else if (_commonFrontCompanyParameterSwitch != null)
					{
						_commonFrontCompanyParameterSwitch.ClosePanel();
					}
					else if (_commonFrontStoreParameter != null)
					{
						_commonFrontStoreParameter.ClosePanel();
					}
					else if (_commonCenterStoreParameter != null)
					{
						_commonCenterStoreParameter.ClosePanel();
					}
					else if (_commonFrontMakerParameter != null)
					{
						_commonFrontMakerParameter.ClosePanel();
					}
					else if (_commonCenterMakerParameter != null)
					{
						_commonCenterMakerParameter.ClosePanel();
					}
					break;
				case MotorTabTypeIndex.Detail:
					if (_detailParameterSwitch != null)
					{
						_detailParameterSwitch.ClosePanel();
					}
					break;
				case MotorTabTypeIndex.Setting:
					if (_peripheralLength != null)
					{
						_peripheralLength.ClosePanel();
					}
					break;
				case MotorTabTypeIndex.SettingSensor:
					if (_settingSensor != null)
					{
						_settingSensor.ClosePanel();
					}
					break;
                case MotorTabTypeIndex.TorqueDiagnosis:
                    if (_torqueDignosis != null)
                    {
                        _torqueDignosis.ClosePanel();
                    }
                    break;
                case MotorTabTypeIndex.ProductionDiagnosis:
                    if (_settingProductDiagnosis != null)
                    {
                        _settingProductDiagnosis.ClosePanel();
                    }
                    break;
                case MotorTabTypeIndex.TransmissionDiagnosis:
                    if (_settingTransmissionDiagnosis != null)
                    {
                        _settingTransmissionDiagnosis.ClosePanel();
                    }
                    break;

                default:
                    break;
			}
		}
		#endregion プライベートメソッド
	}
}
