/*
 * Shows a read-only panel of a motor's assist settings: five mode switching order entries, the
 * loop flag, the start-up assist mode and the assist stop capacity. The constructor keeps the
 * FunctionManager and builds the controls. The Load event then fills captions, fonts and the unit
 * from the resource factory, and after that UpdatePanel copies values from the manager's
 * MotorControl into the value labels. UpdatePanel can be called again later to refresh; the other
 * page interface hooks here have empty bodies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{

	/// <remarks>
	/// アシスト設定画面クラス
	/// </remarks>
	public class ReadPeripheralLengthGx0Assist : UserControl, IReadPeripheralLengthGx0Page
	{

		#region フィールド
		/// <summary>
		/// 機能管理クラスのインスタンス
		/// </summary>
		private readonly FunctionManager _manager;

		/// <summary>
		/// Dispose releases this container only when it is not null.
		/// </summary>
		private IContainer components;
		private GroupBox _groupAssistSetting;
		private TableLayoutPanel tableLayoutPanel1;
		private Label _unitAssistStopCapacity;
		private Label _valueAssistStopCapacity;
		private Label _labelAssistStopCapacity;
		private Label _valueStartUpAssistMode;
		private Label _valueAssistModeLoop;
		private Label _valueAssistOrder5;
		private Label _valueAssistOrder4;
		private Label _valueAssistOrder3;
		private Label _valueAssistOrder2;
		private Label _valueAssistOrder1;
		private Label _labelStartUpAssistMode;
		private Label _labelAssistModeLoop;
		private Label _labelAssistOrder5;
		private Label _labelAssistOrder4;
		private Label _labelAssistOrder3;
		private Label _labelAssistOrder2;
		private Label _labelAssistOrder1;

		#endregion
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="manager">
		/// 機能管理クラスのインスタンス
		/// </param>
		public ReadPeripheralLengthGx0Assist(FunctionManager manager)
		{
			// The manager is kept so that every UpdatePanel call reads its current MotorControl,
			// not a snapshot taken at construction.
			_manager = manager;
			InitializeComponent();
		}

		#endregion
		#region パブリックメソッド

		/// <summary>
		/// パネルの初期化メソッド
		/// </summary>
		public void InitializePanel()
		{
		}

		/// <summary>
		/// パネルの終了メソッド
		/// </summary>
		public void ClosePanel()
		{
		}

		/// <summary>
		/// 指定された項目のアップデートメソッド
		/// </summary>
		public void UpdatePanel()
		{
			// Any exception, such as a null MotorControl, is swallowed. Labels assigned before the
			// failing line keep their new text, and the rest keep their earlier text, which at
			// first is the designer's "////" placeholder.
			try
			{
				MotorControl motorSetting = _manager.MotorControl;

				IMainFormStringManager strMgr = ResourceFactory.GetMainFormStringManager();
				IMainAreaString strMainArea = strMgr.CreateMainArea();

				_valueAssistOrder1.Text = motorSetting.ModeSwitchingOrder1.ToName();
				_valueAssistOrder2.Text = motorSetting.ModeSwitchingOrder2.ToName();
				_valueAssistOrder3.Text = motorSetting.ModeSwitchingOrder3.ToName();
				_valueAssistOrder4.Text = motorSetting.ModeSwitchingOrder4.ToName();
				_valueAssistOrder5.Text = motorSetting.ModeSwitchingOrder5.ToName();
				_valueAssistModeLoop.Text = motorSetting.ModeSelFlag.GetString(MotorAssistModeSelFlag.Loop);
				// StartUpAssistMode is cast through Byte to MotorAssistModeOrder so that it is
				// shown with the same ToName text as the five switching order entries.
				_valueStartUpAssistMode.Text = ((MotorAssistModeOrder)(Byte)motorSetting.StartUpAssistMode).ToName();
				// The capacity is formatted with plain ToString, and the unit beside it comes from
				// InitializeResource.
				_valueAssistStopCapacity.Text = motorSetting.AssistStopCapacity.ToString();
			}
			catch
			{
				// 処理を行わない
			}
		}

		/// <summary>
		/// 部分更新メソッド
		/// </summary>
		/// <param name="e">更新に必要な情報</param>
		public void UpdateFunction(RequestEventArgs e)
		{
		}

		#endregion
		#region プライベートメソッド

		/// <summary>
		/// リソース初期化処理
		/// </summary>
		private void InitializeResource()
		{
			// リソースの取得
			IMainFormStringManager strMgr = ResourceFactory.GetMainFormStringManager();
			IMainAreaString strMainArea = strMgr.CreateMainArea();

			// アシスト設定項目
			_groupAssistSetting.Text = strMainArea.PeripheralLengthAssistSetting;
			_labelAssistOrder1.Text = strMainArea.PeripheralLengthAssistOrder1;
			_labelAssistOrder2.Text = strMainArea.PeripheralLengthAssistOrder2;
			_labelAssistOrder3.Text = strMainArea.PeripheralLengthAssistOrder3;
			_labelAssistOrder4.Text = strMainArea.PeripheralLengthAssistOrder4;
			_labelAssistOrder5.Text = strMainArea.PeripheralLengthAssistOrder5;
			_labelAssistModeLoop.Text = strMainArea.PeripheralLengthAssistOrderLoop;
			_labelStartUpAssistMode.Text = strMainArea.PeripheralLengthStartUpAssistMode;
			_labelAssistStopCapacity.Text = strMainArea.PeripheralLengthAssistStopCapacity;

			// Every caption, the group box and the unit label get the large font. The value labels
			// keep the font set in InitializeComponent unless the block below resets them.
			FontUtil fontUtil = new FontUtil(this);

			// 大きなフォントをセット
			fontUtil.SetLargeFont(_groupAssistSetting);
			fontUtil.SetLargeFont(_labelAssistOrder1);
			fontUtil.SetLargeFont(_labelAssistOrder2);
			fontUtil.SetLargeFont(_labelAssistOrder3);
			fontUtil.SetLargeFont(_labelAssistOrder4);
			fontUtil.SetLargeFont(_labelAssistOrder5);
			fontUtil.SetLargeFont(_labelAssistModeLoop);
			fontUtil.SetLargeFont(_labelStartUpAssistMode);
			fontUtil.SetLargeFont(_labelAssistStopCapacity);
			fontUtil.SetLargeFont(_unitAssistStopCapacity);

			// 日本語以外は変数の値を標準フォントに戻す
			if (!ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
			{
				// For a non-Japanese application LCID, seven value labels go back to the normal
				// font. _valueAssistStopCapacity is not in this list, so it always keeps its
				// designer font.
				fontUtil.SetNormalFont(_valueAssistOrder1);
				fontUtil.SetNormalFont(_valueAssistOrder2);
				fontUtil.SetNormalFont(_valueAssistOrder3);
				fontUtil.SetNormalFont(_valueAssistOrder4);
				fontUtil.SetNormalFont(_valueAssistOrder5);
				fontUtil.SetNormalFont(_valueAssistModeLoop);
				fontUtil.SetNormalFont(_valueStartUpAssistMode);
			}

			IMainFormStringManager unitMgr = ResourceFactory.GetMainFormStringManager();
			IUnitString strUnit = unitMgr.CreateUnit();

			// 表示用単位
			_unitAssistStopCapacity.Text = strUnit.MWh;
		}

		#region イベントメソッド
		/// <summary>
		/// 画面ロードイベント
		/// </summary>
		/// <param name="sender">イベント送信元</param>
		/// <param name="e">イベント引数</param>
		private void PeripheralLength_Load(object sender, EventArgs e)
		{
			try
			{
				// Captions and fonts are set before values are filled. If InitializeResource
				// throws, UpdatePanel is skipped and the "////" placeholders stay until a later
				// UpdatePanel call.
				this.InitializeResource();
				this.UpdatePanel();
			}
			catch
			{
				// 処理無し
			}
		}

		#endregion

		#endregion
		#region 破棄
		/// <summary>
		/// 破棄メソッド
		/// </summary>
		/// <param name="disposing">マネージドリソースと
		/// アンマネージリソースの両方を破棄する場合にはtrue
		/// アンマネージリソースだけを解放する場合には、false</param>
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call touches the container; base.Dispose then disposes the child
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// Lays out a table in which row r of column 0 holds caption r and column 1 holds its
		/// value, for rows 0 to 6. The stop capacity caption and value sit to the right in row 0.
		/// The ★ texts and "////" are placeholders that are replaced at Load.
		/// </summary>
		private void InitializeComponent()
		{
			this._groupAssistSetting = new GroupBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this._unitAssistStopCapacity = new Label();
			this._valueAssistStopCapacity = new Label();
			this._labelAssistStopCapacity = new Label();
			this._valueStartUpAssistMode = new Label();
			this._valueAssistModeLoop = new Label();
			this._valueAssistOrder5 = new Label();
			this._valueAssistOrder4 = new Label();
			this._valueAssistOrder3 = new Label();
			this._valueAssistOrder2 = new Label();
			this._valueAssistOrder1 = new Label();
			this._labelStartUpAssistMode = new Label();
			this._labelAssistModeLoop = new Label();
			this._labelAssistOrder5 = new Label();
			this._labelAssistOrder4 = new Label();
			this._labelAssistOrder3 = new Label();
			this._labelAssistOrder2 = new Label();
			this._labelAssistOrder1 = new Label();
			this._groupAssistSetting.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _groupAssistSetting
			// 
			this._groupAssistSetting.BackColor = Color.Honeydew;
			this._groupAssistSetting.Controls.Add(this.tableLayoutPanel1);
			this._groupAssistSetting.Location = new Point(0, 2);
			this._groupAssistSetting.Margin = new Padding(0);
			this._groupAssistSetting.Name = "_groupAssistSetting";
			this._groupAssistSetting.Size = new Size(874, 368);
			this._groupAssistSetting.TabIndex = 1;
			this._groupAssistSetting.TabStop = false;
			this._groupAssistSetting.Text = "★アシスト設定";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 62F));
			this.tableLayoutPanel1.Controls.Add(this._unitAssistStopCapacity, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistStopCapacity, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistStopCapacity, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this._valueStartUpAssistMode, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistModeLoop, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder5, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder4, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder3, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this._labelStartUpAssistMode, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistModeLoop, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder5, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder1, 0, 0);
			this.tableLayoutPanel1.Location = new Point(5, 20);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new Size(863, 345);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// _unitAssistStopCapacity
			// 
			this._unitAssistStopCapacity.AutoSize = true;
			this._unitAssistStopCapacity.Dock = DockStyle.Fill;
			this._unitAssistStopCapacity.Location = new Point(805, 0);
			this._unitAssistStopCapacity.Margin = new Padding(4, 0, 0, 0);
			this._unitAssistStopCapacity.Name = "_unitAssistStopCapacity";
			this._unitAssistStopCapacity.Size = new Size(58, 24);
			this._unitAssistStopCapacity.TabIndex = 54;
			this._unitAssistStopCapacity.Text = "mWh";
			this._unitAssistStopCapacity.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _valueAssistStopCapacity
			// 
			this._valueAssistStopCapacity.AutoSize = true;
			this._valueAssistStopCapacity.BackColor = Color.Honeydew;
			this._valueAssistStopCapacity.Dock = DockStyle.Fill;
			this._valueAssistStopCapacity.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistStopCapacity.Location = new Point(736, 0);
			this._valueAssistStopCapacity.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistStopCapacity.Name = "_valueAssistStopCapacity";
			this._valueAssistStopCapacity.Size = new Size(62, 24);
			this._valueAssistStopCapacity.TabIndex = 45;
			this._valueAssistStopCapacity.Text = "////";
			this._valueAssistStopCapacity.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _labelAssistStopCapacity
			// 
			this._labelAssistStopCapacity.AutoSize = true;
			this._labelAssistStopCapacity.Dock = DockStyle.Fill;
			this._labelAssistStopCapacity.ForeColor = SystemColors.ControlText;
			this._labelAssistStopCapacity.Location = new Point(446, 0);
			this._labelAssistStopCapacity.Name = "_labelAssistStopCapacity";
			this._labelAssistStopCapacity.Size = new Size(287, 24);
			this._labelAssistStopCapacity.TabIndex = 36;
			this._labelAssistStopCapacity.Text = "★アシスト停止容量";
			this._labelAssistStopCapacity.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _valueStartUpAssistMode
			// 
			this._valueStartUpAssistMode.AutoSize = true;
			this._valueStartUpAssistMode.BackColor = Color.Honeydew;
			this._valueStartUpAssistMode.Dock = DockStyle.Fill;
			this._valueStartUpAssistMode.Font = new Font("MS UI Gothic", 11F);
			this._valueStartUpAssistMode.Location = new Point(293, 144);
			this._valueStartUpAssistMode.Margin = new Padding(0, 0, 3, 0);
			this._valueStartUpAssistMode.Name = "_valueStartUpAssistMode";
			this._valueStartUpAssistMode.Size = new Size(117, 24);
			this._valueStartUpAssistMode.TabIndex = 35;
			this._valueStartUpAssistMode.Text = "////";
			this._valueStartUpAssistMode.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _valueAssistModeLoop
			// 
			this._valueAssistModeLoop.AutoSize = true;
			this._valueAssistModeLoop.Dock = DockStyle.Fill;
			this._valueAssistModeLoop.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistModeLoop.Location = new Point(293, 120);
			this._valueAssistModeLoop.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistModeLoop.Name = "_valueAssistModeLoop";
			this._valueAssistModeLoop.Size = new Size(117, 24);
			this._valueAssistModeLoop.TabIndex = 34;
			this._valueAssistModeLoop.Text = "////";
			this._valueAssistModeLoop.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _valueAssistOrder5
			// 
			this._valueAssistOrder5.AutoSize = true;
			this._valueAssistOrder5.Dock = DockStyle.Fill;
			this._valueAssistOrder5.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistOrder5.Location = new Point(293, 96);
			this._valueAssistOrder5.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistOrder5.Name = "_valueAssistOrder5";
			this._valueAssistOrder5.Size = new Size(117, 24);
			this._valueAssistOrder5.TabIndex = 33;
			this._valueAssistOrder5.Text = "////";
			this._valueAssistOrder5.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _valueAssistOrder4
			// 
			this._valueAssistOrder4.AutoSize = true;
			this._valueAssistOrder4.Dock = DockStyle.Fill;
			this._valueAssistOrder4.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistOrder4.Location = new Point(293, 72);
			this._valueAssistOrder4.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistOrder4.Name = "_valueAssistOrder4";
			this._valueAssistOrder4.Size = new Size(117, 24);
			this._valueAssistOrder4.TabIndex = 32;
			this._valueAssistOrder4.Text = "////";
			this._valueAssistOrder4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _valueAssistOrder3
			// 
			this._valueAssistOrder3.AutoSize = true;
			this._valueAssistOrder3.Dock = DockStyle.Fill;
			this._valueAssistOrder3.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistOrder3.Location = new Point(293, 48);
			this._valueAssistOrder3.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistOrder3.Name = "_valueAssistOrder3";
			this._valueAssistOrder3.Size = new Size(117, 24);
			this._valueAssistOrder3.TabIndex = 31;
			this._valueAssistOrder3.Text = "////";
			this._valueAssistOrder3.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _valueAssistOrder2
			// 
			this._valueAssistOrder2.AutoSize = true;
			this._valueAssistOrder2.Dock = DockStyle.Fill;
			this._valueAssistOrder2.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistOrder2.Location = new Point(293, 24);
			this._valueAssistOrder2.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistOrder2.Name = "_valueAssistOrder2";
			this._valueAssistOrder2.Size = new Size(117, 24);
			this._valueAssistOrder2.TabIndex = 30;
			this._valueAssistOrder2.Text = "////";
			this._valueAssistOrder2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _valueAssistOrder1
			// 
			this._valueAssistOrder1.AutoSize = true;
			this._valueAssistOrder1.Dock = DockStyle.Fill;
			this._valueAssistOrder1.Font = new Font("MS UI Gothic", 11F);
			this._valueAssistOrder1.Location = new Point(293, 0);
			this._valueAssistOrder1.Margin = new Padding(0, 0, 3, 0);
			this._valueAssistOrder1.Name = "_valueAssistOrder1";
			this._valueAssistOrder1.Size = new Size(117, 24);
			this._valueAssistOrder1.TabIndex = 29;
			this._valueAssistOrder1.Text = "////";
			this._valueAssistOrder1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// _labelStartUpAssistMode
			// 
			this._labelStartUpAssistMode.AutoSize = true;
			this._labelStartUpAssistMode.Dock = DockStyle.Fill;
			this._labelStartUpAssistMode.ForeColor = SystemColors.ControlText;
			this._labelStartUpAssistMode.Location = new Point(3, 144);
			this._labelStartUpAssistMode.Name = "_labelStartUpAssistMode";
			this._labelStartUpAssistMode.Size = new Size(287, 24);
			this._labelStartUpAssistMode.TabIndex = 28;
			this._labelStartUpAssistMode.Text = "★起動時アシストモード";
			this._labelStartUpAssistMode.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _labelAssistModeLoop
			// 
			this._labelAssistModeLoop.AutoSize = true;
			this._labelAssistModeLoop.Dock = DockStyle.Fill;
			this._labelAssistModeLoop.ForeColor = SystemColors.ControlText;
			this._labelAssistModeLoop.Location = new Point(3, 120);
			this._labelAssistModeLoop.Name = "_labelAssistModeLoop";
			this._labelAssistModeLoop.Size = new Size(287, 24);
			this._labelAssistModeLoop.TabIndex = 27;
			this._labelAssistModeLoop.Text = "★アシストループ";
			this._labelAssistModeLoop.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _labelAssistOrder5
			// 
			this._labelAssistOrder5.AutoSize = true;
			this._labelAssistOrder5.Dock = DockStyle.Fill;
			this._labelAssistOrder5.ForeColor = SystemColors.ControlText;
			this._labelAssistOrder5.Location = new Point(3, 96);
			this._labelAssistOrder5.Name = "_labelAssistOrder5";
			this._labelAssistOrder5.Size = new Size(287, 24);
			this._labelAssistOrder5.TabIndex = 26;
			this._labelAssistOrder5.Text = "★モード切替順5";
			this._labelAssistOrder5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _labelAssistOrder4
			// 
			this._labelAssistOrder4.AutoSize = true;
			this._labelAssistOrder4.Dock = DockStyle.Fill;
			this._labelAssistOrder4.ForeColor = SystemColors.ControlText;
			this._labelAssistOrder4.Location = new Point(3, 72);
			this._labelAssistOrder4.Name = "_labelAssistOrder4";
			this._labelAssistOrder4.Size = new Size(287, 24);
			this._labelAssistOrder4.TabIndex = 25;
			this._labelAssistOrder4.Text = "★モード切替順4";
			this._labelAssistOrder4.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _labelAssistOrder3
			// 
			this._labelAssistOrder3.AutoSize = true;
			this._labelAssistOrder3.Dock = DockStyle.Fill;
			this._labelAssistOrder3.ForeColor = SystemColors.ControlText;
			this._labelAssistOrder3.Location = new Point(3, 48);
			this._labelAssistOrder3.Name = "_labelAssistOrder3";
			this._labelAssistOrder3.Size = new Size(287, 24);
			this._labelAssistOrder3.TabIndex = 24;
			this._labelAssistOrder3.Text = "★モード切替順3";
			this._labelAssistOrder3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _labelAssistOrder2
			// 
			this._labelAssistOrder2.AutoSize = true;
			this._labelAssistOrder2.Dock = DockStyle.Fill;
			this._labelAssistOrder2.ForeColor = SystemColors.ControlText;
			this._labelAssistOrder2.Location = new Point(3, 24);
			this._labelAssistOrder2.Name = "_labelAssistOrder2";
			this._labelAssistOrder2.Size = new Size(287, 24);
			this._labelAssistOrder2.TabIndex = 23;
			this._labelAssistOrder2.Text = "★モード切替順2";
			this._labelAssistOrder2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _labelAssistOrder1
			// 
			this._labelAssistOrder1.AutoSize = true;
			this._labelAssistOrder1.Dock = DockStyle.Fill;
			this._labelAssistOrder1.ForeColor = SystemColors.ControlText;
			this._labelAssistOrder1.Location = new Point(3, 0);
			this._labelAssistOrder1.Name = "_labelAssistOrder1";
			this._labelAssistOrder1.Size = new Size(287, 24);
			this._labelAssistOrder1.TabIndex = 22;
			this._labelAssistOrder1.Text = "★モード切替順1";
			this._labelAssistOrder1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ReadPeripheralLengthGx0Assist
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this._groupAssistSetting);
			this.Font = new Font("MS UI Gothic", 9F);
			this.Margin = new Padding(0);
			this.Name = "ReadPeripheralLengthGx0Assist";
			this.Size = new Size(882, 370);
			this.Load += new EventHandler(this.PeripheralLength_Load);
			this._groupAssistSetting.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		bool IReadPeripheralLengthGx0Page.Focus()
		{
			// The explicit interface member forwards to Control.Focus, so callers that use the
			// page interface get back whether this control took input focus.
			return this.Focus();
		}
	}
}
