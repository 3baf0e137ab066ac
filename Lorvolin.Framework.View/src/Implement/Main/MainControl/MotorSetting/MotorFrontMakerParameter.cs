/*
 * Shows a read-only table of motor maker data (production date, unit and serial numbers, software
 * version, wheel size, gear ratio, counters, running time, distance and temperatures), laid out in
 * the designer partial. The host sets Manager before the control loads. Load passes Manager to the
 * function helper and the control manager, then clears the panel and fills it. InitializeResource
 * writes the captions and unit texts, and both ClearPanel and UpdatePanel run it before asking the
 * control manager to reset or refresh the values. UpdateFunction handles request events and then
 * forwards each one to the function helper.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;
using System.Windows.Forms.DataVisualization.Charting;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
	/// <summary>
	/// モータ設定情報を内容を表示するコントロールクラスです。
	/// </summary>
    public partial class MotorFrontMakerParameter : UserControl, IMotorControl
	{
		/// <summary>
		/// モータ設定情報の表示に使用するメソッドの定義クラス
		/// </summary>
		private MotorParameterFunction _function;

		/// <summary>
		/// 各コントロールの管理クラス
		/// </summary>
		private MoterSettingCtrlManager _ctrlMng;

		/// <summary>
		/// ラベルのクリアに使用するクラス
		/// </summary>
		private FontUtil _fontUtil;

		/// <summary>
		/// 機能管理クラスを取得または設定します。<para/>
		/// 機能管理クラスは、デリゲートを介してメソッド呼び出しをする際に使用します。
		/// </summary>
		/// <value>指定された機能管理クラスを <see cref="FunctionManager"/> として返します。</value>
		public FunctionManager Manager
		{
			get;
			set;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MotorFrontMakerParameter()
		{
			this.InitializeComponent();
			_function = new MotorParameterFunction();
			// The control manager gets this control and MotorDataType.Normal here, but its Manager
			// stays unset until the Load handler copies it in.
			_ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Normal);
		}

		/// <summary>
		/// Manager is copied to both helpers before ClearPanel and InitializePanel, because those
		/// two return early while Manager is null. Any exception is swallowed, so the labels keep
		/// whatever text they had when it was thrown.
		/// </summary>
		private void MotorParameter_Load(object sender, EventArgs e)
		{
			try
			{
				_function.Manager = this.Manager;
				_ctrlMng.Manager = this.Manager;
				// Clearing comes first so captions and controls are reset, and InitializePanel
				// then refreshes or clears again according to the mode.
				this.ClearPanel();
				this.InitializePanel();
			}
			catch
			{
				//なにもしない
			}
		}

		/// <summary>
		/// リソースの初期化を行います
		/// </summary>
		public void InitializeResource()
		{
			try
			{
				// A new FontUtil is created on each call, so every caller re-applies fonts to all
				// controls before the small unit font goes on the power-on count.
				_fontUtil = new FontUtil(this);
				_fontUtil.InitializeAllControlFont(this);
				_fontUtil.SetUnitSmallFont(_labelUnitPowerOnTimes);

				// For a Japanese LCID every caption gets two leading spaces, so a caption X
				// becomes "  X". Other languages get no prefix.
				string prefixSpace = "";
				if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
				{
					prefixSpace = "  ";
				}

				IMainAreaString mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();

				_labelProductionDate.Text = prefixSpace + mainString.MotorProductionDate;
				_labelUnitNo.Text = prefixSpace + mainString.MotorUnitNo;
				_labelSerialNo.Text = prefixSpace + mainString.MotorSerialNo;
				_labelSoftVersion.Text = prefixSpace + mainString.MotorSoftVersion;
				_labelWheelSize.Text = prefixSpace + mainString.MotorWheelSize;
				_labelGearRatio.Text = prefixSpace + mainString.MotorGearRatio;
				_labelPowerOnTimes.Text = prefixSpace + mainString.MotorPowerOnTimes;
				_labelTotalDistance.Text = prefixSpace + mainString.MotorTotalDistance;
				_labelMotorOnTime.Text = prefixSpace + mainString.MotorMotorOnTime;
				_labelFet3MaxTmp.Text = prefixSpace + mainString.MotorFet3MaxTmp;
				_labelFet3LimitStartTmp.Text = prefixSpace + mainString.MotorFet3LimitStartTmp;
				_labelFet6MaxTmp.Text = prefixSpace + mainString.MotorFet6MaxTmp;
				_labelFet6LimitStartTmp.Text = prefixSpace + mainString.MotorFet6LimitStartTmp;
				_labelMotorMaxTmp.Text = prefixSpace + mainString.MotorMotorMaxTmp;
				_labelMotorLimitStartTmp.Text = prefixSpace + mainString.MotorMotorLimitStartTmp;

				// Labels for dates, numbers, version and gear ratio get unitString.Nothing, wheel
				// size gets Mm and the power-on count gets Times.
				_labelUnitProductionDate.Text = unitString.Nothing;
				_labelUnitUnitNo.Text = unitString.Nothing;
				_labelUnitSerialNo.Text = unitString.Nothing;
				_labelUnitSoftVersion.Text = unitString.Nothing;
                _labelUnitWheelSize.Text = unitString.Mm;
				_labelUnitGearRatio.Text = unitString.Nothing;
                _labelUnitPowerOnTimes.Text = unitString.Times;

				// Mile picks the mile unit text and the small font. Any other setting picks Km and
				// the normal font, and setting the font in both branches undoes an earlier small
				// font.
				bool isMile = (this.Manager.AppDistanceUnitType == ControlUnitType.Mile);
                string totalDistanceUnit = (isMile) ? unitString.Mile : unitString.Km;
                _labelUnitTotalDistance.Text = totalDistanceUnit;

				//総走行距離は、mile単位の場合小さなフォントで表示する
				if (isMile)
				{
					_fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
				}
				else
				{
					_fontUtil.SetNormalFont(_labelUnitTotalDistance);
				}

                _labelUnitMotorOnTime.Text = unitString.Minute;

				//温度の表示
				bool isF = (this.Manager.AppTemperatureType == TemperatureType.Fahrenheit);
				// All six temperature rows share one unit, TemperatureF for Fahrenheit and
				// unitString.Temperature otherwise.
				string tempUnit = (isF) ? unitString.TemperatureF : unitString.Temperature;
				_labelUnitFet3MaxTmp.Text = tempUnit;
				_labelUnitFet3LimitStartTmp.Text = tempUnit;
				_labelUnitFet6MaxTmp.Text = tempUnit;
				_labelUnitFet6LimitStartTmp.Text = tempUnit;
				_labelUnitMotorMaxTmp.Text = tempUnit;
				_labelUnitMotorLimitStartTmp.Text = tempUnit;
			}
			catch
			{
				//なにもしない
			}
		}

		/// <summary>
		/// パネルの表示をクリアします。
		/// </summary>
		public void ClearPanel()
		{
			// InitializeResource reads unit settings from Manager, so this returns without doing
			// anything while Manager is null.
			if (this.Manager == null)
			{
				return;
			}

			//リソースの初期化
			this.InitializeResource();

			//コントロールの初期化
			_ctrlMng.InitCtrl();
		}

		/// <summary>
		/// パネルの表示を更新します。
		/// </summary>
		public void InitializePanel()
		{
			if (this.Manager == null)
			{
				return;
			}

			// The two diagnosis result modes and History load data through UpdatePanel. The
			// preparation and three mismatch modes clear the panel. Any other mode leaves the
			// display unchanged.
			ApplicationMode mode = this.Manager.ApplicationMode;
			if ((mode == ApplicationMode.DignosisComplete) ||
				(mode == ApplicationMode.DignosisFailed) ||
				(mode == ApplicationMode.History)) 
			{
				//タブ選択時

				//更新処理を行います。
				this.UpdatePanel();
			}
			else if ((mode == ApplicationMode.DignosisPrepare) ||
					 (mode == ApplicationMode.MismatchApparatus) ||
					 (mode == ApplicationMode.MismatchApplication) ||
					 (mode == ApplicationMode.MismatchPeripheralLength))
			{
				//その他モード時
				this.ClearPanel();
			}
		}

		/// <summary>
		/// パネルを閉じる際の処理を行います。
		/// </summary>
		public void ClosePanel()
		{
			//処理なし
		}

		/// <summary>
		/// コントロールの表示内容を更新します。
		/// </summary>
		public void UpdatePanel()
		{
			//リソースの初期化
			this.InitializeResource();

			//コントロールの表示内容の更新
			_ctrlMng.UpdateCtrl();
		}

		/// <summary>
		/// メソッド呼び出し要求を受けて、各メソッドを実行します。
		/// </summary>
		/// <param name="sender">呼び出し要求オブジェクト</param>
		/// <param name="e">呼び出しパラメータ</param>
		public void UpdateFunction(object sender, ref RequestEventArgs e)
		{
			// When the firmware update ends, InitializePanel runs again and the current mode
			// decides whether the panel refreshes or clears.
			if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
			{
				//モータファーム更新が完了した場合は、パネルの更新を行う。
				this.InitializePanel();
			}

			// When a parameter write ends, the panel refreshes only in the diagnosis complete or
			// failed modes, not in History.
			if (e.EventType == RequestEventType.MotorParameterWriteEnd && this.Manager != null)
			{
				//モータパラメータ書き込みが完了した場合は
				//画面表示中の場合のみ、更新を行う
				ApplicationMode mode = this.Manager.ApplicationMode;
				if ((mode == ApplicationMode.DignosisComplete) ||
					(mode == ApplicationMode.DignosisFailed))
				{
					this.UpdatePanel();
				}
			}

			// Every event, including the two handled above, is then passed to the function helper.
			if (_function != null)
			{
				//要求メソッドの実施を行います。
				_function.UpdateFunction(sender, ref e);
			}
		}


	}
}
