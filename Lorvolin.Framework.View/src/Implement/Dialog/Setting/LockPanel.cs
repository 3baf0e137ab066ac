/*
 * Shows seventeen lock check boxes for a FunctionManager, enables only the ones that apply to the
 * manager's motor apparatus, and writes changed ticks back to the manager. The constructor builds
 * the controls and swaps in localized captions. The Load handler needs Manager to be set already.
 * It disables every box, re-enables a set chosen by MotorApparatus, copies the manager's lock
 * flags into the boxes, and then turns off any box whose matching fixed-lock flag is set.
 * UpdateSetting later compares each box with the manager, writes only the values that differ, and
 * records in IsModify whether anything changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
	public class LockPanel : UserControl, ISettingPanel
	{
		/// <summary>
		/// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
		/// skips it.
		/// </summary>
		private IContainer components;
		private GroupBox _lockGroupBox;
		private CheckBox _isWheelPerimeterLock;
		private CheckBox _isLight2Lock;
		private CheckBox _isLight1Lock;
		private CheckBox _isMotorGearLock;
		private CheckBox _isInnerGearRatioLock;
		private CheckBox _isRearGearLock;
		private CheckBox _isDi2Lock;
		private CheckBox _isDdLock;
		private CheckBox _isLightOutputStartUpLock;
		private CheckBox _isAssistStopCapacityLock;
		private CheckBox _isStartUpAssistModeLock;
		private CheckBox _isAssistOrderLoopLock;
		private CheckBox _isAssistModeOrder5Lock;
		private CheckBox _isAssistModeOrder4Lock;
		private CheckBox _isAssistModeOrder3Lock;
		private CheckBox _isAssistModeOrder2Lock;
		private CheckBox _isAssistModeOrder1Lock;

		/// <summary>
		/// All seventeen boxes, in the same order as the UpdateSetting comparisons and the Load
		/// copy steps; Load uses it to disable every box in one loop before re-enabling boxes by
		/// apparatus type.
		/// </summary>
		private readonly CheckBox[] _lockControls;

		/// <summary>
		/// Source and target of every lock flag; it must be set before the panel loads, because the
		/// Load handler reads it outside any try block, and before UpdateSetting runs.
		/// </summary>
		public FunctionManager Manager { get; set; }

		/// <summary>
		/// Recomputed on each UpdateSetting run: true when at least one box differed from the
		/// manager, false when none did.
		/// </summary>
		public bool IsModify { get; private set; }

		public LockPanel()
		{
			this.InitializeComponent();
			// Built after InitializeComponent so every element is non-null; a box added to the
			// form but left out of this array would escape the disable pass in Load.
			this._lockControls = new CheckBox[]
			{
				this._isWheelPerimeterLock,
				this._isRearGearLock,
				this._isInnerGearRatioLock,
				this._isMotorGearLock,
				this._isLight1Lock,
				this._isLight2Lock,
				this._isLightOutputStartUpLock,
				this._isDdLock,
				this._isDi2Lock,
				this._isAssistModeOrder1Lock,
				this._isAssistModeOrder2Lock,
				this._isAssistModeOrder3Lock,
				this._isAssistModeOrder4Lock,
				this._isAssistModeOrder5Lock,
				this._isAssistOrderLoopLock,
				this._isStartUpAssistModeLock,
				this._isAssistStopCapacityLock
			};
			// Caption lookup failures are swallowed, which leaves the Text values set by
			// InitializeComponent on the group box and the boxes.
			try
			{
				ISettingString setting = ResourceFactory.GetMainFormStringManager().CreateSetting();
				this._lockGroupBox.Text = setting.SettingPeripheralLengthLockSettings;
				this._isWheelPerimeterLock.Text = setting.SettingPeripheralLengthWheelPerimeterLock;
				this._isRearGearLock.Text = setting.SettingPeripheralLengthRearGearLock;
				this._isInnerGearRatioLock.Text = setting.SettingPeripheralLengthInnerGearRatioLock;
				this._isMotorGearLock.Text = setting.SettingPeripheralLengthMotorGearLock;
				this._isLight1Lock.Text = setting.SettingPeripheralLengthLight1Lock;
				this._isLight2Lock.Text = setting.SettingPeripheralLengthLight2Lock;
				this._isLightOutputStartUpLock.Text = setting.SettingPeripheralLengthLightOutputStartUpLock;
				this._isDdLock.Text = setting.SettingPeripheralLengthDdLock;
				this._isDi2Lock.Text = setting.SettingPeripheralLengthDi2Lock;
				this._isAssistModeOrder1Lock.Text = setting.SettingPeripheralLengthAssistOrder1;
				this._isAssistModeOrder2Lock.Text = setting.SettingPeripheralLengthAssistOrder2;
				this._isAssistModeOrder3Lock.Text = setting.SettingPeripheralLengthAssistOrder3;
				this._isAssistModeOrder4Lock.Text = setting.SettingPeripheralLengthAssistOrder4;
				this._isAssistModeOrder5Lock.Text = setting.SettingPeripheralLengthAssistOrder5;
				this._isAssistOrderLoopLock.Text = setting.SettingPeripheralLengthAssistOrderLoopLock;
				this._isStartUpAssistModeLock.Text = setting.SettingPeripheralLengthStartUpAssistModeLock;
				this._isAssistStopCapacityLock.Text = setting.SettingPeripheralLengthAssistStopCapacityLock;
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Left column at x=25 holds the wheel, gear, light, DD and Di2 boxes; right column at
		/// x=310 holds the assist-order, loop, start-up and stop-capacity boxes; each row sits 22
		/// pixels below the last, starting at y=23. The constructor overwrites the Text values set
		/// here, and the Load event is wired to PeripheralLengthPanel_Load near the end.
		/// </summary>
		private void InitializeComponent()
		{
			this._lockGroupBox = new GroupBox();
			this._isWheelPerimeterLock = new CheckBox();
			this._isAssistModeOrder5Lock = new CheckBox();
			this._isAssistModeOrder4Lock = new CheckBox();
			this._isAssistModeOrder3Lock = new CheckBox();
			this._isAssistModeOrder2Lock = new CheckBox();
			this._isAssistModeOrder1Lock = new CheckBox();
			this._isAssistStopCapacityLock = new CheckBox();
			this._isStartUpAssistModeLock = new CheckBox();
			this._isAssistOrderLoopLock = new CheckBox();
			this._isDi2Lock = new CheckBox();
			this._isDdLock = new CheckBox();
			this._isLightOutputStartUpLock = new CheckBox();
			this._isLight2Lock = new CheckBox();
			this._isLight1Lock = new CheckBox();
			this._isMotorGearLock = new CheckBox();
			this._isInnerGearRatioLock = new CheckBox();
			this._isRearGearLock = new CheckBox();
			this._lockGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _lockGroupBox
			// 
			this._lockGroupBox.Controls.Add(this._isWheelPerimeterLock);
			this._lockGroupBox.Controls.Add(this._isAssistModeOrder5Lock);
			this._lockGroupBox.Controls.Add(this._isAssistModeOrder4Lock);
			this._lockGroupBox.Controls.Add(this._isAssistModeOrder3Lock);
			this._lockGroupBox.Controls.Add(this._isAssistModeOrder2Lock);
			this._lockGroupBox.Controls.Add(this._isAssistModeOrder1Lock);
			this._lockGroupBox.Controls.Add(this._isAssistStopCapacityLock);
			this._lockGroupBox.Controls.Add(this._isStartUpAssistModeLock);
			this._lockGroupBox.Controls.Add(this._isAssistOrderLoopLock);
			this._lockGroupBox.Controls.Add(this._isDi2Lock);
			this._lockGroupBox.Controls.Add(this._isDdLock);
			this._lockGroupBox.Controls.Add(this._isLightOutputStartUpLock);
			this._lockGroupBox.Controls.Add(this._isLight2Lock);
			this._lockGroupBox.Controls.Add(this._isLight1Lock);
			this._lockGroupBox.Controls.Add(this._isMotorGearLock);
			this._lockGroupBox.Controls.Add(this._isInnerGearRatioLock);
			this._lockGroupBox.Controls.Add(this._isRearGearLock);
			this._lockGroupBox.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._lockGroupBox.Location = new Point(6, 13);
			this._lockGroupBox.Name = "_lockGroupBox";
			this._lockGroupBox.Size = new Size(591, 223);
			this._lockGroupBox.TabIndex = 0;
			this._lockGroupBox.TabStop = false;
			this._lockGroupBox.Text = "★ロック設定";
			// 
			// _isWheelPerimeterLock
			// 
			this._isWheelPerimeterLock.AutoSize = true;
			this._isWheelPerimeterLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isWheelPerimeterLock.Location = new Point(25, 23);
			this._isWheelPerimeterLock.Name = "_isWheelPerimeterLock";
			this._isWheelPerimeterLock.Size = new Size(87, 16);
			this._isWheelPerimeterLock.TabIndex = 0;
			this._isWheelPerimeterLock.Text = "★タイヤ周長";
			this._isWheelPerimeterLock.UseVisualStyleBackColor = true;
			// 
			// _isAssistModeOrder5Lock
			// 
			this._isAssistModeOrder5Lock.AutoSize = true;
			this._isAssistModeOrder5Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistModeOrder5Lock.Location = new Point(310, 111);
			this._isAssistModeOrder5Lock.Name = "_isAssistModeOrder5Lock";
			this._isAssistModeOrder5Lock.Size = new Size(100, 16);
			this._isAssistModeOrder5Lock.TabIndex = 13;
			this._isAssistModeOrder5Lock.Text = "★モード順番05";
			this._isAssistModeOrder5Lock.UseVisualStyleBackColor = true;
			// 
			// _isAssistModeOrder4Lock
			// 
			this._isAssistModeOrder4Lock.AutoSize = true;
			this._isAssistModeOrder4Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistModeOrder4Lock.Location = new Point(310, 89);
			this._isAssistModeOrder4Lock.Name = "_isAssistModeOrder4Lock";
			this._isAssistModeOrder4Lock.Size = new Size(100, 16);
			this._isAssistModeOrder4Lock.TabIndex = 12;
			this._isAssistModeOrder4Lock.Text = "★モード順番04";
			this._isAssistModeOrder4Lock.UseVisualStyleBackColor = true;
			// 
			// _isAssistModeOrder3Lock
			// 
			this._isAssistModeOrder3Lock.AutoSize = true;
			this._isAssistModeOrder3Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistModeOrder3Lock.Location = new Point(310, 67);
			this._isAssistModeOrder3Lock.Name = "_isAssistModeOrder3Lock";
			this._isAssistModeOrder3Lock.Size = new Size(100, 16);
			this._isAssistModeOrder3Lock.TabIndex = 11;
			this._isAssistModeOrder3Lock.Text = "★モード順番03";
			this._isAssistModeOrder3Lock.UseVisualStyleBackColor = true;
			// 
			// _isAssistModeOrder2Lock
			// 
			this._isAssistModeOrder2Lock.AutoSize = true;
			this._isAssistModeOrder2Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistModeOrder2Lock.Location = new Point(310, 45);
			this._isAssistModeOrder2Lock.Name = "_isAssistModeOrder2Lock";
			this._isAssistModeOrder2Lock.Size = new Size(100, 16);
			this._isAssistModeOrder2Lock.TabIndex = 10;
			this._isAssistModeOrder2Lock.Text = "★モード順番02";
			this._isAssistModeOrder2Lock.UseVisualStyleBackColor = true;
			// 
			// _isAssistModeOrder1Lock
			// 
			this._isAssistModeOrder1Lock.AutoSize = true;
			this._isAssistModeOrder1Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistModeOrder1Lock.Location = new Point(310, 23);
			this._isAssistModeOrder1Lock.Name = "_isAssistModeOrder1Lock";
			this._isAssistModeOrder1Lock.Size = new Size(100, 16);
			this._isAssistModeOrder1Lock.TabIndex = 9;
			this._isAssistModeOrder1Lock.Text = "★モード順番01";
			this._isAssistModeOrder1Lock.UseVisualStyleBackColor = true;
			// 
			// _isAssistStopCapacityLock
			// 
			this._isAssistStopCapacityLock.AutoSize = true;
			this._isAssistStopCapacityLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistStopCapacityLock.Location = new Point(310, 177);
			this._isAssistStopCapacityLock.Name = "_isAssistStopCapacityLock";
			this._isAssistStopCapacityLock.Size = new Size(120, 16);
			this._isAssistStopCapacityLock.TabIndex = 16;
			this._isAssistStopCapacityLock.Text = "★アシスト停止容量";
			this._isAssistStopCapacityLock.UseVisualStyleBackColor = true;
			// 
			// _isStartUpAssistModeLock
			// 
			this._isStartUpAssistModeLock.AutoSize = true;
			this._isStartUpAssistModeLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isStartUpAssistModeLock.Location = new Point(310, 155);
			this._isStartUpAssistModeLock.Name = "_isStartUpAssistModeLock";
			this._isStartUpAssistModeLock.Size = new Size(100, 16);
			this._isStartUpAssistModeLock.TabIndex = 15;
			this._isStartUpAssistModeLock.Text = "★起動時モード";
			this._isStartUpAssistModeLock.UseVisualStyleBackColor = true;
			// 
			// _isAssistOrderLoopLock
			// 
			this._isAssistOrderLoopLock.AutoSize = true;
			this._isAssistOrderLoopLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isAssistOrderLoopLock.Location = new Point(310, 133);
			this._isAssistOrderLoopLock.Name = "_isAssistOrderLoopLock";
			this._isAssistOrderLoopLock.Size = new Size(117, 16);
			this._isAssistOrderLoopLock.TabIndex = 14;
			this._isAssistOrderLoopLock.Text = "★モード移動ループ";
			this._isAssistOrderLoopLock.UseVisualStyleBackColor = true;
			// 
			// _isDi2Lock
			// 
			this._isDi2Lock.AutoSize = true;
			this._isDi2Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isDi2Lock.Location = new Point(25, 199);
			this._isDi2Lock.Name = "_isDi2Lock";
			this._isDi2Lock.Size = new Size(77, 16);
			this._isDi2Lock.TabIndex = 8;
			this._isDi2Lock.Text = "★Di2対応";
			this._isDi2Lock.UseVisualStyleBackColor = true;
			// 
			// _isDdLock
			// 
			this._isDdLock.AutoSize = true;
			this._isDdLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isDdLock.Location = new Point(25, 177);
			this._isDdLock.Name = "_isDdLock";
			this._isDdLock.Size = new Size(52, 16);
			this._isDdLock.TabIndex = 7;
			this._isDdLock.Text = "★DD";
			this._isDdLock.UseVisualStyleBackColor = true;
			// 
			// _isLightOutputStartUpLock
			// 
			this._isLightOutputStartUpLock.AutoSize = true;
			this._isLightOutputStartUpLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isLightOutputStartUpLock.Location = new Point(25, 155);
			this._isLightOutputStartUpLock.Name = "_isLightOutputStartUpLock";
			this._isLightOutputStartUpLock.Size = new Size(121, 16);
			this._isLightOutputStartUpLock.TabIndex = 6;
			this._isLightOutputStartUpLock.Text = "★起動時ライト出力";
			this._isLightOutputStartUpLock.UseVisualStyleBackColor = true;
			// 
			// _isLight2Lock
			// 
			this._isLight2Lock.AutoSize = true;
			this._isLight2Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isLight2Lock.Location = new Point(25, 133);
			this._isLight2Lock.Name = "_isLight2Lock";
			this._isLight2Lock.Size = new Size(67, 16);
			this._isLight2Lock.TabIndex = 5;
			this._isLight2Lock.Text = "★ライト2";
			this._isLight2Lock.UseVisualStyleBackColor = true;
			// 
			// _isLight1Lock
			// 
			this._isLight1Lock.AutoSize = true;
			this._isLight1Lock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isLight1Lock.Location = new Point(25, 111);
			this._isLight1Lock.Name = "_isLight1Lock";
			this._isLight1Lock.Size = new Size(67, 16);
			this._isLight1Lock.TabIndex = 4;
			this._isLight1Lock.Text = "★ライト1";
			this._isLight1Lock.UseVisualStyleBackColor = true;
			// 
			// _isMotorGearLock
			// 
			this._isMotorGearLock.AutoSize = true;
			this._isMotorGearLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isMotorGearLock.Location = new Point(25, 89);
			this._isMotorGearLock.Name = "_isMotorGearLock";
			this._isMotorGearLock.Size = new Size(89, 16);
			this._isMotorGearLock.TabIndex = 3;
			this._isMotorGearLock.Text = "★フロントギア";
			this._isMotorGearLock.UseVisualStyleBackColor = true;
			// 
			// _isInnerGearRatioLock
			// 
			this._isInnerGearRatioLock.AutoSize = true;
			this._isInnerGearRatioLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isInnerGearRatioLock.Location = new Point(25, 67);
			this._isInnerGearRatioLock.Name = "_isInnerGearRatioLock";
			this._isInnerGearRatioLock.Size = new Size(91, 16);
			this._isInnerGearRatioLock.TabIndex = 2;
			this._isInnerGearRatioLock.Text = "★内装ギア比";
			this._isInnerGearRatioLock.UseVisualStyleBackColor = true;
			// 
			// _isRearGearLock
			// 
			this._isRearGearLock.AutoSize = true;
			this._isRearGearLock.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this._isRearGearLock.Location = new Point(25, 45);
			this._isRearGearLock.Name = "_isRearGearLock";
			this._isRearGearLock.Size = new Size(71, 16);
			this._isRearGearLock.TabIndex = 1;
			this._isRearGearLock.Text = "★リアギア";
			this._isRearGearLock.UseVisualStyleBackColor = true;
			// 
			// LockPanel
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this._lockGroupBox);
			this.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Name = "LockPanel";
			this.Size = new Size(600, 240);
			this.Load += new EventHandler(this.PeripheralLengthPanel_Load);
			this._lockGroupBox.ResumeLayout(false);
			this._lockGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Copies each box's Checked state into the matching manager property only when the two
		/// differ, so unchanged flags are never reassigned. Example: if only the rear gear box
		/// differs, only IsRearGearLock is assigned and IsModify becomes true; a second call right
		/// after finds no difference and sets IsModify back to false. Disabled boxes take part too,
		/// but Load copied the manager's values into them, so they match unless the manager changed
		/// since then.
		/// </summary>
		public bool UpdateSetting()
		{
			// Any exception is swallowed: properties already written stay written, IsModify keeps
			// its previous value, and true is still returned.
			try
			{
				// Turns true at the first difference and stays true for the rest of the
				// comparisons.
				bool flag = false;
				if (this._isWheelPerimeterLock.Checked != this.Manager.IsWheelPerimeterLock)
				{
					flag = true;
					this.Manager.IsWheelPerimeterLock = this._isWheelPerimeterLock.Checked;
				}
				if (this._isRearGearLock.Checked != this.Manager.IsRearGearLock)
				{
					flag = true;
					this.Manager.IsRearGearLock = this._isRearGearLock.Checked;
				}
				if (this._isInnerGearRatioLock.Checked != this.Manager.IsInnerGearRatioLock)
				{
					flag = true;
					this.Manager.IsInnerGearRatioLock = this._isInnerGearRatioLock.Checked;
				}
				if (this._isMotorGearLock.Checked != this.Manager.IsMotorGearLock)
				{
					flag = true;
					this.Manager.IsMotorGearLock = this._isMotorGearLock.Checked;
				}
				if (this._isLight1Lock.Checked != this.Manager.IsLight1Lock)
				{
					flag = true;
					this.Manager.IsLight1Lock = this._isLight1Lock.Checked;
				}
				if (this._isLight2Lock.Checked != this.Manager.IsLight2Lock)
				{
					flag = true;
					this.Manager.IsLight2Lock = this._isLight2Lock.Checked;
				}
				if (this._isLightOutputStartUpLock.Checked != this.Manager.IsLightOutputStartUpLock)
				{
					flag = true;
					this.Manager.IsLightOutputStartUpLock = this._isLightOutputStartUpLock.Checked;
				}
				if (this._isDdLock.Checked != this.Manager.IsDdLock)
				{
					flag = true;
					this.Manager.IsDdLock = this._isDdLock.Checked;
				}
				if (this._isDi2Lock.Checked != this.Manager.IsDi2Lock)
				{
					flag = true;
					this.Manager.IsDi2Lock = this._isDi2Lock.Checked;
				}
				if (this._isAssistModeOrder1Lock.Checked != this.Manager.IsAssistModeOrder1Lock)
				{
					flag = true;
					this.Manager.IsAssistModeOrder1Lock = this._isAssistModeOrder1Lock.Checked;
				}
				if (this._isAssistModeOrder2Lock.Checked != this.Manager.IsAssistModeOrder2Lock)
				{
					flag = true;
					this.Manager.IsAssistModeOrder2Lock = this._isAssistModeOrder2Lock.Checked;
				}
				if (this._isAssistModeOrder3Lock.Checked != this.Manager.IsAssistModeOrder3Lock)
				{
					flag = true;
					this.Manager.IsAssistModeOrder3Lock = this._isAssistModeOrder3Lock.Checked;
				}
				if (this._isAssistModeOrder4Lock.Checked != this.Manager.IsAssistModeOrder4Lock)
				{
					flag = true;
					this.Manager.IsAssistModeOrder4Lock = this._isAssistModeOrder4Lock.Checked;
				}
				if (this._isAssistModeOrder5Lock.Checked != this.Manager.IsAssistModeOrder5Lock)
				{
					flag = true;
					this.Manager.IsAssistModeOrder5Lock = this._isAssistModeOrder5Lock.Checked;
				}
				if (this._isAssistOrderLoopLock.Checked != this.Manager.IsAssistOrderLoopLock)
				{
					flag = true;
					this.Manager.IsAssistOrderLoopLock = this._isAssistOrderLoopLock.Checked;
				}
				if (this._isStartUpAssistModeLock.Checked != this.Manager.IsStartUpAssistModeLock)
				{
					flag = true;
					this.Manager.IsStartUpAssistModeLock = this._isStartUpAssistModeLock.Checked;
				}
				if (this._isAssistStopCapacityLock.Checked != this.Manager.IsAssistStopCapacityLock)
				{
					flag = true;
					this.Manager.IsAssistStopCapacityLock = this._isAssistStopCapacityLock.Checked;
				}
				this.IsModify = flag;
			}
			catch
			{
			}
			// Returns true in every case, so the result cannot show whether anything changed;
			// IsModify carries that.
			return true;
		}

		/// <summary>
		/// Runs when the control first loads. Example: a Center2017_GX0 manager with IsDi2FixedLock
		/// true ends with sixteen boxes enabled, while the Di2 box shows its value but cannot be
		/// changed.
		/// </summary>
		private void PeripheralLengthPanel_Load(object sender, EventArgs e)
		{
			try
			{
				// Fonts are reinitialized through FontUtil only for a Korean application locale;
				// any failure there is ignored so the rest of the load still runs.
				int applicationLCID = ResourceFactory.GetApplicationLcid();
				if (ResourceFactory.IsKoreanLCID(applicationLCID))
				{
					new FontUtil(this).InitializeAllControlFont(this);
				}
			}
			catch
			{
			}
			// Starts with everything disabled so that only the apparatus cases below decide what
			// is editable.
			foreach (CheckBox checkBox in this._lockControls)
			{
				checkBox.Enabled = false;
			}
			// With MotorApparatus None every box stays disabled, although the boxes still show the
			// manager's values below.
			if (this.Manager.MotorApparatus != MotorApparatusType.None)
			{
				// Light captions are reset to their default strings first because the 2014 and
				// 2016/2017 cases replace them with type-specific labels.
				ISettingString setting = ResourceFactory.GetMainFormStringManager().CreateSetting();
				this._isWheelPerimeterLock.Enabled = true;
				this._isRearGearLock.Enabled = true;
				this._isMotorGearLock.Enabled = true;
				this._isInnerGearRatioLock.Enabled = true;
				this._isLight1Lock.Text = setting.SettingPeripheralLengthLight1Lock;
				this._isLight2Lock.Text = setting.SettingPeripheralLengthLight2Lock;
				MotorApparatusType motorApparatus = this.Manager.MotorApparatus;
				switch (motorApparatus)
				{
				// The 2013 types keep only the wheel and gear boxes enabled above.
				case MotorApparatusType.Center2013:
				case MotorApparatusType.Right2013:
					break;
				// Light box 1 gets the single-light caption and light box 2 stays disabled for
				// these types.
				case MotorApparatusType.Center2014:
				case MotorApparatusType.Front2014:
					this._isLight1Lock.Text = setting.SettingPeripheralLengthLightLock;
					this._isLight1Lock.Enabled = true;
					this._isLightOutputStartUpLock.Enabled = true;
					this._isDdLock.Enabled = true;
					break;
				// The light boxes get the 36V and 6V light captions, and Di2 becomes editable
				// along with the light and DD boxes.
				case MotorApparatusType.Center2016_X0:
				case MotorApparatusType.Center2016_X1:
				case MotorApparatusType.Center2017_X0:
				case MotorApparatusType.Center2017_X1:
					this._isLight1Lock.Text = setting.SettingPeripheralLengthLight36V;
					this._isLight2Lock.Text = setting.SettingPeripheralLengthLight6V;
					this._isLight1Lock.Enabled = true;
					this._isLight2Lock.Enabled = true;
					this._isLightOutputStartUpLock.Enabled = true;
					this._isDdLock.Enabled = true;
					this._isDi2Lock.Enabled = true;
					break;
				// Enables every remaining box, so all seventeen are editable for these types, with
				// the default light captions kept.
				case MotorApparatusType.Center2017_GX0:
				case MotorApparatusType.Center2017_ENX0:
					this._isLight1Lock.Enabled = true;
					this._isLight2Lock.Enabled = true;
					this._isLightOutputStartUpLock.Enabled = true;
					this._isDdLock.Enabled = true;
					this._isDi2Lock.Enabled = true;
					this._isAssistModeOrder1Lock.Enabled = true;
					this._isAssistModeOrder2Lock.Enabled = true;
					this._isAssistModeOrder3Lock.Enabled = true;
					this._isAssistModeOrder4Lock.Enabled = true;
					this._isAssistModeOrder5Lock.Enabled = true;
					this._isAssistOrderLoopLock.Enabled = true;
					this._isStartUpAssistModeLock.Enabled = true;
					this._isAssistStopCapacityLock.Enabled = true;
					break;
				// Any other apparatus type leaves only the four wheel and gear boxes enabled
				// above.
				default:
					break;
				}
			}
			// Checked state is copied for every box, enabled or not, so a later UpdateSetting
			// finds no difference on boxes the user could not touch.
			this._isWheelPerimeterLock.Checked = this.Manager.IsWheelPerimeterLock;
			this._isRearGearLock.Checked = this.Manager.IsRearGearLock;
			this._isInnerGearRatioLock.Checked = this.Manager.IsInnerGearRatioLock;
			this._isMotorGearLock.Checked = this.Manager.IsMotorGearLock;
			this._isLight1Lock.Checked = this.Manager.IsLight1Lock;
			this._isLight2Lock.Checked = this.Manager.IsLight2Lock;
			this._isLightOutputStartUpLock.Checked = this.Manager.IsLightOutputStartUpLock;
			this._isDdLock.Checked = this.Manager.IsDdLock;
			this._isDi2Lock.Checked = this.Manager.IsDi2Lock;
			this._isAssistModeOrder1Lock.Checked = this.Manager.IsAssistModeOrder1Lock;
			this._isAssistModeOrder2Lock.Checked = this.Manager.IsAssistModeOrder2Lock;
			this._isAssistModeOrder3Lock.Checked = this.Manager.IsAssistModeOrder3Lock;
			this._isAssistModeOrder4Lock.Checked = this.Manager.IsAssistModeOrder4Lock;
			this._isAssistModeOrder5Lock.Checked = this.Manager.IsAssistModeOrder5Lock;
			this._isAssistOrderLoopLock.Checked = this.Manager.IsAssistOrderLoopLock;
			this._isStartUpAssistModeLock.Checked = this.Manager.IsStartUpAssistModeLock;
			this._isAssistStopCapacityLock.Checked = this.Manager.IsAssistStopCapacityLock;
			// A fixed lock can only narrow access: the AND keeps a box disabled if the apparatus
			// switch left it disabled, and disables it whenever its fixed flag is set.
			this._isWheelPerimeterLock.Enabled = (this._isWheelPerimeterLock.Enabled && !this.Manager.IsWheelPerimeterFixedLock);
			this._isRearGearLock.Enabled = (this._isRearGearLock.Enabled && !this.Manager.IsRearGearFixedLock);
			this._isMotorGearLock.Enabled = (this._isMotorGearLock.Enabled && !this.Manager.IsMotorGearFixedLock);
			this._isInnerGearRatioLock.Enabled = (this._isInnerGearRatioLock.Enabled && !this.Manager.IsInnerGearRatioFixedLock);
			this._isLight1Lock.Enabled = (this._isLight1Lock.Enabled && !this.Manager.IsLight1FixedLock);
			this._isLight2Lock.Enabled = (this._isLight2Lock.Enabled && !this.Manager.IsLight2FixedLock);
			this._isLightOutputStartUpLock.Enabled = (this._isLightOutputStartUpLock.Enabled && !this.Manager.IsLightOutputStartUpFixedLock);
			this._isDdLock.Enabled = (this._isDdLock.Enabled && !this.Manager.IsDdFixedLock);
			this._isDi2Lock.Enabled = (this._isDi2Lock.Enabled && !this.Manager.IsDi2FixedLock);
			this._isAssistModeOrder1Lock.Enabled = (this._isAssistModeOrder1Lock.Enabled && !this.Manager.IsAssistModeOrder1FixedLock);
			this._isAssistModeOrder2Lock.Enabled = (this._isAssistModeOrder2Lock.Enabled && !this.Manager.IsAssistModeOrder2FixedLock);
			this._isAssistModeOrder3Lock.Enabled = (this._isAssistModeOrder3Lock.Enabled && !this.Manager.IsAssistModeOrder3FixedLock);
			this._isAssistModeOrder4Lock.Enabled = (this._isAssistModeOrder4Lock.Enabled && !this.Manager.IsAssistModeOrder4FixedLock);
			this._isAssistModeOrder5Lock.Enabled = (this._isAssistModeOrder5Lock.Enabled && !this.Manager.IsAssistModeOrder5FixedLock);
			this._isAssistOrderLoopLock.Enabled = (this._isAssistOrderLoopLock.Enabled && !this.Manager.IsAssistOrderLoopFixedLock);
			this._isStartUpAssistModeLock.Enabled = (this._isStartUpAssistModeLock.Enabled && !this.Manager.IsStartUpAssistModeFixedLock);
			this._isAssistStopCapacityLock.Enabled = (this._isAssistStopCapacityLock.Enabled && !this.Manager.IsAssistStopCapacityFixedLock);
		}
	}
}
