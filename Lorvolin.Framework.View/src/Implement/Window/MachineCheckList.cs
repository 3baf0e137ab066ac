/*
 * Shows a scrollable checklist of diagnostic result panels and saves what was entered in them when
 * the window closes. The constructor lays out all six panels, stores the FunctionManager and binds
 * panels to DiagnosisManager data according to MotorApparatus. Load then sets localized text,
 * hides the motor panels that do not apply, restacks the rest and shrinks the grid to fit, and
 * centers the window over its owner. The visibility set in Load decides which panels
 * IsCheckListComplete inspects and which ones save on closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Window.MachineCheck;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Window
{
	/// <summary>
	/// 診断結果表示画面クラス
	/// </summary>
	public class MachineCheckList : Form
	{
		private System.ComponentModel.IContainer components;
		private Button _closeButton;
		private Panel _panel;
		private ControlPartsCheck _controlPanel;
		private BatteryCheck _batteryPanel;
		private MotorCheck _motorPanel;
		private MotorControlCheck _motorControlPanel;
		private MotorTorqueCheck _motorTorquePanel;
		private MotorPartsCheck _motorPartsPanel;
		private Panel _gridPanel;
        private FontUtil _fontUtil;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Stacks the six panels in _gridPanel at fixed Y offsets 0, 265, 698, 1105, 1365 and 1625,
		/// inside the auto-scrolling _panel. The grid height of 1915 covers all of them, and
		/// UpdateWindowPanelSize later subtracts the hidden ones. Each panel's Manager is null here
		/// until InitializeItems assigns it.
		/// </summary>
		private void InitializeComponent() {
			_closeButton = new Button();
			_panel = new Panel();
			_gridPanel = new Panel();
			_controlPanel = new ControlPartsCheck();
			_motorPanel = new MotorCheck();
			_motorControlPanel = new MotorControlCheck();
			_motorTorquePanel = new MotorTorqueCheck();
			_motorPartsPanel = new MotorPartsCheck();
			_batteryPanel = new BatteryCheck();
			_panel.SuspendLayout();
			_gridPanel.SuspendLayout();
			SuspendLayout();
			// 
			// _closeButton
			// 
			_closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			_closeButton.DialogResult = DialogResult.Cancel;
			_closeButton.Location = new Point(777, 659);
			_closeButton.Name = "_closeButton";
			_closeButton.Size = new Size(140, 32);
			_closeButton.TabIndex = 0;
			_closeButton.Text = "閉じる";
			_closeButton.UseVisualStyleBackColor = true;
			_closeButton.Click += new EventHandler(_closeButton_Click);
			// 
			// _panel
			// 
			_panel.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right))));
			_panel.AutoScroll = true;
			_panel.BackColor = SystemColors.GradientInactiveCaption;
			_panel.Controls.Add(_gridPanel);
			_panel.Location = new Point(2, 3);
			_panel.Name = "_panel";
			_panel.Size = new Size(926, 650);
			_panel.TabIndex = 0;
			// 
			// _gridPanel
			// 
			_gridPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_gridPanel.Controls.Add(_controlPanel);
			_gridPanel.Controls.Add(_motorPanel);
			_gridPanel.Controls.Add(_motorControlPanel);
			_gridPanel.Controls.Add(_motorTorquePanel);
			_gridPanel.Controls.Add(_motorPartsPanel);
			_gridPanel.Controls.Add(_batteryPanel);
			_gridPanel.Location = new Point(10, 10);
			_gridPanel.Margin = new Padding(10);
			_gridPanel.Name = "_gridPanel";
			_gridPanel.Size = new Size(895, 1915);
			_gridPanel.TabIndex = 3;
			// 
			// _controlPanel
			// 
			_controlPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_controlPanel.BackColor = Color.Transparent;
			_controlPanel.Font = new Font("MS UI Gothic", 9F);
			_controlPanel.Location = new Point(0, 0);
			_controlPanel.Manager = null;
			_controlPanel.Margin = new Padding(0);
			_controlPanel.MinimumSize = new Size(864, 257);
			_controlPanel.Name = "_controlPanel";
			_controlPanel.Size = new Size(895, 257);
			_controlPanel.TabIndex = 0;
			// 
			// _motorPanel
			// 
			_motorPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_motorPanel.Font = new Font("MS UI Gothic", 9F);
			_motorPanel.Location = new Point(0, 265);
			_motorPanel.Manager = null;
			_motorPanel.Margin = new Padding(0, 10, 0, 0);
			_motorPanel.Name = "_motorPanel";
			_motorPanel.Size = new Size(895, 431);
			_motorPanel.TabIndex = 1;
			// 
			// _motorControlPanel
			// 
			_motorControlPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_motorControlPanel.Font = new Font("MS UI Gothic", 9F);
			_motorControlPanel.Location = new Point(0, 698);
			_motorControlPanel.Manager = null;
			_motorControlPanel.Margin = new Padding(0, 10, 0, 0);
			_motorControlPanel.Name = "_motorControlPanel";
			_motorControlPanel.Size = new Size(895, 405);
			_motorControlPanel.TabIndex = 2;
			// 
			// _motorTorquePanel
			// 
			_motorTorquePanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_motorTorquePanel.Font = new Font("MS UI Gothic", 9F);
			_motorTorquePanel.Location = new Point(0, 1105);
			_motorTorquePanel.Manager = null;
			_motorTorquePanel.Margin = new Padding(0, 10, 0, 0);
			_motorTorquePanel.Name = "_motorTorquePanel";
			_motorTorquePanel.Size = new Size(895, 258);
			_motorTorquePanel.TabIndex = 3;
			// 
			// _motorPartsPanel
			// 
			_motorPartsPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_motorPartsPanel.Font = new Font("MS UI Gothic", 9F);
			_motorPartsPanel.Location = new Point(0, 1365);
			_motorPartsPanel.Manager = null;
			_motorPartsPanel.Margin = new Padding(0, 10, 0, 0);
			_motorPartsPanel.Name = "_motorPartsPanel";
			_motorPartsPanel.Size = new Size(895, 258);
			_motorPartsPanel.TabIndex = 4;
			// 
			// _batteryPanel
			// 
			_batteryPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			_batteryPanel.Font = new Font("MS UI Gothic", 9F);
			_batteryPanel.Location = new Point(0, 1625);
			_batteryPanel.Manager = null;
			_batteryPanel.Margin = new Padding(0, 10, 0, 0);
			_batteryPanel.Name = "_batteryPanel";
			_batteryPanel.Size = new Size(895, 282);
			_batteryPanel.TabIndex = 5;
			// 
			// MachineCheckList
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = _closeButton;
			ClientSize = new Size(927, 695);
			Controls.Add(_panel);
			Controls.Add(_closeButton);
			Font = new Font("MS UI Gothic", 9F);
			MinimizeBox = false;
			MinimumSize = new Size(935, 400);
			Name = "MachineCheckList";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "チェックリスト";
			FormClosing += new FormClosingEventHandler(MachineCheckList_FormClosing);
			Load += new EventHandler(MachineCheckList_Load);
			_panel.ResumeLayout(false);
			_gridPanel.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Supplies the DiagnosisManager data and MotorApparatus that InitializeItems, Load and
		/// IsCheckListComplete all read.
		/// </summary>
		public FunctionManager Manager { get; set; }

		/// <summary>
		/// The layout must exist before InitializeItems binds the panels. A null manager makes
		/// InitializeItems throw, and that exception is swallowed, so the panels are left unbound.
		/// </summary>
		public MachineCheckList(FunctionManager manager)
		{
			InitializeComponent();

			try {
				this.Manager = manager;

				this.InitializeItems();
			}
			catch { }
		}

		/// <summary>
		/// Starts as complete, and each visible panel can only clear the flag. An exception returns
		/// whatever value had been reached by then.
		/// </summary>
		public bool IsCheckListComplete()
		{
			bool result = true;
			try {
				if (this._controlPanel.Visible
					 && (!this.IsCheckResult(this.Manager.DiagnosisManager.ControlData.WrResult, this._controlPanel.IsEnableCheckList()))) {
					result = false;
				}

				// モータコントローラ
				if ((null != this._motorPanel && this._motorPanel.Visible) || (null != this._motorControlPanel && this._motorControlPanel.Visible)) {
					// Prefers the single motor panel and falls back to the split controller panel
					// when it is hidden. Both are bound to MotorControllerData.
					bool motorEnable = (null != this._motorPanel && this._motorPanel.Visible) ? this._motorPanel.IsEnableCheckList() : this._motorControlPanel.IsEnableCheckList();
					if (!this.IsCheckResult(this.Manager.DiagnosisManager.MotorControllerData.WrResult, motorEnable)) result = false;
				}

				// トルクセンサ
				if (null != this._motorPartsPanel && this._motorTorquePanel.Visible) {
					// The torque panel is only visible for Front2014 with a torque sensor.
					if (!this.IsCheckResult(this.Manager.DiagnosisManager.MotorTorqueData.WrResult, this._motorTorquePanel.IsEnableCheckList())) result = false;
				}

				// モータ
				if (null != this._motorPartsPanel && this._motorPartsPanel.Visible) {
					if (!this.IsCheckResult(this.Manager.DiagnosisManager.MotorPartsData.WrResult, this._motorPartsPanel.IsEnableCheckList())) result = false;
				}

				// バッテリ
				if (this._batteryPanel.Visible
					 && (!this.IsCheckResult(this.Manager.DiagnosisManager.BatteryData.WrResult, this._batteryPanel.IsEnableCheckList()))) {
					result = false;
				}
			}
			catch { }
			return result;
		}

		/// <summary>
		/// Returns false only for NotYet combined with an enabled checklist. NotYet with a disabled
		/// checklist, or any other result, counts as done.
		/// </summary>
		private bool IsCheckResult(DiagnosisCompensationResult compensation, bool isEnableCheckList)
		{
			// チェック完了している場合のみ有効
			if (compensation == DiagnosisCompensationResult.NotYet) {
				if (isEnableCheckList) return false;
			}
			return true;
		}

		private void MachineCheckList_Load(object sender, EventArgs e)
		{
			try {
                // For a Korean LCID only, the close button gets the normal font, and FontUtil is
                // created once.
                int lCid = ResourceFactory.GetApplicationLcid();
                if (ResourceFactory.IsKoreanLCID(lCid))
                {
                    if (null == this._fontUtil) this._fontUtil = new FontUtil(this);
                    this._fontUtil.SetNormalFont(this._closeButton);
                }
            }
            catch { }
            // This is a separate try so that a font failure does not skip the title, icon and
            // layout steps.
            try {
				IMainAreaString mainAreaString = ResourceFactory
					 .GetMainFormStringManager().CreateMainArea();
				ICommonString commonString = ResourceFactory
					 .GetMainFormStringManager().CreateCommon();

				this.Icon = CommonImage.AppIcon;
				this.Text = mainAreaString.DiagnosisCheckListTitle;
				this._closeButton.Text = commonString.Close;

				this.UpdateWindowPanelSize();
			}
			catch { }

			// 表示領域中央に配置する
			if (null != this.Owner) {
				// For example, an owner at (100, 50) sized 1200x900 and a window of 940x730 gives
				// X = 100 + 260/2 = 230 and Y = 50 + 170/2 = 135. The result goes negative when
				// the window is larger than the owner.
				this.Location = new Point(Owner.Location.X + ((Owner.Width - this.Width) / 2),
					Owner.Location.Y + ((Owner.Height - this.Height) / 2));
			}
		}

		/// <summary>
		/// The control and battery panels are always bound. Front2014 splits motor data across
		/// three panels, and every other type binds only _motorPanel to MotorControllerData,
		/// leaving the others with a null Manager.
		/// </summary>
		private void InitializeItems()
		{
			this._controlPanel.Manager = Manager;
			this._controlPanel.DiagnosisData = Manager.DiagnosisManager.ControlData;

			this._batteryPanel.Manager = Manager;
			this._batteryPanel.DiagnosisData = Manager.DiagnosisManager.BatteryData;

			// 機種によって表示を切り替え
			MotorApparatusType type = Manager.MotorApparatus;
			if (MotorApparatusType.Front2014 == type) {
				this._motorControlPanel.Manager = Manager;
				this._motorControlPanel.DiagnosisData = Manager.DiagnosisManager.MotorControllerData;

				this._motorTorquePanel.Manager = Manager;
				this._motorTorquePanel.DiagnosisData = Manager.DiagnosisManager.MotorTorqueData;

				this._motorPartsPanel.Manager = Manager;
				this._motorPartsPanel.DiagnosisData = Manager.DiagnosisManager.MotorPartsData;
			}
			else {
				this._motorPanel.Manager = Manager;
				this._motorPanel.DiagnosisData = Manager.DiagnosisManager.MotorControllerData;
			}
		}

		/// <summary>
		/// 実行している診断装置ごとに表示項目を切り替えて、画面の高さを調整する。
		/// </summary>
		private void UpdateWindowPanelSize()
		{
			MotorApparatusType type = Manager.MotorApparatus;	// 実行している診断装置の機種ID
			// Begins at the designer height of 1915 and shrinks by the height of each panel that
			// gets hidden.
			int gridHeight = this._gridPanel.Height;			// チェックリスト項目が張り付けられているパネルの高さ

			// 2014年度フロント機種の場合
			if (MotorApparatusType.Front2014 == type) {
				bool torqueSensor = Manager.MotorControl.TorqueSensor;
				if (torqueSensor) {
                    // With a torque sensor, only _motorPanel (431) is dropped, giving 1484.
                    // Controller sits at 265, torque at 265+405+4=674, parts at 936 and battery at
                    // 1198, ending at 1480.
                    gridHeight -= this._motorPanel.Height;
					this._motorControlPanel.Location = new Point(this._motorControlPanel.Location.X, this._motorPanel.Location.Y);
					this._motorTorquePanel.Location = new Point(this._motorTorquePanel.Location.X, this._motorControlPanel.Location.Y + this._motorControlPanel.Height + 4);
					this._motorPartsPanel.Location = new Point(this._motorPartsPanel.Location.X, this._motorTorquePanel.Location.Y + this._motorTorquePanel.Height + 4);
					this._batteryPanel.Location = new Point(this._batteryPanel.Location.X, this._motorPartsPanel.Location.Y + this._motorPartsPanel.Height + 4);
				}
				else {
                    // Without a sensor, 431+258 is dropped, giving 1226. Controller sits at 265,
                    // parts at 674 and battery at 936, ending at 1218.
                    gridHeight -= this._motorPanel.Height + this._motorTorquePanel.Height;
					this._motorControlPanel.Location = new Point(this._motorControlPanel.Location.X, this._motorPanel.Location.Y);
					this._motorPartsPanel.Location = new Point(this._motorPartsPanel.Location.X, this._motorControlPanel.Location.Y + this._motorControlPanel.Height + 4);
					this._batteryPanel.Location = new Point(this._batteryPanel.Location.X, this._motorPartsPanel.Location.Y + this._motorPartsPanel.Height + 4);
				}

				this._motorPanel.Visible = false;
				this._motorControlPanel.Visible = true;
                this._motorTorquePanel.Visible = torqueSensor;
				this._motorPartsPanel.Visible = true;
			}
			else if (MotorApparatusType.Center2016_X1 == type || MotorApparatusType.Center2017_X1 == type) {
				// Dropping 405+258+258 gives 994, and the extra 100 brings it to 1094. The motor
				// panel grows to 531, and the battery moves to 698+100=798, ending at 1080.
				gridHeight -= this._motorControlPanel.Height + this._motorTorquePanel.Height + this._motorPartsPanel.Height;
                //モータ軸座標項目増加にともなう
                int appendItemCnt = 100;
                this._motorPanel.Height += appendItemCnt;
                gridHeight += appendItemCnt;
                this._batteryPanel.Location = new Point(this._batteryPanel.Location.X, this._motorControlPanel.Location.Y + appendItemCnt);

				if (null != this._motorControlPanel) this._motorControlPanel.Visible = false;
				if (null != this._motorTorquePanel) this._motorTorquePanel.Visible = false;
				if (null != this._motorPartsPanel) this._motorPartsPanel.Visible = false;
			}
			else {
                // The grid becomes 994, and the battery sits at 698, just below the motor panel,
                // which ends at 696.
                gridHeight -= this._motorControlPanel.Height + this._motorTorquePanel.Height + this._motorPartsPanel.Height;
				this._batteryPanel.Location = new Point(this._batteryPanel.Location.X, this._motorControlPanel.Location.Y);

				if (null != this._motorControlPanel) this._motorControlPanel.Visible = false;
				if (null != this._motorTorquePanel) this._motorTorquePanel.Visible = false;
				if (null != this._motorPartsPanel) this._motorPartsPanel.Visible = false;
			}

			this._gridPanel.Height = gridHeight;
		}

		private void _closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs for the close button, the Escape key through CancelButton, and the title bar alike.
		/// An exception stops the remaining saves but does not cancel closing.
		/// </summary>
		private void MachineCheckList_FormClosing(object sender, FormClosingEventArgs e)
		{
			try {
				if (this._controlPanel.Visible) {
					this._controlPanel.SaveResultParameter();
				}

				if (this._batteryPanel.Visible) {
					this._batteryPanel.SaveResultParameter();
				}

				if (null != this._motorPanel && this._motorPanel.Visible) {
					this._motorPanel.SaveResultParameter();
				}

				if (null != this._motorControlPanel && this._motorControlPanel.Visible) {
					this._motorControlPanel.SaveResultParameter();
				}

				if (null != this._motorTorquePanel && this._motorTorquePanel.Visible) {
					this._motorTorquePanel.SaveResultParameter();
				}

				if (null != this._motorPartsPanel && this._motorPartsPanel.Visible) {
					this._motorPartsPanel.SaveResultParameter();
				}
			}
			catch { }
		}
	}
}
