/*
 * A framed panel with a 3x3 table showing battery pack number, remaining capacity and degradation
 * rate, each with a unit column. Load localizes the title, labels, units and fonts. UpdateVisible
 * hides the degradation row for the Store maker type. UpdateValue tints the background for history
 * mode and fills values from Manager.BatteryControl, or a "none" string when no battery is
 * connected and history mode is off. Both Update methods do nothing until Manager is set.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;


namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
	/// <summary>
	/// バッテリーパラメータコントロールクラス
	/// </summary>
	public class BatteryParamControl : BaseParamControl
	{
		private System.ComponentModel.IContainer components = null;
		private Label _titleLabel;
		private TableLayoutPanel _panelBattery;
		private Label _degradationUnit;
		private Label _packText;
		private Label _packLabel;
		private Label _degradationText;
		private Label _degradationLabel;
		private Label _limitCapacityText;
		private Label _limitCapacityLabel;
		private Label _limitCapacityUnit;
		/// <summary>
		/// Created in Load and used there to apply the small and normal fonts.
		/// </summary>
		private FontUtil _fontUtil;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Columns hold label, value and unit at 66.67/23.08/10.25 percent. The three rows are 15
		/// px each. The degradation row starts hidden until UpdateVisible shows it.
		/// </summary>
		private void InitializeComponent()
		{
			this._panelBattery = new System.Windows.Forms.TableLayoutPanel();
			this._degradationUnit = new System.Windows.Forms.Label();
			this._packText = new System.Windows.Forms.Label();
			this._packLabel = new System.Windows.Forms.Label();
			this._degradationText = new System.Windows.Forms.Label();
			this._degradationLabel = new System.Windows.Forms.Label();
			this._limitCapacityText = new System.Windows.Forms.Label();
			this._limitCapacityLabel = new System.Windows.Forms.Label();
			this._limitCapacityUnit = new System.Windows.Forms.Label();
			this._titleLabel = new System.Windows.Forms.Label();
			this._panelBattery.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBattery
			// 
			this._panelBattery.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._panelBattery.BackColor = System.Drawing.Color.Transparent;
			this._panelBattery.ColumnCount = 3;
			this._panelBattery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.67F));
			this._panelBattery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.08F));
			this._panelBattery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.25F));
			this._panelBattery.Controls.Add(this._degradationUnit, 2, 2);
			this._panelBattery.Controls.Add(this._packText, 1, 0);
			this._panelBattery.Controls.Add(this._packLabel, 0, 0);
			this._panelBattery.Controls.Add(this._degradationText, 1, 2);
			this._panelBattery.Controls.Add(this._degradationLabel, 0, 2);
			this._panelBattery.Controls.Add(this._limitCapacityText, 1, 1);
			this._panelBattery.Controls.Add(this._limitCapacityLabel, 0, 1);
			this._panelBattery.Controls.Add(this._limitCapacityUnit, 2, 1);
			this._panelBattery.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this._panelBattery.Location = new System.Drawing.Point(4, 18);
			this._panelBattery.Margin = new System.Windows.Forms.Padding(2);
			this._panelBattery.Name = "_panelBattery";
			this._panelBattery.RowCount = 3;
			this._panelBattery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this._panelBattery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this._panelBattery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this._panelBattery.Size = new System.Drawing.Size(208, 45);
			this._panelBattery.TabIndex = 19;
			// 
			// degradationUnit
			// 
			this._degradationUnit.AutoSize = true;
			this._degradationUnit.BackColor = System.Drawing.Color.Transparent;
			this._degradationUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this._degradationUnit.Location = new System.Drawing.Point(186, 30);
			this._degradationUnit.Margin = new System.Windows.Forms.Padding(0);
			this._degradationUnit.Name = "_degradationUnit";
			this._degradationUnit.Size = new System.Drawing.Size(22, 15);
			this._degradationUnit.TabIndex = 18;
			this._degradationUnit.Text = "-";
			this._degradationUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._degradationUnit.Visible = false;
			// 
			// packText
			// 
			this._packText.AutoSize = true;
			this._packText.BackColor = System.Drawing.Color.Transparent;
			this._packText.Dock = System.Windows.Forms.DockStyle.Fill;
			this._packText.Location = new System.Drawing.Point(138, 0);
			this._packText.Margin = new System.Windows.Forms.Padding(0);
			this._packText.Name = "_packText";
			this._packText.Size = new System.Drawing.Size(48, 15);
			this._packText.TabIndex = 22;
			this._packText.Text = "-";
			this._packText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// packLabel
			// 
			this._packLabel.AutoSize = true;
			this._packLabel.BackColor = System.Drawing.Color.Transparent;
			this._packLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._packLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this._packLabel.Location = new System.Drawing.Point(1, 0);
			this._packLabel.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
			this._packLabel.Name = "_packLabel";
			this._packLabel.Size = new System.Drawing.Size(134, 15);
			this._packLabel.TabIndex = 21;
			this._packLabel.Text = "★パックNo";
			this._packLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// degradationText
			// 
			this._degradationText.AutoSize = true;
			this._degradationText.BackColor = System.Drawing.Color.Transparent;
			this._degradationText.Dock = System.Windows.Forms.DockStyle.Fill;
			this._degradationText.Location = new System.Drawing.Point(138, 30);
			this._degradationText.Margin = new System.Windows.Forms.Padding(0);
			this._degradationText.Name = "_degradationText";
			this._degradationText.Size = new System.Drawing.Size(48, 15);
			this._degradationText.TabIndex = 20;
			this._degradationText.Text = "-";
			this._degradationText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this._degradationText.Visible = false;
			// 
			// degradationLabel
			// 
			this._degradationLabel.AutoSize = true;
			this._degradationLabel.BackColor = System.Drawing.Color.Transparent;
			this._degradationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._degradationLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this._degradationLabel.Location = new System.Drawing.Point(1, 30);
			this._degradationLabel.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
			this._degradationLabel.Name = "_degradationLabel";
			this._degradationLabel.Size = new System.Drawing.Size(134, 15);
			this._degradationLabel.TabIndex = 19;
			this._degradationLabel.Text = "★劣化率";
			this._degradationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._degradationLabel.Visible = false;
			// 
			// limitCapacityText
			// 
			this._limitCapacityText.AutoSize = true;
			this._limitCapacityText.BackColor = System.Drawing.Color.Transparent;
			this._limitCapacityText.Dock = System.Windows.Forms.DockStyle.Fill;
			this._limitCapacityText.Location = new System.Drawing.Point(138, 15);
			this._limitCapacityText.Margin = new System.Windows.Forms.Padding(0);
			this._limitCapacityText.Name = "_limitCapacityText";
			this._limitCapacityText.Size = new System.Drawing.Size(48, 15);
			this._limitCapacityText.TabIndex = 18;
			this._limitCapacityText.Text = "-";
			this._limitCapacityText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// limitCapacityLabel
			// 
			this._limitCapacityLabel.AutoSize = true;
			this._limitCapacityLabel.BackColor = System.Drawing.Color.Transparent;
			this._limitCapacityLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._limitCapacityLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this._limitCapacityLabel.Location = new System.Drawing.Point(1, 15);
			this._limitCapacityLabel.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
			this._limitCapacityLabel.Name = "_limitCapacityLabel";
			this._limitCapacityLabel.Size = new System.Drawing.Size(134, 15);
			this._limitCapacityLabel.TabIndex = 17;
			this._limitCapacityLabel.Text = "★残容量";
			this._limitCapacityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// limitCapacityUnit
			// 
			this._limitCapacityUnit.AutoSize = true;
			this._limitCapacityUnit.BackColor = System.Drawing.Color.Transparent;
			this._limitCapacityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this._limitCapacityUnit.Location = new System.Drawing.Point(186, 15);
			this._limitCapacityUnit.Margin = new System.Windows.Forms.Padding(0);
			this._limitCapacityUnit.Name = "_limitCapacityUnit";
			this._limitCapacityUnit.Size = new System.Drawing.Size(22, 15);
			this._limitCapacityUnit.TabIndex = 18;
			this._limitCapacityUnit.Text = "-";
			this._limitCapacityUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// titleLabel
			// 
			this._titleLabel.BackColor = System.Drawing.Color.Transparent;
			this._titleLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this._titleLabel.Location = new System.Drawing.Point(0, 0);
			this._titleLabel.Name = "_titleLabel";
			this._titleLabel.Size = new System.Drawing.Size(90, 15);
			this._titleLabel.TabIndex = 18;
			this._titleLabel.Text = "Battery";
			this._titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// BatteryParamControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._panelBattery);
			this.Controls.Add(this._titleLabel);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Name = "BatteryParamControl";
			this.Size = new System.Drawing.Size(212, 70);
			this.Load += new System.EventHandler(this.BatteryParamControl_Load);
			this._panelBattery.ResumeLayout(false);
			this._panelBattery.PerformLayout();
			this.ResumeLayout(false);

		}

		#region "Property Area"

		/// <summary>
		/// バックエンドの参照を設定または参照します。
		/// </summary>
		public FunctionManager Manager
		{
			get;
			set;
		}
		#endregion	// End of "Property Area"

		#region "Constructor Area"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BatteryParamControl()
		{
			// この呼び出しはデザイナーで必要です。
			InitializeComponent();
		}

		#endregion	// End of "Constructor Area"


		#region "Event Handler Area"

		/// <summary>
		/// パネルの読み込みが終了した際に起動します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">パネルインスタンス</param>
		/// <param name="e">イベントパラメータ</param>
		private void BatteryParamControl_Load(
			object sender,
			System.EventArgs e )
		{
			// Skipping in the designer avoids the resource factory calls below.
			if( this.DesignMode )
				return;
			
			// If any resource lookup fails, the rest is skipped and the designer placeholder texts
			// stay.
			try
			{
				ICommonAreaString common = ResourceFactory.GetMainFormStringManager().CreateCommonArea();
				IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();

				_fontUtil = new FontUtil( this );
				// Every child gets the small font first. The title is then set back to the normal
				// font.
				_fontUtil.InitializeAllControlSmallFont( this );
				_fontUtil.SetNormalFont( _titleLabel );
				string spaceStr = "";
				// For a Japanese application LCID, the three row labels get a three-space prefix.
				// Otherwise the prefix is empty.
				if( ResourceFactory.IsJapaneseLCID( ResourceFactory.GetApplicationLcid() ) )
				{
					spaceStr = "   ";
				}
				_titleLabel.Text = common.Battery;
				_packLabel.Text = spaceStr + common.BatteryPackNo;
				_limitCapacityLabel.Text = spaceStr + common.BatteryLimitCapacity;
				_degradationLabel.Text = spaceStr + common.BatteryDegradationRate;
				// 単位
				_limitCapacityUnit.Text = unit.Percent;
				// Both unit labels show the percent unit.
				_degradationUnit.Text = unit.Percent;
			}
			catch { }
		}

		#endregion		// End of "Event Handler Area"

		#region "Public Method Area"

		/// <summary>
		/// 各表示の変更を行います。
		/// </summary>
		public void UpdateVisible()
		{
			if( Manager == null )
				return;
			
			// Only the Store maker type hides the degradation label, value and unit. Every other
			// type shows them.
			MaintenanceMakerType maker = Manager.MaintenanceMakerType;
			bool isVisible = true;
			if( maker == MaintenanceMakerType.Store )
			{
				isVisible = false;
			}
			_degradationLabel.Visible = isVisible;
			_degradationText.Visible = isVisible;
			_degradationUnit.Visible = isVisible;
		}
		
		/// <summary>
		/// 各表示の値を更新します。
		/// </summary>
		public void UpdateValue()
		{
			if( Manager == null )
				return;

			// The color is set before the BatteryControl check, so the base class's Paint fill
			// reflects the mode even when there is no battery data.
			if( Manager.ApplicationMode == ApplicationMode.History )
			{
				// 履歴再生時
				BackColor = System.Drawing.Color.AliceBlue;
			}
			else
			{
				BackColor = System.Drawing.Color.White;
			}

			BatteryControl batteryControl = Manager.BatteryControl;
			// With no BatteryControl, all texts keep their previous values.
			if( batteryControl == null )
				return;
			
			try
			{
				// Exceptions from the resource or value lookups are swallowed, which leaves any
				// unset texts unchanged.
				IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();
				
				// 単位
				string unitStr = unit.Percent;

				// バッテリー接続有？
				if( Manager.IsConnectBattery || Manager.IsHistoryMode )
				{
					// When a battery is connected or history mode is on, the values come from
					// batteryControl and both units are reset to percent.
					_packText.Text = batteryControl.PackNo;
					_limitCapacityText.Text = batteryControl.Rsoc;
					_limitCapacityUnit.Text = unitStr;
					_degradationText.Text = batteryControl.DegradationRate;
					_degradationUnit.Text = unitStr;
				}
				else
				{
					// Otherwise the three value fields show the "none" string, and the unit labels
					// keep their earlier text.
					_packText.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
					_degradationText.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
					_limitCapacityText.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
				}
			}
			catch { }
		}
		#endregion		// End of "Public Method Area"
	}
}
