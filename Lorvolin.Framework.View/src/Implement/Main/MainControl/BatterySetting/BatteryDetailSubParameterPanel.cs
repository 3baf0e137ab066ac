/*
 * Builds two striped tables of labels in code: an alarm table of six items across the current
 * state and two past states, and a table of 22 occurrence counts. Each value label gets a name
 * built from the key arrays, and the BatterySettingCtrlManager created on this panel fills or
 * clears those labels by name. The constructor builds the controls, creates the manager, then sets
 * fonts and captions and clears the values. Load hands Manager to the control manager, and
 * InitializePanel chooses update or clear from the application mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Parts.Panel;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.BatterySetting
{
    /// <summary>
    /// バッテリ異常詳細(拡張ビュー)画面。アラーム時のアドレス・値・温度(現在/過去1/過去2)と
    /// 各異常の発生回数を表示する。表示値は BatterySettingCtrlManager がコントロール名で設定する。
    /// </summary>
    public class BatteryDetailSubParameterPanel : UserControl, IBatteryPanel, IMainPanel, IBaseFunction
    {
        #region Field

        /// <summary>アラーム情報の列(BatterySettingCtrlManager のラベル名の接尾辞)</summary>
        private static readonly string[] StateSuffixes = { "Now", "Old1", "Old2" };

        /// <summary>アラーム情報の行(ラベル名の中間部)</summary>
        private static readonly string[] AlarmKeys = { "ErrAddress", "ErrValue", "CellTemp1", "CellTemp2", "MainFETTemp", "SubFETTemp" };

        /// <summary>発生回数の行(ラベル名 _labelValue{key}Times)</summary>
        private static readonly string[] TimesKeys =
        {
            "DataRomErr", "EEPRomErr", "OverCharge2", "CurMeasurementCircuit", "OverCharge1", "ChargeExcessVoltage",
            "ChargeTimeout", "ElectricDischargeShortCircuit", "ElectricDischarge", "ChargeOverCurrent2", "ChargeOverCurrent1",
            "ChargeCurrentErr", "BatteryThermoOpen", "MainFetThermoOpen", "SubFetThermoOpen", "BatteryHighTemperature",
            "MainFetHighTemperature", "SubFetHighTemperature", "BatteryBalanceErr", "AttestationErr", "BatteryWait", "OverDischarge",
        };

        /// <summary>バッテリ・検査画面、画面更新に関するコントロール管理</summary>
        private BatterySettingCtrlManager _ctrlMng;
        /// <summary>フォントリソース</summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// These fields keep the header, alarm caption and count caption labels so
        /// InitializeResource can set their text; value labels are reached only through their
        /// names.
        /// </summary>
        private StripedTableLayoutPanel _stripedTableLayoutPanelAlarm;
        private StripedTableLayoutPanel _stripedTableLayoutPanelTimes;
        private Label[] _labelState;
        private Label[] _labelAlarm;
        private Label[] _labelTimes;

        #endregion

        #region Constructor

        /// <summary>
        /// 初期化
        /// </summary>
        public BatteryDetailSubParameterPanel()
        {
            // The controls must exist before the manager is built on this panel and before
            // InitializeResource writes captions into the label arrays.
            InitializeComponent();
            _ctrlMng = new BatterySettingCtrlManager(this);
            InitializeResource();
        }

        /// <summary>
        /// The alarm table has 4 columns and 7 rows (a header plus six items) and measures 810 x
        /// 154 px. The count table starts at y = (6 + 2) x 22 = 176, one 22 px row below it, and
        /// measures 490 x 484 px for its 22 rows. That table reaches past the 592 px panel height,
        /// which AutoScroll covers. Value labels get names such as _labelValueErrAddressNow and
        /// _labelValueDataRomErrTimes, and these names are the only link to the manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // アラーム情報: 見出し行 + 6行 x (項目名, 現在, 過去1, 過去2)
            this._stripedTableLayoutPanelAlarm = CreateTable("_stripedTableLayoutPanelAlarm", StateSuffixes.Length + 1, AlarmKeys.Length + 1, new Point(0, 0));
            this._labelState = new Label[StateSuffixes.Length];
            for (int c = 0; c < StateSuffixes.Length; c++)
            {
                this._labelState[c] = CreateLabel("_labelState" + StateSuffixes[c], ContentAlignment.MiddleCenter);
                this._stripedTableLayoutPanelAlarm.Controls.Add(this._labelState[c], c + 1, 0);
            }
            this._labelAlarm = new Label[AlarmKeys.Length];
            for (int r = 0; r < AlarmKeys.Length; r++)
            {
                this._labelAlarm[r] = CreateLabel("_label" + AlarmKeys[r], ContentAlignment.MiddleLeft);
                this._stripedTableLayoutPanelAlarm.Controls.Add(this._labelAlarm[r], 0, r + 1);
                for (int c = 0; c < StateSuffixes.Length; c++)
                {
                    Label value = CreateLabel("_labelValue" + AlarmKeys[r] + StateSuffixes[c], ContentAlignment.MiddleCenter);
                    this._stripedTableLayoutPanelAlarm.Controls.Add(value, c + 1, r + 1);
                }
            }

            // 発生回数: 22行 x (項目名, 回数)
            this._stripedTableLayoutPanelTimes = CreateTable("_stripedTableLayoutPanelTimes", 2, TimesKeys.Length, new Point(0, (AlarmKeys.Length + 2) * 22));
            this._labelTimes = new Label[TimesKeys.Length];
            for (int r = 0; r < TimesKeys.Length; r++)
            {
                this._labelTimes[r] = CreateLabel("_label" + TimesKeys[r] + "Times", ContentAlignment.MiddleLeft);
                this._stripedTableLayoutPanelTimes.Controls.Add(this._labelTimes[r], 0, r);
                this._stripedTableLayoutPanelTimes.Controls.Add(CreateLabel("_labelValue" + TimesKeys[r] + "Times", ContentAlignment.MiddleRight), 1, r);
            }

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._stripedTableLayoutPanelAlarm);
            this.Controls.Add(this._stripedTableLayoutPanelTimes);
            this.Name = "BatteryDetailSubParameterPanel";
            this.Size = new Size(834, 592);
            this.Load += new EventHandler(this.BatteryDetailSubParameterPanel_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Column 0 is 330 px wide and every other column 160 px, with 22 px rows. The size is
        /// therefore 330 + 160 x (columns - 1) wide and 22 x rows high, which gives 810 px for 4
        /// columns.
        /// </summary>
        private static StripedTableLayoutPanel CreateTable(string name, int columns, int rows, Point location)
        {
            StripedTableLayoutPanel table = new StripedTableLayoutPanel();
            table.Anchor = AnchorStyles.Top;
            table.ColumnCount = columns;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 330F));
            for (int c = 1; c < columns; c++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            }
            table.RowCount = rows;
            for (int r = 0; r < rows; r++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            }
            table.Location = location;
            table.Name = name;
            table.Size = new Size(330 + 160 * (columns - 1), 22 * rows);
            table.StripedBrush = Brushes.WhiteSmoke;
            return table;
        }

        /// <summary>
        /// Each label fills its table cell, so text placement inside the cell comes from TextAlign
        /// alone.
        /// </summary>
        private static Label CreateLabel(string name, ContentAlignment align)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Name = name;
            label.TextAlign = align;
            return label;
        }

        #endregion

        #region IBatteryPanel/IMainPanel メンバ

        /// <summary>
        /// 管理クラス。Load で _ctrlMng に渡す。
        /// </summary>
        public FunctionManager Manager
        {
            get;
            set;
        }

        #endregion

        #region Method

        /// <summary>
        /// Main画面ロードイベントハンドラ
        /// </summary>
        private void BatteryDetailSubParameterPanel_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor has already cleared the panel; until then the
            // control manager has no FunctionManager. Any exception here is swallowed.
            try
            {
                //FunctrionManagerの紐付け
                _ctrlMng.Manager = this.Manager;
            }
            catch { }
        }

        /// <summary>
        /// リソースの読み込み
        /// </summary>
        public void InitializeResource()
        {
            // Fonts are applied before captions. If any step throws, the captions after it keep no
            // text, but the clear below still runs.
            try
            {
                _fontUtil = new FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);

                IMainAreaString rs = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                // This follows the order of StateSuffixes, so column 1 is the current state and
                // columns 2 and 3 the past states.
                string[] states = { rs.BatteryStateNow, rs.BatteryStateOld1, rs.BatteryStateOld2 };
                for (int c = 0; c < states.Length; c++)
                {
                    _labelState[c].Text = states[c];
                }

                // The order must follow AlarmKeys row by row.
                string[] alarms = { rs.BatteryDetailErrAddress, rs.BatteryDetailErrValue, rs.BatteryDetailCell1Temp,
                                    rs.BatteryDetailCell2Temp, rs.BatteryDetailMainFETTemp, rs.BatteryDetailSubFETTemp };
                for (int r = 0; r < alarms.Length; r++)
                {
                    _labelAlarm[r].Text = alarms[r];
                }

                // TimesKeys と同じ順
                string[] times =
                {
                    rs.BatteryDataRomErrTimes, rs.BatteryEEPRomErrTimes, rs.BatteryOverCharge2Times, rs.BatteryCurMeasurementCircuitTimes,
                    rs.BatteryOverCharge1Times, rs.BatteryChargeExcessVoltageTimes, rs.BatteryPreliminaryChargeTimeoutTimes,
                    rs.BatteryElectricDischargeShortCircuitTimes, rs.BatteryElectricDischargeTimes, rs.BatteryChargeOverCurrent2Times,
                    rs.BatteryChargeOverCurrent1Times, rs.BatteryChargeCurrentErrTimes, rs.BatteryBatteryThermoOpenTimes,
                    rs.BatteryMainFetThermoOpenTimes, rs.BatterySubFetThermoOpenTimes, rs.BatteryBatteryHighTemperatureTimes,
                    rs.BatteryMainFetHighTemperatureTimes, rs.BatterySubFetHighTemperatureTimes, rs.BatteryBatteryBalanceErrTimes,
                    rs.BatteryAttestationErrTimes, rs.BatteryBatteryWaitTimes, rs.BatteryOverDischargeTimes,
                };
                // times must keep the 22 entries of TimesKeys in the same order; a longer array
                // would throw inside the try when it reaches the first missing label.
                for (int r = 0; r < times.Length; r++)
                {
                    _labelTimes[r].Text = times[r];
                }
            }
            catch
            {
            }

            //パネルクリア
            ClearPanel();
        }

        /// <summary>
        /// パネル表示クリア(初期化)
        /// </summary>
        private void ClearPanel()
        {
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// パネル初期化(BatteryDetailMainParameterPanel と同じモード判定)
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager there is no mode to check, so nothing is updated or cleared.
            if (this.Manager == null)
            {
                return;
            }

            // A finished diagnosis, a failed diagnosis and history show results, preparation
            // clears the panel, and every other mode leaves the display as it is.
            if (this.Manager.ApplicationMode == ApplicationMode.DignosisComplete ||
                this.Manager.ApplicationMode == ApplicationMode.DignosisFailed ||
                this.Manager.ApplicationMode == ApplicationMode.History)
            {
                //結果表示
                UpdatePanel();
            }
            else if (this.Manager.ApplicationMode == ApplicationMode.DignosisPrepare)
            {
                //クリア
                ClearPanel();
            }
        }

        /// <summary>
        /// パネル終了処理
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネル表示更新
        /// </summary>
        public void UpdatePanel()
        {
            // Filling the labels is left entirely to the control manager.
            _ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// パネルの機能更新イベントハンドラ
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        #endregion
    }
}
