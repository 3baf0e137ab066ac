/*
 * Shows a read-only summary of motor-side and console-side settings, and lets the user link a
 * loaded PRM file to a digit range of maker info 1 by saving that link to a barcode setting file.
 * On Load it creates a PeripheralLengthSettingCtrlManager in Entry mode, which holds the current
 * PRM path. UpdatePanel then sizes the group boxes and, while no PRM path is held, fills the
 * labels from the connected motor through Manager. The main screen drives the rest through
 * UpdateFunction. A PRM-load result fills the labels from the file's parameter and records its
 * path, and a link-save request validates the input and writes through SaveBarcodeLinkFile. The
 * shared _barcodeSettingInfo is changed in memory before writing and restored if the write fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
	/// <summary>
	/// 周長設定コントロール
	/// </summary>
	public class EntryPeripheralLengthCenter2016 : UserControl, IEntryPeripheralLength
	{
		public FunctionManager Manager { get; set; }
		/// <summary>
		/// Null until the Load event creates it, and UpdatePanel reads its PrmFilePath outside any
		/// try block, so UpdatePanel must not run before Load.
		/// </summary>
		private PeripheralLengthSettingCtrlManager _ctrlMng;
		private MotorCustomPeripheralLength _Parent;
		/// <summary>PRMファイルで取得した時刻</summary>
		private DateTime? _prmFileClockTime = null;
		/// <summary>紐付けファイル情報</summary>
		private BarcodeSettingFileInfo _barcodeSettingInfo;

		private IContainer components = null;
		private TableLayoutPanel _tableLayoutPanel1;
		private Label _labelUserInnerGearRatio;
		private Label _labelUserRearGear;
		private Label _labelUserWheelPerimeter;
		private Label _labelUserMotorGear;
		private TableLayoutPanel _tableLayoutPanel2;
		private GroupBox _controlGroupBox;
		private GroupBox _motorControllerGroupBox;
		private Label _labelMotorUnitUserWheelPerimeter;
		private Label _labelUnitUserRearGear;
		private Label _labelUnitUserMotorGear;
		private Label _labelUnitUserInnerGearRatio;
		private Label _labelUnit;
		private Label _labelLanguage;
		private Label _labelContrast;
		private Label _labelBackLightOff;
		private Label _labelBackLightOn;
		private TableLayoutPanel tableLayoutPanel3;
		private Label _labelUserControlWheelPerimeter;
		private Label _labelUnitUserWheelPerimeter;
		private Label _labelDisplayType;
		private Label _labelTime;
		private Label _labelMotorMakerInfo3;
		private Label _labelMotorMakerInfo2;
		private Label _labelMotorMakerInfo1;
		private Label _labelMotorDD;
		private Label _labelMotorLight36V;
		private FocusTextBox _userMotorMakerInfo1;
		private GroupBox _barcodeGroupBox;
		private Label label1;
		private Label _wheelNumeric;
		private Label _rearGearNumeric;
		private Label _innerGearRaitoNumeric;
		private Label _motorGearNumeric;
		private Label _controlWheelNumeric;
		private Label _labelBackLightOnNumeric;
		private Label _labelBackLightOffNumeric;
		private Label _labelContrastNumeric;
		private Label _labelLanguageNumeric;
		private Label _labelUnitNumeric;
		private Label _labelDisplayTypeNumeric;
		private Label _labelTimeNumeric;
		private Label _motorLight36VNumeric;
		private Label _motorDDNumeric;
		private FlowLayoutPanel _flowLayoutPanel;
		private Label _fileLabel;
		private Label _fileNameLabel;
		private Label _motorMakerInfo2;
		private Label _motorMakerInfo3;
		private CustomNumericUpDown _barcodeNoStartNumeric;
		private CustomNumericUpDown _barcodeNoEndNumeric;
		private Label _labelMotorStartLight;
		private Label _motorStartLightNumeric;
		private TableLayoutPanel tableLayoutPanel1;
		private Label _labelMotorLight6V;
		private Label _labelMotorDi2;
		private Label _motorLight6VNumeric;
		private Label _motorDi2Numeric;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EntryPeripheralLengthCenter2016(MotorCustomPeripheralLength parent,
			FunctionManager manager,
			BarcodeSettingFileInfo barcodeInfo
		) {
			_Parent = parent;
			_barcodeSettingInfo = barcodeInfo;
			Manager = manager;
			// Builds the child controls and hooks PeripheralLength_Load; the control manager is
			// created later, on Load.
			this.InitializeComponent();
		}

		/// <summary>
		/// Loadイベント
		/// </summary>
		private void PeripheralLength_Load(object sender, EventArgs e) {
			try {
				// Entry mode is passed so the manager knows this control is the entry view of the
				// peripheral-length screen.
				_ctrlMng = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Entry);
				_ctrlMng.Manager = this.Manager;
				_ctrlMng.InitCtrl();
				// An empty PRM path makes the following UpdatePanel take its values from the
				// device rather than from a file.
				_ctrlMng.UpdatePrmFilePath(string.Empty);
				// Any exception here is swallowed, so the value labels keep the "////" text set in
				// InitializeComponent.
				UpdatePanel();
			} catch {
			}
		}

		/// <summary>
		/// 画面の初期化処理を行う(一画面表示・切り替えのどちらにも対応する処理はここに記述する)
		/// </summary>
		public void InitializePanel() {
			// Without a Manager nothing changes: the enable state, labels and focus stay as they
			// were.
			if (Manager == null) {
				return;
			}

			//---------------------------
			// 操作不可
			//---------------------------
			var isConnect = Manager.IsConnectMotor;
			var isEnableControl = true;
			// Editing needs both user operation mode and a connected motor; if either is false,
			// the maker-info box and both digit spinners are disabled.
			if (!Manager.IsUserOperationMode || !isConnect) {
				//ユーザ操作モードでなければ操作不可
				isEnableControl = false;
			}
			SetUserControlEnable(isEnableControl);

			//---------------------------
			// パネルの更新
			//---------------------------
			UpdatePanel();

			//---------------------------
			// フォーカスの設定
			//---------------------------
			this.Focus();
			// Focus lands on maker info 1 with its text selected, so typing replaces the whole
			// value.
			SetActiveControl(_userMotorMakerInfo1);
		}

		/// <summary>
		/// 画面が閉じるときの処理を行う
		/// </summary>
		public void ClosePanel() {
		}

		/// <summary>
		/// 指定したテキストボックスを[入力可能]の状態にするようフォーカスする
		/// </summary>
		/// <param name="control">フォーカスする対象</param>
		private void SetActiveControl(TextBox control) {
			// ActiveControl is assigned even for null, while SelectAll runs only on a real box.
			ActiveControl = control;
			if (control != null) {
				control.SelectAll();
			}
		}

		/// <summary>
		/// ユーザコントロール要素の操作可能/不可を設定する
		/// </summary>
		/// <param name="isEnable">trueで操作許可、falseで操作不可</param>
		public void SetUserControlEnable(bool isEnable) {
			// ユーザ設定情報
			_userMotorMakerInfo1.Enabled = isEnable;	//メーカ情報１
			// The start and end spinners, each limited to 1–20 in InitializeComponent, pick which
			// digits of maker info 1 form the link key.
			_barcodeNoStartNumeric.Enabled = isEnable;	//桁数指定(先頭)
			_barcodeNoEndNumeric.Enabled = isEnable;	//桁数指定（最後）
		}

		/// <summary>
		/// 画面を更新する
		/// </summary>
		public void UpdatePanel() {
			try {
				var isConnect = Manager.IsConnectMotor;
				var visible = IsConsoleControlVisible();
				_controlGroupBox.Visible = visible;
				//駆動部の幅
				var motorwidth = (visible ? _controlGroupBox.Left : _controlGroupBox.Right) - 4;
				_motorControllerGroupBox.Width = motorwidth;
				_barcodeGroupBox.Width = motorwidth;

				//---------------------------
				// 時刻の非表示調整
				//---------------------------
				var clockVisible = IsClockVisible();
				// Time row visibility is re-evaluated on every refresh, since it can change with
				// the apparatus or the loaded file.
				ControlColockVisible(clockVisible);
			} catch {
			}

			//---------------------------
			// 画面の更新処理
			//---------------------------
			if (string.IsNullOrEmpty(_ctrlMng.PrmFilePath)) {
				// Device values are read only while no PRM file is held, so Initialize, Connected
				// or write requests do not overwrite values shown from a loaded file.
				UpdateControlValue();
			}
		}

		/// <summary>
		/// コンソール操作部を表示する必要があるかを判定
		/// </summary>
		/// <returns>true:表示する</returns>
		protected bool IsConsoleControlVisible() {
			// Returns false only for the three listed apparatus types; every other type shows the
			// console box.
			var app = Manager.ControlApparatus;
			//「強制点灯_運転設定なし」「強制点灯_運転設定あり」「電動・前スポーク」のみのときにはコンソール設定を表示しない
			if (app == ControlApparatusType.LedNoLightSwitch ||
				app == ControlApparatusType.LedSwitch ||
				app == ControlApparatusType.BikeTechECU) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// 設定値を更新する
		/// </summary>
		public void UpdateControlValue() {
			try {
				// Both control objects return ready-made display strings; an exception stops the
				// remaining assignments and is swallowed, so later labels keep their previous
				// text.
				var motor = Manager.MotorControl;		//モーター制御機能
				var conns = Manager.ConnectionControl;	//接続制御機能

				//-------------------------------------------------
				// 駆動部
				//-------------------------------------------------
				_wheelNumeric.Text = motor.GetWheelPerimeter(unitM: true);
				_rearGearNumeric.Text = motor.GetRsp();
				_innerGearRaitoNumeric.Text = motor.GetInnerGearRatio();
				_motorGearNumeric.Text = motor.GetFsp();
				//ライト出力
				_motorLight36VNumeric.Text = motor.GetOutputLight36V();
				_motorLight6VNumeric.Text = motor.GetOutputLight6V();
				_motorStartLightNumeric.Text = motor.GetOutputPowerOnLight();
				_motorDDNumeric.Text = motor.GetOutputDD();
				_motorDi2Numeric.Text = motor.GetOutputDi2();
				// The editable box is filled with isView: false, while the read-only labels for
				// info 2 and 3 use isView: true.
				_userMotorMakerInfo1.Text = motor.GetRudUserData1(isView: false);
				_motorMakerInfo2.Text = motor.GetRudUserData2(isView: true);
				_motorMakerInfo3.Text = motor.GetRudUserData3(isView: true);

				//-------------------------------------------------
				// 操作部
				//-------------------------------------------------
				_controlWheelNumeric.Text = conns.GetUserDataTirePeripheralLength();
				_labelBackLightOnNumeric.Text = conns.GetBackLightOn();
				_labelBackLightOffNumeric.Text = conns.GetBackLightOff();
				_labelContrastNumeric.Text = conns.GetContrast();
				_labelLanguageNumeric.Text = conns.GetLanguage();
				_labelUnitNumeric.Text = conns.GetUnit();
				_labelDisplayTypeNumeric.Text = conns.GetDisplayType();
				_labelTimeNumeric.Text = conns.GetTime();

			} catch {
			}
		}

		/// <summary>
		/// 設定値を更新する
		/// </summary>
		public void UpdateControlValue(PeripheralLengthParameter param) {
			try {
				// The four display strings are fetched before the path is stored; the path is
				// stored before any label is set, so a later exception still leaves the file path
				// held.
				String cYes = ResourceFactory.GetMainFormStringManager().CreateCommon().On;               // 表示値；周長設定YES
				String cNo = ResourceFactory.GetMainFormStringManager().CreateCommon().Off;               // 表示値；周長設定NO
				String cAuto = ResourceFactory.GetMainFormStringManager().CreateCommon().OnFullTime;      // 表示値自動
				String cNoData = ResourceFactory.GetMainFormStringManager().CreateCommon().None;          // 表示値なし
				// 表示ファイルパスを最初に保持
				_ctrlMng.UpdatePrmFilePath(param.PrmFilePath);

				//-------------------------------------------------
				// 駆動部
				//-------------------------------------------------
				_wheelNumeric.Text = param.WheelPerimeter.ToString("0.000");
				_rearGearNumeric.Text = param.RearGear.ToString();
				// Perimeter and inner gear ratio use three decimals, e.g. 2.1 shows as "2.100";
				// the gear tooth counts use plain ToString.
				_innerGearRaitoNumeric.Text = param.InnerGear.ToString("0.000");
				_motorGearNumeric.Text = param.MotorGear.ToString();
				{//ライト出力
					// Code 0 shows the full-time text, 1 shows On, and any other value, e.g. 2,
					// shows Off; the 6V row below maps the same way.
					switch (param.MotorLight36V) {
						case 0: _motorLight36VNumeric.Text = cAuto; break;
						case 1: _motorLight36VNumeric.Text = cYes; break;
						default: _motorLight36VNumeric.Text = cNo; break;
					}
					switch (param.MotorLight6V) {
						case 0: _motorLight6VNumeric.Text = cAuto; break;
						case 1: _motorLight6VNumeric.Text = cYes; break;
						default: _motorLight6VNumeric.Text = cNo; break;
					}
				}
				// The three flags map true to On and false to Off.
				_motorStartLightNumeric.Text = param.IsMotorPowerOnLight ? cYes : cNo;
				_motorDDNumeric.Text = param.IsMotorDD ? cYes : cNo;
				_motorDi2Numeric.Text = param.IsMotorDi2 ? cYes : cNo;
				_userMotorMakerInfo1.Text = param.MakerInfo1;
				_motorMakerInfo2.Text = param.MakerInfo2;
				_motorMakerInfo3.Text = param.MakerInfo3;

				//-------------------------------------------------
				// 操作部
				//-------------------------------------------------
				_controlWheelNumeric.Text = param.ControlWheelPerimeter.ToString("0.000");
				_labelBackLightOnNumeric.Text = param.ControlBackLightOn.ToString();
				_labelBackLightOffNumeric.Text = param.ControlBackLightOff.ToString();
				_labelContrastNumeric.Text = param.ControlContrast.ToString();
				// Language, unit and display codes are turned into display text by the control
				// manager.
				_labelLanguageNumeric.Text = _ctrlMng.ConvertControlLanguage(param.ControlLanguage);
				_labelUnitNumeric.Text = _ctrlMng.ConvertControlUnit(param.ControlUnit);
				_labelDisplayTypeNumeric.Text = _ctrlMng.ConvertControlDisplay(param.ControlDisplayType);

				{//時刻値
					// The file time is stored before formatting; a null ControlTime makes .Value
					// throw, which is caught, and the row shows the None text while
					// _prmFileClockTime stays null.
					try {
						//不正値のときには例外
						_prmFileClockTime = param.ControlTime;
						_labelTimeNumeric.Text = param.ControlTime.Value.ToShortTimeString();
					} catch {
						_labelTimeNumeric.Text = cNoData;
					}
					//---------------------------
					// 時刻の非表示調整
					//---------------------------
					var clockVisible = IsClockVisible();
					// Visibility is recomputed here because it depends on the file time just
					// stored.
					ControlColockVisible(clockVisible);
				}
			} catch {
			}
		}

		/// <summary>
		/// メイン画面からの要求を処理する
		/// </summary>
		public void UpdateFunction(object sender, ref RequestEventArgs e) {
			// These three requests only refresh layout and, when no file is loaded, the device
			// values.
			switch (e.EventType) {
				case RequestEventType.Initialize:		    //初期化
				case RequestEventType.Connected:		    //接続
				case RequestEventType.PeripheralLengthWrite://変更
					UpdatePanel();
					break;

				// A device change only moves focus back to maker info 1, and only while this
				// control is visible.
				case RequestEventType.ChangeDevice:
					//表示中なら[メーカ情報１]に戻す
					if (Visible == true) {
						SetActiveControl(_userMotorMakerInfo1);
					}
					break;

				// The result arrives in e.Data and is handled by OnPrmFileLoad.
				case RequestEventType.PeripheralLengthBarcodePrmFileLoad:	// 紐付け検索でPRMファイル読み込んだときまたはエラーの時
					OnPrmFileLoad(ref e);
					break;
				case RequestEventType.PeripheralLengthBarcodeLinkFileSave:
					OnLinkFileSave(ref e);
					break;
				case RequestEventType.Setting:
					OnSetting(ref e);
					break;
				// Any other request type is ignored.
				default:
					break;
			}
		}

		/// <summary>
		/// PRMファイルを読み込んだときの処理
		/// </summary>
		private void OnPrmFileLoad(ref RequestEventArgs e) {
			// Data that is not a ResultParameter is ignored without any message.
			var rslt = e.Data as ResultParameter;
			if (rslt == null) {
				return;
			}

			var notifyMsg = ResourceFactory.GetNoticeStringManager().CreateMain();
			// A cancelled load leaves the labels and the held path unchanged and shows nothing.
			if (rslt.Parameter == ResultParamType.Cancel) {
				//キャンセルのとき素通しする
				return;
			}

			// Every result other than Success or Cancel shows the read-failure error and leaves
			// the labels as they were.
			if (rslt.Parameter != ResultParamType.Success) {
				//PRMファイル読み込みエラー
				var msg = notifyMsg.PeripheralLengthSettingFileReadFail;
				MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			//PRMファイルを読み込んだ値を反映する
			try {
				// A Value that is not a PeripheralLengthParameter updates nothing and shows no
				// message.
				var param = rslt.Value as PeripheralLengthParameter;
				if (param != null) {
					// The success message is shown only after the labels and the PRM path have
					// been updated.
					UpdateControlValue(param);
					//PRM読み込み完了
					var msg = notifyMsg.PeripheralLengthSettingFileReadSuccess;
					MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} catch {
			}
		}

		/// <summary>
		/// 紐付ける処理
		/// </summary>
		private void OnLinkFileSave(ref RequestEventArgs e) {
			// Checks run in order (PRM path, then maker info, then digit range); the first failure
			// writes a result into e.Data and returns, so the caller sees NoFile or
			// ParameterError.
			try {
				Control checkControl = null;             // 不正値があるコントロールが入れられる。最終的に該当コントロールにフォーカス設定する

				var maker1 = _userMotorMakerInfo1.Text;
				var len = maker1.Length;
				// Spinner decimals are cast to int; their values lie within 1–20.
				var start = (int)_barcodeNoStartNumeric.Value;
				var end = (int)_barcodeNoEndNumeric.Value;
				var prmPath = _ctrlMng.PrmFilePath;

				var notifyMsg = ResourceFactory.GetNoticeStringManager().CreateMain();
				// PRMファイルがあるか
				if (string.IsNullOrEmpty(prmPath)) {
					// 紐付けるには検索条件にあったPRMファイルが必要です（PRMファイルがありません）
					var msg = notifyMsg.PeripheralLengthParameterRequiredWarning;
					MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Data = new ResultParameter(ResultParamType.NoFile);
					return;
				}
				// メーカー情報ちゃんと入力されてます？
				if (string.IsNullOrEmpty(maker1)) {
					checkControl = _userMotorMakerInfo1;
				}
				if (checkControl != null) {
					ShowParamErrorMessage();
					e.Data = new ResultParameter(ResultParamType.ParameterError);
					ActiveControl = checkControl;
					return;
				}
				// 文字数チェック
				if (start > len || start > end) {
					// Start is flagged when it exceeds the text length or the end; otherwise end
					// is flagged when it exceeds the length or end - start reaches it. With
					// "ABCDE" (length 5), start 6 or start 3 with end 2 flags start, and start 2
					// with end 7 flags end.
					checkControl = _barcodeNoStartNumeric;
				} else if (end > len || end - start >= len) {
					checkControl = _barcodeNoEndNumeric;
				}
				if (checkControl != null) {
					ShowParamErrorMessage();
					e.Data = new ResultParameter(ResultParamType.ParameterError);
					// Focus moves to the offending control so the user can correct it directly.
					ActiveControl = checkControl;
					return;
				}

				//前輪でなければ後輪
				var mt = Manager.MotorApparatus;
				// Only Front2014 maps to the front entry type; every other motor type is stored as
				// rear.
				BarcodeSettingFileInfo.BarcodeType type = (mt == MotorApparatusType.Front2014) ?
					BarcodeSettingFileInfo.BarcodeType.Front : BarcodeSettingFileInfo.BarcodeType.Rear;

				var result = SaveBarcodeLinkFile(type, prmPath, maker1, start, end);
				// The save result (Success, Failed or Cancel) is handed back to the caller through
				// e.Data.
				e.Data = new ResultParameter(result);
				if (result == ResultParamType.Success) {
					//上書き保存が終了したときには上書き保存完了のメッセージ
					string check = _barcodeSettingInfo.CreateLinkCheckValue(maker1, start, end);
					// The success message appends the check text built from the same maker info
					// and digit range; a Cancel result shows nothing.
					MessageUtil.Show($"{notifyMsg.PeripheralLengthSettingFileWriteSuccess}\n\n{check}", MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else if (result == ResultParamType.Failed) {
					//保存失敗
					MessageUtil.Show(notifyMsg.PeripheralLengthSettingFileWriteFail, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			} catch {
			}
		}

		/// <summary>
		/// 紐付け情報を上書き保存する
		/// </summary>
		private ResultParamType SaveBarcodeLinkFile(BarcodeSettingFileInfo.BarcodeType type, string prmPath, string maker1, int barcodeNoStart, int barcodeNoEnd) {
			//上書き確認
			BarocdeSettingInfo fd = null;
			String oldPath = string.Empty;
			// When an entry with the same type, maker info and digit range exists, fd receives it
			// and only its PRM path is replaced after the user confirms.
			if (_barcodeSettingInfo.IsSameBarcodeValue(type, maker1, barcodeNoStart, barcodeNoEnd, out fd)) {
				//上書き
				var notifyMsg = ResourceFactory.GetNoticeStringManager().CreateMain();
				var result = MessageUtil.Show(notifyMsg.PeripheralLengthBarcodeFileOverWriteQuestion, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
				// Declining the overwrite returns before any in-memory change.
				if (result != DialogResult.OK) {
					return ResultParamType.Cancel;
				}
                // The old path is kept so the entry can be restored if writing fails.
                oldPath = fd.PrmFilePath;
                fd.PrmFilePath = prmPath;
			} else {
				//新規にファイルを追加する
				_barcodeSettingInfo.AddBarcodeValue(type, prmPath, maker1, barcodeNoStart, barcodeNoEnd);
			}

			//紐付けファイルの書き込みを実行する
			var settingFile = new BarcodeSettingFileUtil();
			// The whole setting info is written to Manager.SettingBarcodePath; on failure the
			// overwritten entry gets its old path back, or the newly added entry is deleted, so
			// memory matches the file again.
			if (!settingFile.CreateUpdateXML(Manager.SettingBarcodePath, _barcodeSettingInfo, true)) {
                if(fd!= null)
                {
                    fd.PrmFilePath = oldPath;
                } else
                {
					_barcodeSettingInfo.DeleteBarcodeValue(type, prmPath, maker1, barcodeNoStart, barcodeNoEnd);
				}
				return ResultParamType.Failed;
			}

			return ResultParamType.Success;
		}

		/// <summary>
		/// メーカー情報に有効な値が入力されてないぞ
		/// </summary>
		private void ShowParamErrorMessage() {
			//検索条件として必要なパラメータが未入力の場合入力パラメータの条件を満たしていないため紐づけ不可です（入力Noの正確性確認）
			var notifyMsg = ResourceFactory.GetNoticeStringManager().CreateMain();
			// Shared warning used for both an empty maker info and an invalid digit range.
			var msg = notifyMsg.PeripheralLengthParameterConditionWarning;
			MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// 各種設定の変更を行ったとき
		/// </summary>
		private void OnSetting(ref RequestEventArgs e) {
			var rslt = e.Data as ResultParameter;
			// Only a successful settings change re-evaluates the time row.
			if (rslt == null || rslt.Parameter != ResultParamType.Success) {
				return;
			}
			//---------------------------
			// 時刻の非表示調整
			//---------------------------
			var clockVisible = IsClockVisible();
			ControlColockVisible(clockVisible);
		}

		/// <summary>
		/// 時刻の表示非表示を切り替える
		/// </summary>
		private void ControlColockVisible(bool visible) {
			//---------------------------
			// 時刻の非表示調整
			//---------------------------
			_labelTime.Visible = visible;
			_labelTimeNumeric.Visible = visible;
		}

		/// <summary>
		/// 時刻を表示する必要があるか
		/// </summary>
		/// <returns>true：表示</returns>
		public bool IsClockVisible() {
			// The decision is delegated to the control manager, given the Manager and the time
			// read from the last PRM file, which is null until a file with a valid time loads.
			return _ctrlMng.IsClockVisible(Manager, _prmFileClockTime);
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Releases the component container only when disposing managed resources and it
			// exists, then lets the base class finish.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// コントロールの初期化
		/// </summary>
		private void InitializeComponent() {
			this._motorControllerGroupBox = new GroupBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this._labelMotorMakerInfo1 = new Label();
			this._labelMotorMakerInfo2 = new Label();
			this._labelMotorMakerInfo3 = new Label();
			this._userMotorMakerInfo1 = new FocusTextBox();
			this._motorMakerInfo2 = new Label();
			this._motorMakerInfo3 = new Label();
			this._tableLayoutPanel1 = new TableLayoutPanel();
			this._motorLight36VNumeric = new Label();
			this._motorGearNumeric = new Label();
			this._innerGearRaitoNumeric = new Label();
			this._rearGearNumeric = new Label();
			this._wheelNumeric = new Label();
			this._labelMotorLight36V = new Label();
			this._labelUserInnerGearRatio = new Label();
			this._labelUserRearGear = new Label();
			this._labelUserWheelPerimeter = new Label();
			this._labelUserMotorGear = new Label();
			this._labelMotorUnitUserWheelPerimeter = new Label();
			this._labelUnitUserRearGear = new Label();
			this._labelUnitUserMotorGear = new Label();
			this._labelUnitUserInnerGearRatio = new Label();
			this._labelMotorDD = new Label();
			this._motorDDNumeric = new Label();
			this._labelMotorStartLight = new Label();
			this._motorStartLightNumeric = new Label();
			this._labelMotorLight6V = new Label();
			this._labelMotorDi2 = new Label();
			this._motorLight6VNumeric = new Label();
			this._motorDi2Numeric = new Label();
			this._controlGroupBox = new GroupBox();
			this._tableLayoutPanel2 = new TableLayoutPanel();
			this._labelTimeNumeric = new Label();
			this._labelDisplayTypeNumeric = new Label();
			this._labelUnitNumeric = new Label();
			this._labelLanguageNumeric = new Label();
			this._labelContrastNumeric = new Label();
			this._labelBackLightOffNumeric = new Label();
			this._labelBackLightOnNumeric = new Label();
			this._labelTime = new Label();
			this._labelDisplayType = new Label();
			this._labelUnit = new Label();
			this._labelLanguage = new Label();
			this._labelContrast = new Label();
			this._labelBackLightOff = new Label();
			this._labelBackLightOn = new Label();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this._controlWheelNumeric = new Label();
			this._labelUserControlWheelPerimeter = new Label();
			this._labelUnitUserWheelPerimeter = new Label();
			this._barcodeGroupBox = new GroupBox();
			this._barcodeNoEndNumeric = new CustomNumericUpDown();
			this._barcodeNoStartNumeric = new CustomNumericUpDown();
			this.label1 = new Label();
			this._flowLayoutPanel = new FlowLayoutPanel();
			this._fileLabel = new Label();
			this._fileNameLabel = new Label();
			this._motorControllerGroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this._tableLayoutPanel1.SuspendLayout();
			this._controlGroupBox.SuspendLayout();
			this._tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this._barcodeGroupBox.SuspendLayout();
			((ISupportInitialize)(this._barcodeNoEndNumeric)).BeginInit();
			((ISupportInitialize)(this._barcodeNoStartNumeric)).BeginInit();
			this._flowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// _motorControllerGroupBox
			//
			this._motorControllerGroupBox.BackColor = Color.Honeydew;
			this._motorControllerGroupBox.Controls.Add(this.tableLayoutPanel1);
			this._motorControllerGroupBox.Controls.Add(this._tableLayoutPanel1);
			this._motorControllerGroupBox.Location = new Point(0, 2);
			this._motorControllerGroupBox.Margin = new Padding(0);
			this._motorControllerGroupBox.Name = "_motorControllerGroupBox";
			this._motorControllerGroupBox.Size = new Size(419, 317);
			this._motorControllerGroupBox.TabIndex = 0;
			this._motorControllerGroupBox.TabStop = false;
			this._motorControllerGroupBox.Text = "★駆動部";
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 178F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo3, 1, 2);
			this.tableLayoutPanel1.Location = new Point(5, 242);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.Size = new Size(410, 72);
			this.tableLayoutPanel1.TabIndex = 4;
			//
			// _labelMotorMakerInfo1
			//
			this._labelMotorMakerInfo1.AutoSize = true;
			this._labelMotorMakerInfo1.ForeColor = SystemColors.ControlText;
			this._labelMotorMakerInfo1.Location = new Point(3, 0);
			this._labelMotorMakerInfo1.Name = "_labelMotorMakerInfo1";
			this._labelMotorMakerInfo1.Size = new Size(76, 12);
			this._labelMotorMakerInfo1.TabIndex = 18;
			this._labelMotorMakerInfo1.Text = "★メーカ情報１";
			this._labelMotorMakerInfo1.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelMotorMakerInfo2
			//
			this._labelMotorMakerInfo2.AutoSize = true;
			this._labelMotorMakerInfo2.ForeColor = SystemColors.ControlText;
			this._labelMotorMakerInfo2.Location = new Point(3, 24);
			this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
			this._labelMotorMakerInfo2.Size = new Size(76, 12);
			this._labelMotorMakerInfo2.TabIndex = 20;
			this._labelMotorMakerInfo2.Text = "★メーカ情報２";
			this._labelMotorMakerInfo2.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelMotorMakerInfo3
			//
			this._labelMotorMakerInfo3.AutoSize = true;
			this._labelMotorMakerInfo3.ForeColor = SystemColors.ControlText;
			this._labelMotorMakerInfo3.Location = new Point(3, 48);
			this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
			this._labelMotorMakerInfo3.Size = new Size(76, 12);
			this._labelMotorMakerInfo3.TabIndex = 22;
			this._labelMotorMakerInfo3.Text = "★メーカ情報３";
			this._labelMotorMakerInfo3.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _userMotorMakerInfo1
			//
			this._userMotorMakerInfo1.BackColor = SystemColors.Window;
			this._userMotorMakerInfo1.FocusColor = Color.Pink;
			this._userMotorMakerInfo1.Font = new Font("MS UI Gothic", 11F);
			this._userMotorMakerInfo1.InputLength = 0;
			this._userMotorMakerInfo1.Interval = 300;
			this._userMotorMakerInfo1.IsEnterEvent = true;
			this._userMotorMakerInfo1.Location = new Point(202, 0);
			this._userMotorMakerInfo1.Margin = new Padding(0);
			this._userMotorMakerInfo1.MaxLength = 20;
			this._userMotorMakerInfo1.Name = "_userMotorMakerInfo1";
			this._userMotorMakerInfo1.Size = new Size(178, 22);
			this._userMotorMakerInfo1.TabIndex = 19;
			this._userMotorMakerInfo1.TextAlign = HorizontalAlignment.Right;
			//
			// _motorMakerInfo2
			//
			this._motorMakerInfo2.AutoSize = true;
			this._motorMakerInfo2.Dock = DockStyle.Fill;
			this._motorMakerInfo2.Font = new Font("MS UI Gothic", 11F);
			this._motorMakerInfo2.Location = new Point(205, 24);
			this._motorMakerInfo2.Name = "_motorMakerInfo2";
			this._motorMakerInfo2.Size = new Size(172, 24);
			this._motorMakerInfo2.TabIndex = 21;
			this._motorMakerInfo2.Text = "////";
			this._motorMakerInfo2.TextAlign = ContentAlignment.MiddleRight;
			//
			// _motorMakerInfo3
			//
			this._motorMakerInfo3.AutoSize = true;
			this._motorMakerInfo3.Dock = DockStyle.Fill;
			this._motorMakerInfo3.Font = new Font("MS UI Gothic", 11F);
			this._motorMakerInfo3.Location = new Point(205, 48);
			this._motorMakerInfo3.Name = "_motorMakerInfo3";
			this._motorMakerInfo3.Size = new Size(172, 24);
			this._motorMakerInfo3.TabIndex = 23;
			this._motorMakerInfo3.Text = "////";
			this._motorMakerInfo3.TextAlign = ContentAlignment.MiddleRight;
			//
			// _tableLayoutPanel1
			//
			this._tableLayoutPanel1.BackColor = Color.Transparent;
			this._tableLayoutPanel1.ColumnCount = 3;
			this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 135F));
			this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			this._tableLayoutPanel1.Controls.Add(this._motorLight36VNumeric, 1, 4);
			this._tableLayoutPanel1.Controls.Add(this._motorGearNumeric, 1, 3);
			this._tableLayoutPanel1.Controls.Add(this._innerGearRaitoNumeric, 1, 2);
			this._tableLayoutPanel1.Controls.Add(this._rearGearNumeric, 1, 1);
			this._tableLayoutPanel1.Controls.Add(this._wheelNumeric, 1, 0);
			this._tableLayoutPanel1.Controls.Add(this._labelMotorLight36V, 0, 4);
			this._tableLayoutPanel1.Controls.Add(this._labelUserInnerGearRatio, 0, 2);
			this._tableLayoutPanel1.Controls.Add(this._labelUserRearGear, 0, 1);
			this._tableLayoutPanel1.Controls.Add(this._labelUserWheelPerimeter, 0, 0);
			this._tableLayoutPanel1.Controls.Add(this._labelUserMotorGear, 0, 3);
			this._tableLayoutPanel1.Controls.Add(this._labelMotorUnitUserWheelPerimeter, 2, 0);
			this._tableLayoutPanel1.Controls.Add(this._labelUnitUserRearGear, 2, 1);
			this._tableLayoutPanel1.Controls.Add(this._labelUnitUserMotorGear, 2, 3);
			this._tableLayoutPanel1.Controls.Add(this._labelUnitUserInnerGearRatio, 2, 2);
			this._tableLayoutPanel1.Controls.Add(this._labelMotorDD, 0, 7);
			this._tableLayoutPanel1.Controls.Add(this._motorDDNumeric, 1, 7);
			this._tableLayoutPanel1.Controls.Add(this._labelMotorStartLight, 0, 6);
			this._tableLayoutPanel1.Controls.Add(this._motorStartLightNumeric, 1, 6);
			this._tableLayoutPanel1.Controls.Add(this._labelMotorLight6V, 0, 5);
			this._tableLayoutPanel1.Controls.Add(this._labelMotorDi2, 0, 8);
			this._tableLayoutPanel1.Controls.Add(this._motorLight6VNumeric, 1, 5);
			this._tableLayoutPanel1.Controls.Add(this._motorDi2Numeric, 1, 8);
			this._tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this._tableLayoutPanel1.Location = new Point(5, 20);
			this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
			this._tableLayoutPanel1.RowCount = 10;
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this._tableLayoutPanel1.Size = new Size(410, 216);
			this._tableLayoutPanel1.TabIndex = 3;
			//
			// _motorLight36VNumeric
			//
			this._motorLight36VNumeric.AutoSize = true;
			this._motorLight36VNumeric.Dock = DockStyle.Fill;
			this._motorLight36VNumeric.Font = new Font("MS UI Gothic", 11F);
			this._motorLight36VNumeric.Location = new Point(248, 96);
			this._motorLight36VNumeric.Name = "_motorLight36VNumeric";
			this._motorLight36VNumeric.Size = new Size(129, 24);
			this._motorLight36VNumeric.TabIndex = 13;
			this._motorLight36VNumeric.Text = "////";
			this._motorLight36VNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _motorGearNumeric
			//
			this._motorGearNumeric.AutoSize = true;
			this._motorGearNumeric.Dock = DockStyle.Fill;
			this._motorGearNumeric.Font = new Font("MS UI Gothic", 11F);
			this._motorGearNumeric.Location = new Point(248, 72);
			this._motorGearNumeric.Name = "_motorGearNumeric";
			this._motorGearNumeric.Size = new Size(129, 24);
			this._motorGearNumeric.TabIndex = 10;
			this._motorGearNumeric.Text = "////";
			this._motorGearNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _innerGearRaitoNumeric
			//
			this._innerGearRaitoNumeric.AutoSize = true;
			this._innerGearRaitoNumeric.Dock = DockStyle.Fill;
			this._innerGearRaitoNumeric.Font = new Font("MS UI Gothic", 11F);
			this._innerGearRaitoNumeric.Location = new Point(248, 48);
			this._innerGearRaitoNumeric.Name = "_innerGearRaitoNumeric";
			this._innerGearRaitoNumeric.Size = new Size(129, 24);
			this._innerGearRaitoNumeric.TabIndex = 7;
			this._innerGearRaitoNumeric.Text = "////";
			this._innerGearRaitoNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _rearGearNumeric
			//
			this._rearGearNumeric.AutoSize = true;
			this._rearGearNumeric.Dock = DockStyle.Fill;
			this._rearGearNumeric.Font = new Font("MS UI Gothic", 11F);
			this._rearGearNumeric.Location = new Point(248, 24);
			this._rearGearNumeric.Name = "_rearGearNumeric";
			this._rearGearNumeric.Size = new Size(129, 24);
			this._rearGearNumeric.TabIndex = 4;
			this._rearGearNumeric.Text = "////";
			this._rearGearNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _wheelNumeric
			//
			this._wheelNumeric.AutoSize = true;
			this._wheelNumeric.Dock = DockStyle.Fill;
			this._wheelNumeric.Font = new Font("MS UI Gothic", 11F);
			this._wheelNumeric.Location = new Point(248, 0);
			this._wheelNumeric.Name = "_wheelNumeric";
			this._wheelNumeric.Size = new Size(129, 24);
			this._wheelNumeric.TabIndex = 1;
			this._wheelNumeric.Text = "////";
			this._wheelNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelMotorLight36V
			//
			this._labelMotorLight36V.AutoSize = true;
			this._labelMotorLight36V.Dock = DockStyle.Fill;
			this._labelMotorLight36V.ForeColor = SystemColors.ControlText;
			this._labelMotorLight36V.Location = new Point(3, 96);
			this._labelMotorLight36V.Name = "_labelMotorLight36V";
			this._labelMotorLight36V.Size = new Size(239, 24);
			this._labelMotorLight36V.TabIndex = 12;
			this._labelMotorLight36V.Text = "★ライト出力(36V)";
			this._labelMotorLight36V.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUserInnerGearRatio
			//
			this._labelUserInnerGearRatio.AutoSize = true;
			this._labelUserInnerGearRatio.Dock = DockStyle.Fill;
			this._labelUserInnerGearRatio.ForeColor = SystemColors.ControlText;
			this._labelUserInnerGearRatio.Location = new Point(3, 48);
			this._labelUserInnerGearRatio.Name = "_labelUserInnerGearRatio";
			this._labelUserInnerGearRatio.Size = new Size(239, 24);
			this._labelUserInnerGearRatio.TabIndex = 6;
			this._labelUserInnerGearRatio.Text = "★内装ギア比";
			this._labelUserInnerGearRatio.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUserRearGear
			//
			this._labelUserRearGear.AutoSize = true;
			this._labelUserRearGear.Dock = DockStyle.Fill;
			this._labelUserRearGear.ForeColor = SystemColors.ControlText;
			this._labelUserRearGear.Location = new Point(3, 24);
			this._labelUserRearGear.Name = "_labelUserRearGear";
			this._labelUserRearGear.Size = new Size(239, 24);
			this._labelUserRearGear.TabIndex = 3;
			this._labelUserRearGear.Text = "★リアギア";
			this._labelUserRearGear.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUserWheelPerimeter
			//
			this._labelUserWheelPerimeter.AutoSize = true;
			this._labelUserWheelPerimeter.BackColor = Color.Transparent;
			this._labelUserWheelPerimeter.Dock = DockStyle.Fill;
			this._labelUserWheelPerimeter.ForeColor = SystemColors.ControlText;
			this._labelUserWheelPerimeter.Location = new Point(3, 0);
			this._labelUserWheelPerimeter.Name = "_labelUserWheelPerimeter";
			this._labelUserWheelPerimeter.Size = new Size(239, 24);
			this._labelUserWheelPerimeter.TabIndex = 0;
			this._labelUserWheelPerimeter.Text = "★タイヤ周長";
			this._labelUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUserMotorGear
			//
			this._labelUserMotorGear.AutoSize = true;
			this._labelUserMotorGear.Dock = DockStyle.Fill;
			this._labelUserMotorGear.ForeColor = SystemColors.ControlText;
			this._labelUserMotorGear.Location = new Point(3, 72);
			this._labelUserMotorGear.Name = "_labelUserMotorGear";
			this._labelUserMotorGear.Size = new Size(239, 24);
			this._labelUserMotorGear.TabIndex = 9;
			this._labelUserMotorGear.Text = "★フロントギア";
			this._labelUserMotorGear.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelMotorUnitUserWheelPerimeter
			//
			this._labelMotorUnitUserWheelPerimeter.AutoSize = true;
			this._labelMotorUnitUserWheelPerimeter.Dock = DockStyle.Fill;
			this._labelMotorUnitUserWheelPerimeter.Location = new Point(384, 0);
			this._labelMotorUnitUserWheelPerimeter.Margin = new Padding(4, 0, 0, 0);
			this._labelMotorUnitUserWheelPerimeter.Name = "_labelMotorUnitUserWheelPerimeter";
			this._labelMotorUnitUserWheelPerimeter.Size = new Size(26, 24);
			this._labelMotorUnitUserWheelPerimeter.TabIndex = 2;
			this._labelMotorUnitUserWheelPerimeter.Text = "m";
			this._labelMotorUnitUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUnitUserRearGear
			//
			this._labelUnitUserRearGear.AutoSize = true;
			this._labelUnitUserRearGear.Dock = DockStyle.Fill;
			this._labelUnitUserRearGear.Location = new Point(384, 24);
			this._labelUnitUserRearGear.Margin = new Padding(4, 0, 0, 0);
			this._labelUnitUserRearGear.Name = "_labelUnitUserRearGear";
			this._labelUnitUserRearGear.Size = new Size(26, 24);
			this._labelUnitUserRearGear.TabIndex = 5;
			this._labelUnitUserRearGear.Text = "T";
			this._labelUnitUserRearGear.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUnitUserMotorGear
			//
			this._labelUnitUserMotorGear.AutoSize = true;
			this._labelUnitUserMotorGear.Dock = DockStyle.Fill;
			this._labelUnitUserMotorGear.Location = new Point(384, 72);
			this._labelUnitUserMotorGear.Margin = new Padding(4, 0, 0, 0);
			this._labelUnitUserMotorGear.Name = "_labelUnitUserMotorGear";
			this._labelUnitUserMotorGear.Size = new Size(26, 24);
			this._labelUnitUserMotorGear.TabIndex = 11;
			this._labelUnitUserMotorGear.Text = "T";
			this._labelUnitUserMotorGear.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUnitUserInnerGearRatio
			//
			this._labelUnitUserInnerGearRatio.AutoSize = true;
			this._labelUnitUserInnerGearRatio.Location = new Point(383, 48);
			this._labelUnitUserInnerGearRatio.Name = "_labelUnitUserInnerGearRatio";
			this._labelUnitUserInnerGearRatio.Size = new Size(0, 12);
			this._labelUnitUserInnerGearRatio.TabIndex = 8;
			this._labelUnitUserInnerGearRatio.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelMotorDD
			//
			this._labelMotorDD.AutoSize = true;
			this._labelMotorDD.Dock = DockStyle.Fill;
			this._labelMotorDD.ForeColor = SystemColors.ControlText;
			this._labelMotorDD.Location = new Point(3, 168);
			this._labelMotorDD.Name = "_labelMotorDD";
			this._labelMotorDD.Size = new Size(239, 24);
			this._labelMotorDD.TabIndex = 16;
			this._labelMotorDD.Text = "★DD";
			this._labelMotorDD.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _motorDDNumeric
			//
			this._motorDDNumeric.AutoSize = true;
			this._motorDDNumeric.Dock = DockStyle.Fill;
			this._motorDDNumeric.Font = new Font("MS UI Gothic", 11F);
			this._motorDDNumeric.Location = new Point(248, 168);
			this._motorDDNumeric.Name = "_motorDDNumeric";
			this._motorDDNumeric.Size = new Size(129, 24);
			this._motorDDNumeric.TabIndex = 17;
			this._motorDDNumeric.Text = "////";
			this._motorDDNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelMotorStartLight
			//
			this._labelMotorStartLight.AutoSize = true;
			this._labelMotorStartLight.Dock = DockStyle.Fill;
			this._labelMotorStartLight.ForeColor = SystemColors.ControlText;
			this._labelMotorStartLight.Location = new Point(3, 144);
			this._labelMotorStartLight.Name = "_labelMotorStartLight";
			this._labelMotorStartLight.Size = new Size(239, 24);
			this._labelMotorStartLight.TabIndex = 14;
			this._labelMotorStartLight.Text = "★起動時ライト出力";
			this._labelMotorStartLight.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _motorStartLightNumeric
			//
			this._motorStartLightNumeric.AutoSize = true;
			this._motorStartLightNumeric.Dock = DockStyle.Fill;
			this._motorStartLightNumeric.Font = new Font("MS UI Gothic", 11F);
			this._motorStartLightNumeric.Location = new Point(248, 144);
			this._motorStartLightNumeric.Name = "_motorStartLightNumeric";
			this._motorStartLightNumeric.Size = new Size(129, 24);
			this._motorStartLightNumeric.TabIndex = 15;
			this._motorStartLightNumeric.Text = "////";
			this._motorStartLightNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelMotorLight6V
			//
			this._labelMotorLight6V.AutoSize = true;
			this._labelMotorLight6V.Dock = DockStyle.Fill;
			this._labelMotorLight6V.ForeColor = SystemColors.ControlText;
			this._labelMotorLight6V.Location = new Point(3, 120);
			this._labelMotorLight6V.Name = "_labelMotorLight6V";
			this._labelMotorLight6V.Size = new Size(239, 24);
			this._labelMotorLight6V.TabIndex = 18;
			this._labelMotorLight6V.Text = "★ライト出力(6V)";
			this._labelMotorLight6V.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelMotorDi2
			//
			this._labelMotorDi2.AutoSize = true;
			this._labelMotorDi2.Dock = DockStyle.Fill;
			this._labelMotorDi2.ForeColor = SystemColors.ControlText;
			this._labelMotorDi2.Location = new Point(3, 192);
			this._labelMotorDi2.Name = "_labelMotorDi2";
			this._labelMotorDi2.Size = new Size(239, 20);
			this._labelMotorDi2.TabIndex = 19;
			this._labelMotorDi2.Text = "★Di2";
			this._labelMotorDi2.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _motorLight6VNumeric
			//
			this._motorLight6VNumeric.AutoSize = true;
			this._motorLight6VNumeric.Dock = DockStyle.Fill;
			this._motorLight6VNumeric.Font = new Font("MS UI Gothic", 11F);
			this._motorLight6VNumeric.Location = new Point(248, 120);
			this._motorLight6VNumeric.Name = "_motorLight6VNumeric";
			this._motorLight6VNumeric.Size = new Size(129, 24);
			this._motorLight6VNumeric.TabIndex = 20;
			this._motorLight6VNumeric.Text = "////";
			this._motorLight6VNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _motorDi2Numeric
			//
			this._motorDi2Numeric.AutoSize = true;
			this._motorDi2Numeric.Dock = DockStyle.Fill;
			this._motorDi2Numeric.Font = new Font("MS UI Gothic", 11F);
			this._motorDi2Numeric.Location = new Point(248, 192);
			this._motorDi2Numeric.Name = "_motorDi2Numeric";
			this._motorDi2Numeric.Size = new Size(129, 20);
			this._motorDi2Numeric.TabIndex = 21;
			this._motorDi2Numeric.Text = "////";
			this._motorDi2Numeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _controlGroupBox
			//
			this._controlGroupBox.BackColor = Color.SeaShell;
			this._controlGroupBox.Controls.Add(this._tableLayoutPanel2);
			this._controlGroupBox.Controls.Add(this.tableLayoutPanel3);
			this._controlGroupBox.Location = new Point(422, 2);
			this._controlGroupBox.Margin = new Padding(0);
			this._controlGroupBox.Name = "_controlGroupBox";
			this._controlGroupBox.Size = new Size(455, 372);
			this._controlGroupBox.TabIndex = 2;
			this._controlGroupBox.TabStop = false;
			this._controlGroupBox.Text = "★操作部";
			this._controlGroupBox.Visible = false;
			//
			// _tableLayoutPanel2
			//
			this._tableLayoutPanel2.BackColor = Color.Transparent;
			this._tableLayoutPanel2.ColumnCount = 3;
			this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 205F));
			this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			this._tableLayoutPanel2.Controls.Add(this._labelTimeNumeric, 1, 6);
			this._tableLayoutPanel2.Controls.Add(this._labelDisplayTypeNumeric, 1, 5);
			this._tableLayoutPanel2.Controls.Add(this._labelUnitNumeric, 1, 4);
			this._tableLayoutPanel2.Controls.Add(this._labelLanguageNumeric, 1, 3);
			this._tableLayoutPanel2.Controls.Add(this._labelContrastNumeric, 1, 2);
			this._tableLayoutPanel2.Controls.Add(this._labelBackLightOffNumeric, 1, 1);
			this._tableLayoutPanel2.Controls.Add(this._labelBackLightOnNumeric, 1, 0);
			this._tableLayoutPanel2.Controls.Add(this._labelTime, 0, 6);
			this._tableLayoutPanel2.Controls.Add(this._labelDisplayType, 0, 5);
			this._tableLayoutPanel2.Controls.Add(this._labelUnit, 0, 4);
			this._tableLayoutPanel2.Controls.Add(this._labelLanguage, 0, 3);
			this._tableLayoutPanel2.Controls.Add(this._labelContrast, 0, 2);
			this._tableLayoutPanel2.Controls.Add(this._labelBackLightOff, 0, 1);
			this._tableLayoutPanel2.Controls.Add(this._labelBackLightOn, 0, 0);
			this._tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this._tableLayoutPanel2.Location = new Point(5, 44);
			this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
			this._tableLayoutPanel2.RowCount = 7;
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this._tableLayoutPanel2.Size = new Size(446, 169);
			this._tableLayoutPanel2.TabIndex = 3;
			//
			// _labelTimeNumeric
			//
			this._labelTimeNumeric.AutoSize = true;
			this._labelTimeNumeric.Dock = DockStyle.Fill;
			this._labelTimeNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelTimeNumeric.ForeColor = SystemColors.ControlText;
			this._labelTimeNumeric.Location = new Point(214, 144);
			this._labelTimeNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelTimeNumeric.Name = "_labelTimeNumeric";
			this._labelTimeNumeric.Size = new Size(202, 25);
			this._labelTimeNumeric.TabIndex = 13;
			this._labelTimeNumeric.Text = "////";
			this._labelTimeNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelDisplayTypeNumeric
			//
			this._labelDisplayTypeNumeric.AutoSize = true;
			this._labelDisplayTypeNumeric.Dock = DockStyle.Fill;
			this._labelDisplayTypeNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelDisplayTypeNumeric.ForeColor = SystemColors.ControlText;
			this._labelDisplayTypeNumeric.Location = new Point(214, 120);
			this._labelDisplayTypeNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelDisplayTypeNumeric.Name = "_labelDisplayTypeNumeric";
			this._labelDisplayTypeNumeric.Size = new Size(202, 24);
			this._labelDisplayTypeNumeric.TabIndex = 11;
			this._labelDisplayTypeNumeric.Text = "////";
			this._labelDisplayTypeNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelUnitNumeric
			//
			this._labelUnitNumeric.AutoSize = true;
			this._labelUnitNumeric.Dock = DockStyle.Fill;
			this._labelUnitNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelUnitNumeric.ForeColor = SystemColors.ControlText;
			this._labelUnitNumeric.Location = new Point(214, 96);
			this._labelUnitNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelUnitNumeric.Name = "_labelUnitNumeric";
			this._labelUnitNumeric.Size = new Size(202, 24);
			this._labelUnitNumeric.TabIndex = 9;
			this._labelUnitNumeric.Text = "////";
			this._labelUnitNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelLanguageNumeric
			//
			this._labelLanguageNumeric.AutoSize = true;
			this._labelLanguageNumeric.Dock = DockStyle.Fill;
			this._labelLanguageNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelLanguageNumeric.ForeColor = SystemColors.ControlText;
			this._labelLanguageNumeric.Location = new Point(214, 72);
			this._labelLanguageNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelLanguageNumeric.Name = "_labelLanguageNumeric";
			this._labelLanguageNumeric.Size = new Size(202, 24);
			this._labelLanguageNumeric.TabIndex = 7;
			this._labelLanguageNumeric.Text = "////";
			this._labelLanguageNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelContrastNumeric
			//
			this._labelContrastNumeric.AutoSize = true;
			this._labelContrastNumeric.Dock = DockStyle.Fill;
			this._labelContrastNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelContrastNumeric.ForeColor = SystemColors.ControlText;
			this._labelContrastNumeric.Location = new Point(214, 48);
			this._labelContrastNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelContrastNumeric.Name = "_labelContrastNumeric";
			this._labelContrastNumeric.Size = new Size(202, 24);
			this._labelContrastNumeric.TabIndex = 5;
			this._labelContrastNumeric.Text = "////";
			this._labelContrastNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelBackLightOffNumeric
			//
			this._labelBackLightOffNumeric.AutoSize = true;
			this._labelBackLightOffNumeric.Dock = DockStyle.Fill;
			this._labelBackLightOffNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelBackLightOffNumeric.ForeColor = SystemColors.ControlText;
			this._labelBackLightOffNumeric.Location = new Point(214, 24);
			this._labelBackLightOffNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelBackLightOffNumeric.Name = "_labelBackLightOffNumeric";
			this._labelBackLightOffNumeric.Size = new Size(202, 24);
			this._labelBackLightOffNumeric.TabIndex = 3;
			this._labelBackLightOffNumeric.Text = "////";
			this._labelBackLightOffNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelBackLightOnNumeric
			//
			this._labelBackLightOnNumeric.AutoSize = true;
			this._labelBackLightOnNumeric.Dock = DockStyle.Fill;
			this._labelBackLightOnNumeric.Font = new Font("MS UI Gothic", 11F);
			this._labelBackLightOnNumeric.ForeColor = SystemColors.ControlText;
			this._labelBackLightOnNumeric.Location = new Point(214, 0);
			this._labelBackLightOnNumeric.Margin = new Padding(3, 0, 0, 0);
			this._labelBackLightOnNumeric.Name = "_labelBackLightOnNumeric";
			this._labelBackLightOnNumeric.Size = new Size(202, 24);
			this._labelBackLightOnNumeric.TabIndex = 1;
			this._labelBackLightOnNumeric.Text = "////";
			this._labelBackLightOnNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelTime
			//
			this._labelTime.AutoSize = true;
			this._labelTime.Dock = DockStyle.Fill;
			this._labelTime.ForeColor = SystemColors.ControlText;
			this._labelTime.Location = new Point(3, 144);
			this._labelTime.Name = "_labelTime";
			this._labelTime.Size = new Size(205, 25);
			this._labelTime.TabIndex = 12;
			this._labelTime.Text = "時刻";
			this._labelTime.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelDisplayType
			//
			this._labelDisplayType.AutoSize = true;
			this._labelDisplayType.Dock = DockStyle.Fill;
			this._labelDisplayType.ForeColor = SystemColors.ControlText;
			this._labelDisplayType.Location = new Point(3, 120);
			this._labelDisplayType.Name = "_labelDisplayType";
			this._labelDisplayType.Size = new Size(205, 24);
			this._labelDisplayType.TabIndex = 10;
			this._labelDisplayType.Text = "表示項目";
			this._labelDisplayType.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUnit
			//
			this._labelUnit.AutoSize = true;
			this._labelUnit.Dock = DockStyle.Fill;
			this._labelUnit.ForeColor = SystemColors.ControlText;
			this._labelUnit.Location = new Point(3, 96);
			this._labelUnit.Name = "_labelUnit";
			this._labelUnit.Size = new Size(205, 24);
			this._labelUnit.TabIndex = 8;
			this._labelUnit.Text = "単位";
			this._labelUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelLanguage
			//
			this._labelLanguage.AutoSize = true;
			this._labelLanguage.Dock = DockStyle.Fill;
			this._labelLanguage.ForeColor = SystemColors.ControlText;
			this._labelLanguage.Location = new Point(3, 72);
			this._labelLanguage.Name = "_labelLanguage";
			this._labelLanguage.Size = new Size(205, 24);
			this._labelLanguage.TabIndex = 6;
			this._labelLanguage.Text = "言語";
			this._labelLanguage.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelContrast
			//
			this._labelContrast.AutoSize = true;
			this._labelContrast.Dock = DockStyle.Fill;
			this._labelContrast.ForeColor = SystemColors.ControlText;
			this._labelContrast.Location = new Point(3, 48);
			this._labelContrast.Name = "_labelContrast";
			this._labelContrast.Size = new Size(205, 24);
			this._labelContrast.TabIndex = 4;
			this._labelContrast.Text = "コントラスト";
			this._labelContrast.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelBackLightOff
			//
			this._labelBackLightOff.AutoSize = true;
			this._labelBackLightOff.Dock = DockStyle.Fill;
			this._labelBackLightOff.ForeColor = SystemColors.ControlText;
			this._labelBackLightOff.Location = new Point(3, 24);
			this._labelBackLightOff.Name = "_labelBackLightOff";
			this._labelBackLightOff.Size = new Size(205, 24);
			this._labelBackLightOff.TabIndex = 2;
			this._labelBackLightOff.Text = "輝度";
			this._labelBackLightOff.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelBackLightOn
			//
			this._labelBackLightOn.AutoSize = true;
			this._labelBackLightOn.Dock = DockStyle.Fill;
			this._labelBackLightOn.ForeColor = SystemColors.ControlText;
			this._labelBackLightOn.Location = new Point(3, 0);
			this._labelBackLightOn.Name = "_labelBackLightOn";
			this._labelBackLightOn.Size = new Size(205, 24);
			this._labelBackLightOn.TabIndex = 0;
			this._labelBackLightOn.Text = "輝度（ナイトモード）";
			this._labelBackLightOn.TextAlign = ContentAlignment.MiddleLeft;
			//
			// tableLayoutPanel3
			//
			this.tableLayoutPanel3.BackColor = Color.Transparent;
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 205F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel3.Controls.Add(this._controlWheelNumeric, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this._labelUserControlWheelPerimeter, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this._labelUnitUserWheelPerimeter, 2, 0);
			this.tableLayoutPanel3.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanel3.Location = new Point(5, 20);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel3.Size = new Size(446, 24);
			this.tableLayoutPanel3.TabIndex = 1;
			//
			// _controlWheelNumeric
			//
			this._controlWheelNumeric.AutoSize = true;
			this._controlWheelNumeric.Dock = DockStyle.Fill;
			this._controlWheelNumeric.Font = new Font("MS UI Gothic", 11F);
			this._controlWheelNumeric.Location = new Point(214, 0);
			this._controlWheelNumeric.Margin = new Padding(3, 0, 0, 0);
			this._controlWheelNumeric.Name = "_controlWheelNumeric";
			this._controlWheelNumeric.Size = new Size(202, 24);
			this._controlWheelNumeric.TabIndex = 1;
			this._controlWheelNumeric.Text = "////";
			this._controlWheelNumeric.TextAlign = ContentAlignment.MiddleRight;
			//
			// _labelUserControlWheelPerimeter
			//
			this._labelUserControlWheelPerimeter.AutoSize = true;
			this._labelUserControlWheelPerimeter.Dock = DockStyle.Fill;
			this._labelUserControlWheelPerimeter.ForeColor = SystemColors.ControlText;
			this._labelUserControlWheelPerimeter.Location = new Point(3, 0);
			this._labelUserControlWheelPerimeter.Name = "_labelUserControlWheelPerimeter";
			this._labelUserControlWheelPerimeter.Size = new Size(205, 24);
			this._labelUserControlWheelPerimeter.TabIndex = 0;
			this._labelUserControlWheelPerimeter.Text = "Wheel perimeter";
			this._labelUserControlWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _labelUnitUserWheelPerimeter
			//
			this._labelUnitUserWheelPerimeter.AutoSize = true;
			this._labelUnitUserWheelPerimeter.BackColor = Color.Transparent;
			this._labelUnitUserWheelPerimeter.Dock = DockStyle.Fill;
			this._labelUnitUserWheelPerimeter.Location = new Point(420, 0);
			this._labelUnitUserWheelPerimeter.Margin = new Padding(4, 0, 0, 0);
			this._labelUnitUserWheelPerimeter.Name = "_labelUnitUserWheelPerimeter";
			this._labelUnitUserWheelPerimeter.Size = new Size(26, 24);
			this._labelUnitUserWheelPerimeter.TabIndex = 2;
			this._labelUnitUserWheelPerimeter.Text = "m";
			this._labelUnitUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
			//
			// _barcodeGroupBox
			//
			this._barcodeGroupBox.BackColor = Color.AliceBlue;
			this._barcodeGroupBox.Controls.Add(this._barcodeNoEndNumeric);
			this._barcodeGroupBox.Controls.Add(this._barcodeNoStartNumeric);
			this._barcodeGroupBox.Controls.Add(this.label1);
			this._barcodeGroupBox.Location = new Point(0, 322);
			this._barcodeGroupBox.Name = "_barcodeGroupBox";
			this._barcodeGroupBox.Size = new Size(419, 52);
			this._barcodeGroupBox.TabIndex = 1;
			this._barcodeGroupBox.TabStop = false;
			this._barcodeGroupBox.Text = "★紐付ける桁指定";
			//
			// _barcodeNoEndNumeric
			//
			this._barcodeNoEndNumeric.BackColor = SystemColors.Window;
			this._barcodeNoEndNumeric.CompareSelectColor = Color.Red;
			this._barcodeNoEndNumeric.DefaultValue = null;
			this._barcodeNoEndNumeric.FocusColor = Color.Pink;
			this._barcodeNoEndNumeric.Font = new Font("MS UI Gothic", 11F);
			this._barcodeNoEndNumeric.ImeMode = ImeMode.Disable;
			this._barcodeNoEndNumeric.Location = new Point(239, 18);
			this._barcodeNoEndNumeric.Margin = new Padding(0);
			this._barcodeNoEndNumeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this._barcodeNoEndNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._barcodeNoEndNumeric.Name = "_barcodeNoEndNumeric";
			this._barcodeNoEndNumeric.Size = new Size(100, 22);
			this._barcodeNoEndNumeric.TabIndex = 6;
			this._barcodeNoEndNumeric.TextAlign = HorizontalAlignment.Right;
			this._barcodeNoEndNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// _barcodeNoStartNumeric
			//
			this._barcodeNoStartNumeric.BackColor = SystemColors.Window;
			this._barcodeNoStartNumeric.CompareSelectColor = Color.Red;
			this._barcodeNoStartNumeric.DefaultValue = null;
			this._barcodeNoStartNumeric.FocusColor = Color.Pink;
			this._barcodeNoStartNumeric.Font = new Font("MS UI Gothic", 11F);
			this._barcodeNoStartNumeric.ImeMode = ImeMode.Disable;
			this._barcodeNoStartNumeric.Location = new Point(75, 18);
			this._barcodeNoStartNumeric.Margin = new Padding(0);
			this._barcodeNoStartNumeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this._barcodeNoStartNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._barcodeNoStartNumeric.Name = "_barcodeNoStartNumeric";
			this._barcodeNoStartNumeric.Size = new Size(100, 22);
			this._barcodeNoStartNumeric.TabIndex = 5;
			this._barcodeNoStartNumeric.TextAlign = HorizontalAlignment.Right;
			this._barcodeNoStartNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// label1
			//
			this.label1.Font = new Font("MS UI Gothic", 10F);
			this.label1.Location = new Point(194, 18);
			this.label1.Margin = new Padding(4, 0, 0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(26, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "-";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			//
			// _flowLayoutPanel
			//
			this._flowLayoutPanel.Anchor = AnchorStyles.Top;
			this._flowLayoutPanel.Controls.Add(this._fileLabel);
			this._flowLayoutPanel.Controls.Add(this._fileNameLabel);
			this._flowLayoutPanel.Location = new Point(5, 380);
			this._flowLayoutPanel.Name = "_flowLayoutPanel";
			this._flowLayoutPanel.Size = new Size(872, 24);
			this._flowLayoutPanel.TabIndex = 6;
			//
			// _fileLabel
			//
			this._fileLabel.Anchor = AnchorStyles.Top;
			this._fileLabel.AutoSize = true;
			this._fileLabel.Location = new Point(3, 0);
			this._fileLabel.Name = "_fileLabel";
			this._fileLabel.Size = new Size(51, 12);
			this._fileLabel.TabIndex = 0;
			this._fileLabel.Text = "ファイル名";
			//
			// _fileNameLabel
			//
			this._fileNameLabel.AutoSize = true;
			this._fileNameLabel.Location = new Point(67, 1);
			this._fileNameLabel.Margin = new Padding(10, 1, 0, 0);
			this._fileNameLabel.Name = "_fileNameLabel";
			this._fileNameLabel.Padding = new Padding(0, 1, 0, 0);
			this._fileNameLabel.Size = new Size(11, 13);
			this._fileNameLabel.TabIndex = 1;
			this._fileNameLabel.Text = "-";
			//
			// EntryPeripheralLengthCenter2016
			//
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this._flowLayoutPanel);
			this.Controls.Add(this._barcodeGroupBox);
			this.Controls.Add(this._motorControllerGroupBox);
			this.Controls.Add(this._controlGroupBox);
			this.Font = new Font("MS UI Gothic", 9F);
			this.Margin = new Padding(0);
			this.Name = "EntryPeripheralLengthCenter2016";
			this.Size = new Size(882, 405);
			this.Load += new EventHandler(this.PeripheralLength_Load);
			this._motorControllerGroupBox.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this._tableLayoutPanel1.ResumeLayout(false);
			this._tableLayoutPanel1.PerformLayout();
			this._controlGroupBox.ResumeLayout(false);
			this._tableLayoutPanel2.ResumeLayout(false);
			this._tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this._barcodeGroupBox.ResumeLayout(false);
			((ISupportInitialize)(this._barcodeNoEndNumeric)).EndInit();
			((ISupportInitialize)(this._barcodeNoStartNumeric)).EndInit();
			this._flowLayoutPanel.ResumeLayout(false);
			this._flowLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
