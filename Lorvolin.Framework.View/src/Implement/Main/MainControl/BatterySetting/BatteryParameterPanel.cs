/*
 * Builds one two-column striped table in code from Items, with a caption label and a value label
 * for each of the 31 rows. Value labels are named _labelValue plus the item key, and the
 * BatterySettingCtrlManager built on this panel fills or clears them by that name. Captions come
 * from the string resource through each item's lambda. Load passes Manager on to the control
 * manager, and InitializePanel updates or clears according to the application mode. The maker and
 * store subclasses reuse all of this unchanged.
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
    /// バッテリ状態(共通タブ)画面。パック情報・容量・電圧・温度・使用回数を表示する。
    /// 表示値は BatterySettingCtrlManager がコントロール名(_labelValue{項目})で設定し、
    /// 保守/メーカー/店舗による表示の違い(容量判定など)も BatterySettingCtrlManager が受け持つ。
    /// </summary>
    public class BatteryParameterPanel : UserControl, IBatteryPanel, IMainPanel, IBaseFunction
    {
        #region Field

        /// <summary>表示項目: ラベル名の項目部と見出し(BatterySettingCtrlManager.InitParameterPanel の順)</summary>
        private static readonly Tuple<string, Func<IMainAreaString, string>>[] Items =
        {
            Item("BatteryPackProductionDate", rs => rs.BatteryBatteryPackProductionDate),
            Item("PackNo", rs => rs.BatteryPackNo),
            Item("HWVersion", rs => rs.BatteryHWVersion),
            Item("SoftVersion", rs => rs.BatterySoftVersion),
            Item("BatteryRSOC", rs => rs.BatteryBatteryRSOC),
            Item("Degradation", rs => rs.BatteryDegradation),
            Item("EducationCapacity", rs => rs.BatteryEducationCapacity),
            Item("DesignCapacity", rs => rs.BatteryDesignCapacity),
            Item("LimitCapacity", rs => rs.BatteryLimitCapacity),
            Item("PackVolt", rs => rs.BatteryPackVolt),
            Item("PackVoltMax", rs => rs.BatteryPackVoltMax),
            Item("PackVoltMin", rs => rs.BatteryPackVoltMin),
            Item("CellVoltMax", rs => rs.BatteryCellVoltMax),
            Item("CellVoltMin", rs => rs.BatteryCellVoltMin),
            Item("CellTemperature1", rs => rs.BatteryCellTemperature1),
            Item("CellTemperature2", rs => rs.BatteryCellTemperature2),
            Item("CellTemperatureMax", rs => rs.BatteryCellTemperatureMax),
            Item("CellTemperatureMin", rs => rs.BatteryCellTemperatureMin),
            Item("MainFETTemperature", rs => rs.BatteryMainFETTemperature),
            Item("SubFETTemperature", rs => rs.BatterySubFETTemperature),
            Item("MainFETTemperatureMax", rs => rs.BatteryMainFETTemperatureMax),
            Item("MainFETTemperatureMin", rs => rs.BatteryMainFETTemperatureMin),
            Item("SubFETTemperatureMax", rs => rs.BatterySubFETTemperatureMax),
            Item("SubFETTemperatureMin", rs => rs.BatterySubFETTemperatureMin),
            Item("TotalTime", rs => rs.BatteryTotalTime),
            Item("OperatingTime", rs => rs.BatteryOperatingTime),
            Item("DischargeCycleNum", rs => rs.BatteryDischargeCycleNum),
            Item("FullChargingNum", rs => rs.BatteryFullChargingNum),
            Item("EducationNum", rs => rs.BatteryEducationNum),
            Item("SetChargerNum", rs => rs.BatterySetChargerNum),
            Item("InVehicleNum", rs => rs.BatteryInVehicleNum),
        };

        /// <summary>バッテリ・検査画面、画面更新に関するコントロール管理</summary>
        private BatterySettingCtrlManager _ctrlMng;
        /// <summary>フォントリソース</summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// Only the caption labels are kept in an array; value labels are reached by name.
        /// </summary>
        private StripedTableLayoutPanel _stripedTableLayoutPanel;
        private Label[] _labelCaption;

        #endregion

        #region Constructor

        /// <summary>
        /// 初期化
        /// </summary>
        public BatteryParameterPanel()
        {
            // Order matters: the labels must exist before the manager is built on this panel and
            // before the captions are written.
            InitializeComponent();
            _ctrlMng = new BatterySettingCtrlManager(this);
            InitializeResource();
        }

        /// <summary>
        /// Shortens each Items entry to a key and a caption selector, so adding a row takes a
        /// single new entry whose key names both labels.
        /// </summary>
        private static Tuple<string, Func<IMainAreaString, string>> Item(string key, Func<IMainAreaString, string> caption)
        {
            return Tuple.Create(key, caption);
        }

        /// <summary>
        /// Rows are 18 px high, so 31 items give a 580 x 558 px table placed 120 px from the left;
        /// it fits the 592 px panel, and AutoScroll covers a longer list. The row for the key
        /// PackVolt gets the labels _labelPackVolt and _labelValuePackVolt.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this._stripedTableLayoutPanel = new StripedTableLayoutPanel();
            this._stripedTableLayoutPanel.Anchor = AnchorStyles.Top;
            this._stripedTableLayoutPanel.ColumnCount = 2;
            this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 330F));
            this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this._stripedTableLayoutPanel.RowCount = Items.Length;
            this._stripedTableLayoutPanel.Location = new Point(120, 0);
            this._stripedTableLayoutPanel.Name = "_stripedTableLayoutPanel";
            this._stripedTableLayoutPanel.Size = new Size(580, 18 * Items.Length);
            this._stripedTableLayoutPanel.StripedBrush = Brushes.WhiteSmoke;

            this._labelCaption = new Label[Items.Length];
            for (int r = 0; r < Items.Length; r++)
            {
                this._stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
                this._labelCaption[r] = CreateLabel("_label" + Items[r].Item1, ContentAlignment.MiddleLeft);
                this._stripedTableLayoutPanel.Controls.Add(this._labelCaption[r], 0, r);
                this._stripedTableLayoutPanel.Controls.Add(CreateLabel("_labelValue" + Items[r].Item1, ContentAlignment.MiddleLeft), 1, r);
            }

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._stripedTableLayoutPanel);
            this.Name = "BatteryParameterPanel";
            this.Size = new Size(834, 592);
            this.Load += new EventHandler(this.BatteryParameterPanel_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Labels fill their cells; caption and value labels come from this same helper and differ
        /// only in name and alignment.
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
            // Manager stays null until the host sets it, and InitializePanel does nothing while it
            // is null.
            get;
            set;
        }

        #endregion

        #region Method

        /// <summary>
        /// Main画面ロードイベントハンドラ
        /// </summary>
        private void BatteryParameterPanel_Load(object sender, EventArgs e)
        {
            // At Load the control manager receives the FunctionManager; the constructor has
            // already cleared the values before this. Exceptions are swallowed.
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
            // If the font setup or a caption lookup throws, the later captions stay blank, but
            // ClearPanel below still runs.
            try
            {
                _fontUtil = new FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);

                IMainAreaString rs = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                for (int r = 0; r < Items.Length; r++)
                {
                    // Each item's lambda picks its own caption from the resource, so each caption
                    // stays paired with its key by row.
                    _labelCaption[r].Text = Items[r].Item2(rs);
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
            // Resets the value labels through the control manager; the constructor also reaches
            // this through InitializeResource.
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// パネル初期化(BatteryDetailMainParameterPanel と同じモード判定)
        /// </summary>
        public void InitializePanel()
        {
            if (this.Manager == null)
            {
                return;
            }

            // Results are shown for the finished, failed and history modes, cleared for
            // preparation, and left as they are in any other mode.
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
            // All value text is set by the control manager.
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

    /// <summary>
    /// メーカー向けのバッテリ状態画面。表示項目は BatteryParameterPanel と同じで、
    /// 値の書式の違いは BatterySettingCtrlManager が MaintenanceMakerType で切り替える。
    /// </summary>
    public class BatteryMakerParameterPanel : BatteryParameterPanel
    {
    }

    /// <summary>
    /// 店舗向けのバッテリ状態画面。表示項目は BatteryParameterPanel と同じで、
    /// 容量判定の良否表示などは BatterySettingCtrlManager が MaintenanceMakerType で切り替える。
    /// </summary>
    public class BatteryStoreParameterPanel : BatteryParameterPanel
    {
    }
}
