/*
 * Shows and edits one group of assist settings: five mode-order combo boxes, a loop on/off box, a
 * start-up slot box and a numeric stop-capacity field. InitializeResource fills texts and items,
 * builds _assistOrders and attaches an AssistSettingEditorAddOn to each lockable control through
 * its Tag. After that, SetDefaultValue sets the comparison values from MotorControl, and
 * SetReadValue or SetParameterValue writes the values shown. SaveUserSettingForDiagnosis writes
 * the selections back to MotorControl. For read-only display, SetReadOnly swaps each locked
 * control for a Label in the same table cell. The Tag add-ons must therefore exist before any
 * read-only switch.
 */
#pragma warning disable 1591

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Lorvolin.Framework.View.Implement.Main.Manager;
    using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
    using Lorvolin.Framework.View.Implement.Parts.ComboBox;
    using Lorvolin.Framework.View.Implement.Parts.Edit;
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Resource.Factory;
    using Lorvolin.Framework.View.Resource.Interface.MainForm;

    /// <summary>
    /// Page implementation that a FunctionManager and a PeripheralLengthSettingCtrlManager drive
    /// through the IWritePeripheralLengthGx0Page members.
    /// </summary>
    public class WritePeripheralLengthGx0Assist : UserControl, IWritePeripheralLengthGx0Page
    {
        /// <summary>
        /// Builds the designer controls, then fixes the list of lockable controls. Index i in this
        /// list must match index i of the lock flags in ApplyReadOnlySettings.
        /// </summary>
        public WritePeripheralLengthGx0Assist()
        {
            this.InitializeComponent();

            // 読み取り専用切り替え対象部品一覧
            this._toReadOnlyControls = new Control[]
                                           {
                                               this._valueAssistModeOrder1,
                                               this._valueAssistModeOrder2,
                                               this._valueAssistModeOrder3,
                                               this._valueAssistModeOrder4,
                                               this._valueAssistModeOrder5,
                                               this._valueAssistModeLoop,
                                               this._valueStartUpAssistMode,
                                               this._valueAssistStopCapacity
                                           };
        }

        #region [IWritePeripheralLengthGxPage メンバ]

        /// <summary>
        /// 画面マネージャ設定/取得
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// パラメータコントロールマネージャ設定/取得
        /// </summary>
        public PeripheralLengthSettingCtrlManager CtrlManager { get; set; }

        #endregion [IWritePeripheralLengthGxPage メンバ]

        #region プロパティ

        /// <summary>
        /// 子コントロール有効状態制御用
        /// </summary>
        bool IWritePeripheralLengthGx0Page.Enabled
        {
            // Reads the UserControl's own Enabled, so the interface reports the state of the whole
            // page.
            get
            {
                return this.Enabled;
            }

            // Setting Control.Enabled also disables every child editor, because WinForms
            // propagates Enabled to children.
            set
            {
                this.Enabled = value;
            }
        }

        #endregion プロパティ

        #region [Disposeメソッド]

        /// <summary>
        /// リソースを破棄する
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; swapped-out editors are released
            // through ReadOnly_Disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._assistGroupBox = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this._valueAssistModeOrder1 = new CustomComboBox();
            this._valueAssistModeOrder2 = new CustomComboBox();
            this._valueAssistModeOrder3 = new CustomComboBox();
            this._valueAssistModeOrder4 = new CustomComboBox();
            this._valueAssistModeOrder5 = new CustomComboBox();
            this._labelAssistModeOrder1 = new Label();
            this._labelAssistModeOrder2 = new Label();
            this._labelAssistModeOrder3 = new Label();
            this._labelAssistModeOrder4 = new Label();
            this._labelAssistModeOrder5 = new Label();
            this._valueStartUpAssistMode = new CustomComboBox();
            this._valueAssistModeLoop = new CustomComboBox();
            this._labelStartUpAssistMode = new Label();
            this._labelAssistModeLoop = new Label();
            this._unitAssistStopCapacity = new Label();
            this._valueAssistStopCapacity = new CustomNumericUpDown();
            this._labelAssistStopCapacity = new Label();
            this._assistGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this._valueAssistStopCapacity)).BeginInit();
            this.SuspendLayout();
            // 
            // _assistGroupBox
            // 
            this._assistGroupBox.BackColor = Color.Honeydew;
            this._assistGroupBox.Controls.Add(this.tableLayoutPanel1);
            this._assistGroupBox.Location = new Point(0, 2);
            this._assistGroupBox.Margin = new Padding(0);
            this._assistGroupBox.Name = "_assistGroupBox";
            this._assistGroupBox.Size = new Size(882, 315);
            this._assistGroupBox.TabIndex = 7;
            this._assistGroupBox.TabStop = false;
            this._assistGroupBox.Text = "★アシスト／トルクセンサ設定";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 42F));
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeOrder1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeOrder2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeOrder3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeOrder4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeOrder5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeOrder1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeOrder2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeOrder3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeOrder4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeOrder5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this._valueStartUpAssistMode, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeLoop, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this._labelStartUpAssistMode, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeLoop, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this._unitAssistStopCapacity, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistStopCapacity, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistStopCapacity, 3, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 15);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(2, 0, 0, 0);
            this.tableLayoutPanel1.RowCount = 11;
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
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(876, 297);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // _valueAssistModeOrder1
            // 
            this._valueAssistModeOrder1.BackColor = SystemColors.Window;
            this._valueAssistModeOrder1.CompareSelectColor = Color.Red;
            this._valueAssistModeOrder1.CompareSelectIndex = -1;
            this._valueAssistModeOrder1.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueAssistModeOrder1.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueAssistModeOrder1.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistModeOrder1.FormattingEnabled = true;
            this._valueAssistModeOrder1.Location = new Point(273, 0);
            this._valueAssistModeOrder1.Margin = new Padding(0);
            this._valueAssistModeOrder1.Name = "_valueAssistModeOrder1";
            this._valueAssistModeOrder1.Size = new Size(140, 23);
            this._valueAssistModeOrder1.TabIndex = 1;
            this._valueAssistModeOrder1.TextAlignment = StringAlignment.Near;
            // 
            // _valueAssistModeOrder2
            // 
            this._valueAssistModeOrder2.BackColor = SystemColors.Window;
            this._valueAssistModeOrder2.CompareSelectColor = Color.Red;
            this._valueAssistModeOrder2.CompareSelectIndex = -1;
            this._valueAssistModeOrder2.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueAssistModeOrder2.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueAssistModeOrder2.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistModeOrder2.FormattingEnabled = true;
            this._valueAssistModeOrder2.Location = new Point(273, 24);
            this._valueAssistModeOrder2.Margin = new Padding(0);
            this._valueAssistModeOrder2.Name = "_valueAssistModeOrder2";
            this._valueAssistModeOrder2.Size = new Size(140, 23);
            this._valueAssistModeOrder2.TabIndex = 2;
            this._valueAssistModeOrder2.TextAlignment = StringAlignment.Near;
            // 
            // _valueAssistModeOrder3
            // 
            this._valueAssistModeOrder3.BackColor = SystemColors.Window;
            this._valueAssistModeOrder3.CompareSelectColor = Color.Red;
            this._valueAssistModeOrder3.CompareSelectIndex = -1;
            this._valueAssistModeOrder3.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueAssistModeOrder3.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueAssistModeOrder3.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistModeOrder3.FormattingEnabled = true;
            this._valueAssistModeOrder3.Location = new Point(273, 48);
            this._valueAssistModeOrder3.Margin = new Padding(0);
            this._valueAssistModeOrder3.Name = "_valueAssistModeOrder3";
            this._valueAssistModeOrder3.Size = new Size(140, 23);
            this._valueAssistModeOrder3.TabIndex = 3;
            this._valueAssistModeOrder3.TextAlignment = StringAlignment.Near;
            // 
            // _valueAssistModeOrder4
            // 
            this._valueAssistModeOrder4.BackColor = SystemColors.Window;
            this._valueAssistModeOrder4.CompareSelectColor = Color.Red;
            this._valueAssistModeOrder4.CompareSelectIndex = -1;
            this._valueAssistModeOrder4.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueAssistModeOrder4.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueAssistModeOrder4.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistModeOrder4.FormattingEnabled = true;
            this._valueAssistModeOrder4.Location = new Point(273, 72);
            this._valueAssistModeOrder4.Margin = new Padding(0);
            this._valueAssistModeOrder4.Name = "_valueAssistModeOrder4";
            this._valueAssistModeOrder4.Size = new Size(140, 23);
            this._valueAssistModeOrder4.TabIndex = 4;
            this._valueAssistModeOrder4.TextAlignment = StringAlignment.Near;
            // 
            // _valueAssistModeOrder5
            // 
            this._valueAssistModeOrder5.BackColor = SystemColors.Window;
            this._valueAssistModeOrder5.CompareSelectColor = Color.Red;
            this._valueAssistModeOrder5.CompareSelectIndex = -1;
            this._valueAssistModeOrder5.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueAssistModeOrder5.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueAssistModeOrder5.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistModeOrder5.FormattingEnabled = true;
            this._valueAssistModeOrder5.Location = new Point(273, 96);
            this._valueAssistModeOrder5.Margin = new Padding(0);
            this._valueAssistModeOrder5.Name = "_valueAssistModeOrder5";
            this._valueAssistModeOrder5.Size = new Size(140, 23);
            this._valueAssistModeOrder5.TabIndex = 5;
            this._valueAssistModeOrder5.TextAlignment = StringAlignment.Near;
            // 
            // _labelAssistModeOrder1
            // 
            this._labelAssistModeOrder1.Anchor = AnchorStyles.Left;
            this._labelAssistModeOrder1.AutoSize = true;
            this._labelAssistModeOrder1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistModeOrder1.Location = new Point(5, 6);
            this._labelAssistModeOrder1.Name = "_labelAssistModeOrder1";
            this._labelAssistModeOrder1.Size = new Size(87, 12);
            this._labelAssistModeOrder1.TabIndex = 49;
            this._labelAssistModeOrder1.Text = "★モード切替順1";
            // 
            // _labelAssistModeOrder2
            // 
            this._labelAssistModeOrder2.Anchor = AnchorStyles.Left;
            this._labelAssistModeOrder2.AutoSize = true;
            this._labelAssistModeOrder2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistModeOrder2.Location = new Point(5, 30);
            this._labelAssistModeOrder2.Name = "_labelAssistModeOrder2";
            this._labelAssistModeOrder2.Size = new Size(87, 12);
            this._labelAssistModeOrder2.TabIndex = 48;
            this._labelAssistModeOrder2.Text = "★モード切替順2";
            // 
            // _labelAssistModeOrder3
            // 
            this._labelAssistModeOrder3.Anchor = AnchorStyles.Left;
            this._labelAssistModeOrder3.AutoSize = true;
            this._labelAssistModeOrder3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistModeOrder3.Location = new Point(5, 54);
            this._labelAssistModeOrder3.Name = "_labelAssistModeOrder3";
            this._labelAssistModeOrder3.Size = new Size(87, 12);
            this._labelAssistModeOrder3.TabIndex = 47;
            this._labelAssistModeOrder3.Text = "★モード切替順3";
            // 
            // _labelAssistModeOrder4
            // 
            this._labelAssistModeOrder4.Anchor = AnchorStyles.Left;
            this._labelAssistModeOrder4.AutoSize = true;
            this._labelAssistModeOrder4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistModeOrder4.Location = new Point(5, 78);
            this._labelAssistModeOrder4.Name = "_labelAssistModeOrder4";
            this._labelAssistModeOrder4.Size = new Size(87, 12);
            this._labelAssistModeOrder4.TabIndex = 46;
            this._labelAssistModeOrder4.Text = "★モード切替順4";
            // 
            // _labelAssistModeOrder5
            // 
            this._labelAssistModeOrder5.Anchor = AnchorStyles.Left;
            this._labelAssistModeOrder5.AutoSize = true;
            this._labelAssistModeOrder5.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistModeOrder5.Location = new Point(5, 102);
            this._labelAssistModeOrder5.Name = "_labelAssistModeOrder5";
            this._labelAssistModeOrder5.Size = new Size(87, 12);
            this._labelAssistModeOrder5.TabIndex = 45;
            this._labelAssistModeOrder5.Text = "★モード切替順5";
            // 
            // _valueStartUpAssistMode
            // 
            this._valueStartUpAssistMode.BackColor = SystemColors.Window;
            this._valueStartUpAssistMode.CompareSelectColor = Color.Red;
            this._valueStartUpAssistMode.CompareSelectIndex = -1;
            this._valueStartUpAssistMode.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueStartUpAssistMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueStartUpAssistMode.Font = new Font("MS UI Gothic", 11F);
            this._valueStartUpAssistMode.FormattingEnabled = true;
            this._valueStartUpAssistMode.Location = new Point(273, 144);
            this._valueStartUpAssistMode.Margin = new Padding(0);
            this._valueStartUpAssistMode.Name = "_valueStartUpAssistMode";
            this._valueStartUpAssistMode.Size = new Size(140, 23);
            this._valueStartUpAssistMode.TabIndex = 7;
            this._valueStartUpAssistMode.TextAlignment = StringAlignment.Near;
            // 
            // _valueAssistModeLoop
            // 
            this._valueAssistModeLoop.BackColor = SystemColors.Window;
            this._valueAssistModeLoop.CompareSelectColor = Color.Red;
            this._valueAssistModeLoop.CompareSelectIndex = -1;
            this._valueAssistModeLoop.DrawMode = DrawMode.OwnerDrawFixed;
            this._valueAssistModeLoop.DropDownStyle = ComboBoxStyle.DropDownList;
            this._valueAssistModeLoop.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistModeLoop.FormattingEnabled = true;
            this._valueAssistModeLoop.Location = new Point(273, 120);
            this._valueAssistModeLoop.Margin = new Padding(0);
            this._valueAssistModeLoop.Name = "_valueAssistModeLoop";
            this._valueAssistModeLoop.Size = new Size(140, 23);
            this._valueAssistModeLoop.TabIndex = 6;
            this._valueAssistModeLoop.TextAlignment = StringAlignment.Near;
            // 
            // _labelStartUpAssistMode
            // 
            this._labelStartUpAssistMode.Anchor = AnchorStyles.Left;
            this._labelStartUpAssistMode.AutoSize = true;
            this._labelStartUpAssistMode.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelStartUpAssistMode.Location = new Point(5, 150);
            this._labelStartUpAssistMode.Name = "_labelStartUpAssistMode";
            this._labelStartUpAssistMode.Size = new Size(81, 12);
            this._labelStartUpAssistMode.TabIndex = 3;
            this._labelStartUpAssistMode.Text = "★起動時モード";
            // 
            // _labelAssistModeLoop
            // 
            this._labelAssistModeLoop.Anchor = AnchorStyles.Left;
            this._labelAssistModeLoop.AutoSize = true;
            this._labelAssistModeLoop.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistModeLoop.Location = new Point(5, 126);
            this._labelAssistModeLoop.Name = "_labelAssistModeLoop";
            this._labelAssistModeLoop.Size = new Size(98, 12);
            this._labelAssistModeLoop.TabIndex = 2;
            this._labelAssistModeLoop.Text = "★モード移動ループ";
            // 
            // _unitAssistStopCapacity
            // 
            this._unitAssistStopCapacity.AutoSize = true;
            this._unitAssistStopCapacity.Dock = DockStyle.Fill;
            this._unitAssistStopCapacity.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._unitAssistStopCapacity.Location = new Point(838, 0);
            this._unitAssistStopCapacity.Margin = new Padding(4, 0, 0, 0);
            this._unitAssistStopCapacity.Name = "_unitAssistStopCapacity";
            this._unitAssistStopCapacity.Size = new Size(38, 24);
            this._unitAssistStopCapacity.TabIndex = 40;
            this._unitAssistStopCapacity.Text = "mWh";
            this._unitAssistStopCapacity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _valueAssistStopCapacity
            // 
            this._valueAssistStopCapacity.BackColor = SystemColors.Window;
            this._valueAssistStopCapacity.CompareSelectColor = Color.Red;
            this._valueAssistStopCapacity.DefaultValue = null;
            this._valueAssistStopCapacity.Dock = DockStyle.Fill;
            this._valueAssistStopCapacity.FocusColor = Color.Pink;
            this._valueAssistStopCapacity.Font = new Font("MS UI Gothic", 11F);
            this._valueAssistStopCapacity.ImeMode = ImeMode.Disable;
            this._valueAssistStopCapacity.IsWarningOutOfRange = false;
            this._valueAssistStopCapacity.Location = new Point(704, 0);
            this._valueAssistStopCapacity.Margin = new Padding(0);
            this._valueAssistStopCapacity.Name = "_valueAssistStopCapacity";
            this._valueAssistStopCapacity.Size = new Size(130, 22);
            this._valueAssistStopCapacity.TabIndex = 8;
            this._valueAssistStopCapacity.TextAlign = HorizontalAlignment.Right;
            this._valueAssistStopCapacity.Value = new Decimal(new int[4] { 9, 0, 0, 0 });
            // 
            // _labelAssistStopCapacity
            // 
            this._labelAssistStopCapacity.Anchor = AnchorStyles.Left;
            this._labelAssistStopCapacity.AutoSize = true;
            this._labelAssistStopCapacity.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this._labelAssistStopCapacity.Location = new Point(436, 6);
            this._labelAssistStopCapacity.Name = "_labelAssistStopCapacity";
            this._labelAssistStopCapacity.Size = new Size(101, 12);
            this._labelAssistStopCapacity.TabIndex = 19;
            this._labelAssistStopCapacity.Text = "★アシスト停止容量";
            // 
            // WritePeripheralLengthGx0Assist
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._assistGroupBox);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Margin = new Padding(0);
            this.Name = "WritePeripheralLengthGx0Assist";
            this.Size = new Size(882, 319);
            this._assistGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this._valueAssistStopCapacity)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion [Windows フォーム デザイナで生成されたコード]

        #region [InitialiteResourceメソッド]

        /// <summary>
        /// リソースを初期化する
        /// </summary>
        public void InitializeResource()
        {
            // Any exception is swallowed. A failure partway leaves the later steps undone, for
            // example _assistOrders staying null and the Tag add-ons never being attached.
            try
            {
                var fontUtil = new FontUtil(this);
                fontUtil.SetLargeFont(this._assistGroupBox);
                fontUtil.SetLargeFont(this._labelAssistModeOrder1);
                fontUtil.SetLargeFont(this._labelAssistModeOrder2);
                fontUtil.SetLargeFont(this._labelAssistModeOrder3);
                fontUtil.SetLargeFont(this._labelAssistModeOrder4);
                fontUtil.SetLargeFont(this._labelAssistModeOrder5);
                fontUtil.SetLargeFont(this._labelAssistModeLoop);
                fontUtil.SetLargeFont(this._labelStartUpAssistMode);
                fontUtil.SetLargeFont(this._labelAssistStopCapacity);

                // For a Korean application LCID, every font on the page is reset after the label
                // fonts set above.
                if (ResourceFactory.IsKoreanLCID(ResourceFactory.GetApplicationLcid()) == true)
                {
                    fontUtil.InitializeAllControlFont(this);
                }

                // Common strings give the loop box's Off/On items; main-area strings give the
                // label texts and the start-up slot names.
                var resourceCommon = ResourceFactory.GetMainFormStringManager().CreateCommon();
                var resourceMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                this._assistGroupBox.Text = resourceMainArea.PeripheralLengthAssistSetting;
                this._labelAssistModeOrder1.Text = resourceMainArea.PeripheralLengthAssistOrder1;
                this._labelAssistModeOrder2.Text = resourceMainArea.PeripheralLengthAssistOrder2;
                this._labelAssistModeOrder3.Text = resourceMainArea.PeripheralLengthAssistOrder3;
                this._labelAssistModeOrder4.Text = resourceMainArea.PeripheralLengthAssistOrder4;
                this._labelAssistModeOrder5.Text = resourceMainArea.PeripheralLengthAssistOrder5;
                this._labelAssistModeLoop.Text = resourceMainArea.PeripheralLengthAssistOrderLoop;
                this._labelStartUpAssistMode.Text = resourceMainArea.PeripheralLengthStartUpAssistMode;
                this._labelAssistStopCapacity.Text = resourceMainArea.PeripheralLengthAssistStopCapacity;

                // Right-aligns the text of each of the seven combo boxes before the items are
                // added.
                this.InitializeComboBox(this._valueAssistModeOrder1);
                this.InitializeComboBox(this._valueAssistModeOrder2);
                this.InitializeComboBox(this._valueAssistModeOrder3);
                this.InitializeComboBox(this._valueAssistModeOrder4);
                this.InitializeComboBox(this._valueAssistModeOrder5);
                this.InitializeComboBox(this._valueAssistModeLoop);
                this.InitializeComboBox(this._valueStartUpAssistMode);

                // For any language other than Japanese, the combo boxes get the normal font
                // instead of the designer's 11pt face.
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()) == false)
                {
                    fontUtil.SetNormalFont(this._valueAssistModeOrder1);
                    fontUtil.SetNormalFont(this._valueAssistModeOrder2);
                    fontUtil.SetNormalFont(this._valueAssistModeOrder3);
                    fontUtil.SetNormalFont(this._valueAssistModeOrder4);
                    fontUtil.SetNormalFont(this._valueAssistModeOrder5);
                    fontUtil.SetNormalFont(this._valueAssistModeLoop);
                    fontUtil.SetNormalFont(this._valueStartUpAssistMode);
                }

                // A combo box index maps straight to an index in this array. None is kept last so
                // the filtered lists below keep the same indices, for example index 2 is Standard
                // in every box.
                this._assistOrders = new AssistOrder[]
                {
                    new AssistOrder(MotorAssistMode.Off),
                    new AssistOrder(MotorAssistMode.High),
                    new AssistOrder(MotorAssistMode.Standard),
                    new AssistOrder(MotorAssistMode.Eco),
                    new AssistOrder(MotorAssistMode.Auto),
                    new AssistOrder(MotorAssistMode.None)
                };

                // Drops only None, leaving five items (Off through Auto), so boxes 1 to 4 offer
                // indices 0–4 and cannot choose None.
                var orderItems = this._assistOrders.Where(a => a.Mode != MotorAssistMode.None).ToArray();

                this._valueAssistModeOrder1.Items.AddRange(orderItems);
                this._valueAssistModeOrder2.Items.AddRange(orderItems);
                this._valueAssistModeOrder3.Items.AddRange(orderItems);
                this._valueAssistModeOrder4.Items.AddRange(orderItems);
                // Only the fifth order box receives all six entries, so index 5 (None) is valid
                // only there.
                this._valueAssistModeOrder5.Items.AddRange(this._assistOrders);

                // Index 0 is Off and index 1 is On; the "IsOn(Loop) ? 1 : 0" reads and the
                // "SelectedIndex != 0" save depend on this order.
                this._valueAssistModeLoop.Items.Add(resourceCommon.Off);
                this._valueAssistModeLoop.Items.Add(resourceCommon.On);

                // Start-up items name the five order slots, so the saved value is a slot index
                // 0–4, not a mode. Index 4 means the fifth slot, which
                // ComboBox_SelectedIndexChanged checks.
                this._valueStartUpAssistMode.Items.AddRange(new[]
                {
                    resourceMainArea.PeripheralLengthAssistOrder1,
                    resourceMainArea.PeripheralLengthAssistOrder2,
                    resourceMainArea.PeripheralLengthAssistOrder3,
                    resourceMainArea.PeripheralLengthAssistOrder4,
                    resourceMainArea.PeripheralLengthAssistOrder5
                });

                // Enables the out-of-range warning that ShowWarning filters on; the designer
                // leaves it false.
                this._valueAssistStopCapacity.IsWarningOutOfRange = true;
                var resourceUnit = ResourceFactory.GetMainFormStringManager().CreateUnit();
                this._unitAssistStopCapacity.Text = resourceUnit.MWh;

                // Attaches the Tag add-ons and lock flags; SetReadOnly relies on these being
                // present.
                this.ApplyReadOnlySettings();
            }
            catch
            {
            }
        }

        #endregion [InitialiteResourceメソッド]

        #region パブリックメソッド

        /// <summary>
        /// パラメータを更新する
        /// </summary>
        /// <param name="isFirstLoadParameter">初回パラメータ取得かどうか</param>
        public void UpdateUserParameter(bool isFirstLoadParameter)
        {
            // Exceptions are swallowed, so a missing Manager or CtrlManager leaves the page
            // unchanged.
            try
            {
                bool isConnectMotor = this.Manager.IsConnectMotor;

                // On the first parameter load, or while no motor is connected, the page keeps what
                // it shows and the read-only state is not changed.
                if (isFirstLoadParameter == true || isConnectMotor == false)
                {
                    return;
                }

                // Values are written before SetReadOnly, so labels created by the swap copy the
                // fresh text.
                this.SetReadValue();
                this.SetReadOnly(this.CtrlManager.IsReadOnly);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 表示パネルのサイズ更新
        /// </summary>
        public void UpdatePanelSize()
        {
        }

        /// <summary>
        /// 表示パネルのクリア
        /// </summary>
        public void ClearPanel()
        {
        }

        /// <summary>
        /// 表示パネル初期化
        /// </summary>
        public void InitializePanel()
        {
            // The size update does nothing in this class; only focus is reset.
            this.UpdatePanelSize();
            this.InitializeFocus();
        }

        /// <summary>
        /// ローカルパラメータ保存
        /// </summary>
        public void SaveUserSettingForDiagnosis()
        {
            // Maps each order box's SelectedIndex through _assistOrders back to a mode, for
            // example index 4 gives Auto and box 5 index 5 gives None. A box with no selection
            // (-1) makes the lookup throw, and nothing here catches it. The loop flag is built by
            // calling Set on ModeSelFlag with Loop on when the loop box is not at index 0. The
            // start-up slot index is stored as is. The capacity decimal is cast to int, so 12.7
            // would be stored as 12.
            MotorControl motorControl = this.Manager.MotorControl;

            // アシストモード切替順
            motorControl.PLUsrModeSwitchingOrder1 = this._assistOrders[this._valueAssistModeOrder1.SelectedIndex].Mode;
            motorControl.PLUsrModeSwitchingOrder2 = this._assistOrders[this._valueAssistModeOrder2.SelectedIndex].Mode;
            motorControl.PLUsrModeSwitchingOrder3 = this._assistOrders[this._valueAssistModeOrder3.SelectedIndex].Mode;
            motorControl.PLUsrModeSwitchingOrder4 = this._assistOrders[this._valueAssistModeOrder4.SelectedIndex].Mode;
            motorControl.PLUsrModeSwitchingOrder5 = this._assistOrders[this._valueAssistModeOrder5.SelectedIndex].Mode;

            // アシストモード移動ループ
            motorControl.PLUsrModeSelFlag = motorControl.ModeSelFlag.Set(MotorAssistModeSelFlag.Loop, this._valueAssistModeLoop.SelectedIndex != 0);

            // 起動時アシストモード
            motorControl.PLUsrStartUpAssistMode = this._valueStartUpAssistMode.SelectedIndex;

            // アシスト停止容量
            motorControl.PLUsrAssistStopCapacity = (int)this._valueAssistStopCapacity.Value;
        }

        /// <summary>
        /// ローカルパラメータ読込
        /// </summary>
        public void LoadUserSettingForDiagnosis()
        {
        }

        /// <summary>
        /// フォーカスを初期化する
        /// </summary>
        public void InitializeFocus()
        {
            try
            {
                // Focus errors are ignored; this is only a convenience.
                this.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// デフォルト値を設定する
        /// </summary>
        public void SetDefaultValue()
        {
            // Handlers are removed so that changing comparison values does not run the conflict
            // check. The finally block re-attaches them even when an exception propagates, because
            // there is no catch here.
            try
            {
                this.RemoveUserInputEvent();

                // Comparison values come from the MotorControl properties without the PLUsr
                // prefix, while SetReadValue shows the PLUsr values. The difference between the
                // two is what the controls highlight.
                var motorControl = this.Manager.MotorControl;

                // アシスト停止容量
                this._valueAssistStopCapacity.Minimum = motorControl.AssistStopCapacityMin;
                this._valueAssistStopCapacity.Maximum = motorControl.AssistStopCapacityMax;

                this.SetDefaultValue(this._valueAssistModeOrder1, motorControl.ModeSwitchingOrder1);
                this.SetDefaultValue(this._valueAssistModeOrder2, motorControl.ModeSwitchingOrder2);
                this.SetDefaultValue(this._valueAssistModeOrder3, motorControl.ModeSwitchingOrder3);
                this.SetDefaultValue(this._valueAssistModeOrder4, motorControl.ModeSwitchingOrder4);
                this.SetDefaultValue(this._valueAssistModeOrder5, motorControl.ModeSwitchingOrder5);
                // The loop flag becomes index 1 when on and 0 when off, matching the Off/On item
                // order.
                this.SetDefaultValue(this._valueAssistModeLoop, motorControl.ModeSelFlag.IsOn(MotorAssistModeSelFlag.Loop) ? 1 : 0);
                this.SetDefaultValue(this._valueStartUpAssistMode, motorControl.StartUpAssistMode);
                this.SetDefaultValue(this._valueAssistStopCapacity, motorControl.AssistStopCapacity);
            }
            finally
            {
                this.AddUserInputEvent();
            }
        }

        /// <summary>
        /// 変更確認対象を現在値に合わせる
        /// 変更されているのにチェックが計算されない問題の対処
        /// </summary>
        public void ClearModified()
        {
            var motorControl = this.Manager.MotorControl;

            // アシストモード切替順
            this._valueAssistModeOrder1.CompareSelectIndex = this._valueAssistModeOrder1.SelectedIndex;
            this._valueAssistModeOrder2.CompareSelectIndex = this._valueAssistModeOrder2.SelectedIndex;
            this._valueAssistModeOrder3.CompareSelectIndex = this._valueAssistModeOrder3.SelectedIndex;
            this._valueAssistModeOrder4.CompareSelectIndex = this._valueAssistModeOrder4.SelectedIndex;
            this._valueAssistModeOrder5.CompareSelectIndex = this._valueAssistModeOrder5.SelectedIndex;

            // アシストモード移動ループ
            this._valueAssistModeLoop.CompareSelectIndex = this._valueAssistModeLoop.SelectedIndex;

            // 起動時アシストモード
            this._valueStartUpAssistMode.CompareSelectIndex = this._valueStartUpAssistMode.SelectedIndex;

            // アシスト停止容量
            this._valueAssistStopCapacity.DefaultValue = this._valueAssistStopCapacity.Value;

            // 読み取り専用切り替え
            foreach (Control control in this._toReadOnlyControls)
            {
                // Uses "as" so a control without an add-on is skipped. A label already shown gets
                // the control's plain colour again, since nothing now differs from the comparison
                // value.
                var editorAddOn = control.Tag as AssistSettingEditorAddOn;

                if (editorAddOn != null && editorAddOn.ReadOnlyLabel != null)
                {
                    editorAddOn.ReadOnlyLabel.ForeColor = control.ForeColor;
                }
            }
        }

        /// <summary>
        /// 警告を表示する
        /// </summary>
        /// <returns>値を保存コマンドをキャンセルする場合 true、継続する場合は false</returns>
        /// <remarks>
        /// 警告処理は誰かがフォーカスを持っているかどうかで判断する。
        /// 編集変更イベントではデフォルト値と比較して値が保存されているのかどうかを判断するのには使えない。
        /// </remarks>
        public bool ShowWarning()
        {
            // Only the capacity field is checked, and only once InitializeResource has turned its
            // warning on.
            var controls = new[] { this._valueAssistStopCapacity }.Where(a => a.IsWarningOutOfRange == true);

            foreach (var control in controls)
            {
                // A warning is raised only for the field the user is editing (focused and
                // enabled). The field's own ShowWarning decides, and true cancels the save.
                if (control.Focused == true &&
                    control.Enabled == true &&
                    control.ShowWarning() == true)
                {
                    return true;
                }
            }

            // 警告なしの場合はfalse終了
            return false;
        }

        #endregion パブリックメソッド

        #region [パラメータ取込みパブリックメソッド]

        /// <summary>
        /// パラメータ書き込み準備する
        /// </summary>
        public void PrepareParameterWrite()
        {
            // nop
        }

        /// <summary>
        /// パラメータ書き込み後始末する
        /// </summary>
        public void CleanUpParameterWrite()
        {
            // nop
        }

        /// <summary>
        /// パラメータ入力選択ボックスのパラメータを読み込んで設定する
        /// </summary>
        /// <param name="param">パラメータ更新通知パラメータ</param>
        /// <returns>処理に成功した場合 true、失敗した場合は false</returns>
        public bool LoadPrmParameter(PeripheralLengthParameter param)
        {
            // Imported parameters are always shown read-only, as far as SetReadOnly allows, before
            // the values are written. The result is whether writing succeeded.
            this.SetReadOnly(true);

            return this.SetParameterValue(param);
        }

        /// <summary>
        /// パラメータ入力選択ボックスのパラメータを読み込んだ場合の対応をする
        /// </summary>
        /// <param name="param">パラメータ更新通知パラメータ</param>
        public void UpdateForPrmParameterLoaded(PeripheralLengthParameter param)
        {
        }

        #endregion [パラメータ取込みパブリックメソッド]

        #region 機能更新通知イベント

        /// <summary>
        /// 機能更新
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RequestEventArgs</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Event types other than log load and setting are ignored.
            switch (e.EventType)
            {
                case RequestEventType.LogLoad:             // ログ読込
                    this.OnLogLoad(ref e);
                    break;
                case RequestEventType.Setting:             // 各項目読み込み
                    this.OnSetting(ref e);
                    break;
            }
        }

        /// <summary>
        /// Same steps as UpdateUserParameter but without the first-load and connection checks.
        /// </summary>
        private void OnLogLoad(ref RequestEventArgs e)
        {
            this.SetReadValue();
            this.SetReadOnly(this.CtrlManager.IsReadOnly);
        }

        private void OnSetting(ref RequestEventArgs e)
        {
            // Anything but a successful ResultParameter is ignored.
            ResultParameter resultParameter = e.Data as ResultParameter;

            if (resultParameter == null || resultParameter.Parameter != ResultParamType.Success)
            {
                return;
            }

            // Only the lock flags are refreshed; controls are swapped on the next SetReadOnly
            // call.
            this.ApplyReadOnlySettings();
        }

        #endregion 機能更新通知イベント

        #region プライベートメソッド

        /// <summary>
        /// パラメータを読み込んで設定する
        /// </summary>
        private void SetReadValue()
        {
            // Exceptions are swallowed, and the finally block re-attaches the handlers in every
            // case.
            try
            {
                this.RemoveUserInputEvent();

                var manager = this.Manager.MotorControl;

                // アシスト停止容量
                this._valueAssistStopCapacity.Minimum = manager.AssistStopCapacityMin;
                // The capacity range is updated before the values are written, so the new limits
                // already apply when the value is set.
                this._valueAssistStopCapacity.Maximum = manager.AssistStopCapacityMax;

                this.SetValue(this._valueAssistModeOrder1, manager.PLUsrModeSwitchingOrder1);
                this.SetValue(this._valueAssistModeOrder2, manager.PLUsrModeSwitchingOrder2);
                this.SetValue(this._valueAssistModeOrder3, manager.PLUsrModeSwitchingOrder3);
                this.SetValue(this._valueAssistModeOrder4, manager.PLUsrModeSwitchingOrder4);
                this.SetValue(this._valueAssistModeOrder5, manager.PLUsrModeSwitchingOrder5);
                // The loop flag is turned into index 1 or 0 as in SetDefaultValue, but from
                // PLUsrModeSelFlag.
                this.SetValue(this._valueAssistModeLoop, manager.PLUsrModeSelFlag.IsOn(MotorAssistModeSelFlag.Loop) ? 1 : 0);
                this.SetValue(this._valueStartUpAssistMode, manager.PLUsrStartUpAssistMode);
                this.SetValue(this._valueAssistStopCapacity, manager.PLUsrAssistStopCapacity);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.AddUserInputEvent();
            }
        }

        /// <summary>
        /// パラメータを読み込んで設定する
        /// </summary>
        /// <param name="param">ROMパラメータ</param>
        /// <returns>設定できた場合 true、処理できなかった場合は false</returns>
        private bool SetParameterValue(PeripheralLengthParameter param)
        {
            // Any exception yields false, yet the finally block still re-attaches the handlers
            // before the method returns.
            try
            {
                this.RemoveUserInputEvent();

                this.SetValue(this._valueAssistModeOrder1, param.AssistModeSwitchingOrder1);
                this.SetValue(this._valueAssistModeOrder2, param.AssistModeSwitchingOrder2);
                this.SetValue(this._valueAssistModeOrder3, param.AssistModeSwitchingOrder3);
                this.SetValue(this._valueAssistModeOrder4, param.AssistModeSwitchingOrder4);
                this.SetValue(this._valueAssistModeOrder5, param.AssistModeSwitchingOrder5);
                this.SetValue(this._valueAssistModeLoop, param.AssistModeSelFlag.IsOn(MotorAssistModeSelFlag.Loop) ? 1 : 0);
                this.SetValue(this._valueStartUpAssistMode, param.StartUpAssistMode);
                this.SetValue(this._valueAssistStopCapacity, param.AssistStopCapacity);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                this.AddUserInputEvent();
            }

            return true;
        }

        /// <summary>
        /// 読み取り専用に切り替える
        /// </summary>
        /// <param name="isReadOnly">読み取り専用の場合 true、通常の場合は false</param>
        private void SetReadOnly(bool isReadOnly)
        {
            // When the manager reports IsPrmLoadNoLock, no control is swapped either way, so
            // labels already shown stay.
            if (this.Manager.IsPrmLoadNoLock)
            {
                return;
            }

            // 読み取り専用切り替え
            foreach (Control control in this._toReadOnlyControls)
            {
                // A direct cast, so every listed control must already carry an add-on from
                // ApplyReadOnlySettings.
                var editorAddOn = (AssistSettingEditorAddOn)control.Tag;

                // A control is replaced only when read-only is requested and its own lock flag is
                // set. The null check on ReadOnlyLabel keeps repeated calls from adding a second
                // label.
                if (isReadOnly && editorAddOn.IsSetReadOnly == true)
                {
                    if (editorAddOn.ReadOnlyLabel == null)
                    {
                        // 見た目を同じにするために置き換える
                        // 直接プロパティを設定しただけでは描かれない
                        var parent = (TableLayoutPanel)control.Parent;
                        // The cell is read while the control is still in the table; after
                        // detaching, the position could no longer be asked for.
                        TableLayoutPanelCellPosition pos = parent.GetCellPosition(control);
                        // The editor is only detached, not disposed. The label's Tag keeps it so
                        // it can be restored later, or disposed along with the label.
                        control.Parent = null;

                        var readOnly = new Label()
                            {
                                Name = control.Name + "ReadOnly",
                                Dock = control.Dock,
                                Font = (Font)control.Font.Clone(),
                                ForeColor = control.ForeColor,
                                Margin = default(Padding),
                                Size = control.Size,
                                Tag = control,
                                TextAlign = ContentAlignment.MiddleRight,
                                Text = control.Text
                            };

                        // 念のためにControlの破棄へ連動して保持しているControlも破棄する
                        readOnly.Disposed += this.ReadOnly_Disposed;

                        // The label takes the editor's cell, copying its font, size and colour so
                        // the layout stays the same.
                        parent.Controls.Add(readOnly, pos.Column, pos.Row);
                        // Recording the label marks this control as swapped, which the SetValue
                        // and SetDefaultValue helpers check to keep the label text in step.
                        editorAddOn.ReadOnlyLabel = readOnly;
                    }
                }
                else
                {
                    // This path runs when read-only is off or the control is not locked, and it
                    // restores only controls that were swapped.
                    if (editorAddOn.ReadOnlyLabel != null)
                    {
                        // 戻す
                        var parent = (TableLayoutPanel)editorAddOn.ReadOnlyLabel.Parent;
                        TableLayoutPanelCellPosition pos = parent.GetCellPosition(editorAddOn.ReadOnlyLabel);
                        // Tag is cleared and the Disposed handler removed before Dispose, so
                        // ReadOnly_Disposed cannot also dispose the editor being put back.
                        editorAddOn.ReadOnlyLabel.Parent = null;
                        editorAddOn.ReadOnlyLabel.Tag = null;
                        editorAddOn.ReadOnlyLabel.Disposed -= this.ReadOnly_Disposed;
                        editorAddOn.ReadOnlyLabel.Dispose();

                        // The editor returns to the exact cell the label held.
                        parent.Controls.Add(control, pos.Column, pos.Row);
                        editorAddOn.ReadOnlyLabel = null;
                    }
                }
            }
        }

        /// <summary>
        /// 読み取り専用かどうかを各コントロールへ設定する
        /// </summary>
        private void ApplyReadOnlySettings()
        {
            // Flag order must match _toReadOnlyControls, for example index 5 is
            // IsAssistOrderLoopLock for the loop box and index 7 IsAssistStopCapacityLock for the
            // capacity field.
            var readOnlyFlags = new[]
            {
                this.Manager.IsAssistModeOrder1Lock,
                this.Manager.IsAssistModeOrder2Lock,
                this.Manager.IsAssistModeOrder3Lock,
                this.Manager.IsAssistModeOrder4Lock,
                this.Manager.IsAssistModeOrder5Lock,
                this.Manager.IsAssistOrderLoopLock,
                this.Manager.IsStartUpAssistModeLock,
                this.Manager.IsAssistStopCapacityLock,
            };

            for (int i = 0; i < this._toReadOnlyControls.Length; i++)
            {
                // An add-on is created once per control and reused afterwards; only its flag
                // changes, and no control is swapped here.
                var editorAddOn = this._toReadOnlyControls[i].Tag as AssistSettingEditorAddOn;

                if (editorAddOn == null)
                {
                    editorAddOn = new AssistSettingEditorAddOn();
                    this._toReadOnlyControls[i].Tag = editorAddOn;
                }

                editorAddOn.IsSetReadOnly = readOnlyFlags[i];
            }
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="numeric">設定するCustomNumericUpDownオブジェクト</param>
        /// <param name="value">設定する値</param>
        private void SetValue(CustomNumericUpDown numeric, decimal value)
        {
            // A swapped label mirrors the field's formatted text and plain colour.
            numeric.Value = value;

            var editorAddOn = numeric.Tag as AssistSettingEditorAddOn;

            if (editorAddOn != null && editorAddOn.ReadOnlyLabel != null)
            {
                editorAddOn.ReadOnlyLabel.Text = numeric.Text;
                editorAddOn.ReadOnlyLabel.ForeColor = numeric.ForeColor;
            }
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="comboBox">設定するCustomComboBoxオブジェクト</param>
        /// <param name="index">設定する値</param>
        private void SetValue(CustomComboBox comboBox, int index)
        {
            // Invalidate makes the owner-drawn box repaint with its new selection and comparison
            // colouring.
            comboBox.SelectedIndex = index;
            comboBox.Invalidate();

            var editorAddOn = comboBox.Tag as AssistSettingEditorAddOn;

            if (editorAddOn != null && editorAddOn.ReadOnlyLabel != null)
            {
                editorAddOn.ReadOnlyLabel.Text = comboBox.Text;
                // The label uses CompareSelectColor when comboBox.IsValidItem accepts the text,
                // and the box's ForeColor otherwise.
                editorAddOn.ReadOnlyLabel.ForeColor = comboBox.IsValidItem(comboBox.Text) ? comboBox.CompareSelectColor : comboBox.ForeColor;
            }
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="comboBox">設定するCustomComboBoxオブジェクト</param>
        /// <param name="mode">設定する値</param>
        private void SetValue(CustomComboBox comboBox, MotorAssistMode mode)
        {
            // Turns a mode into its position in _assistOrders, for example Eco gives 3 and None
            // gives 5. A mode missing from the list gives -1, which is passed on as the index. The
            // first four boxes hold five items, so None's index 5 is outside their range.
            this.SetValue(comboBox, Array.FindIndex(this._assistOrders, a => a.Mode == mode));
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="label">設定するLabelオブジェクト</param>
        /// <param name="value">設定する値</param>
        private void SetValue(Label label, int value)
        {
            // The label's Tag holds the comparison number set by SetDefaultValue(Label, int). A
            // match gets the capacity field's normal colour, and a mismatch gets its
            // CompareSelectColor.
            label.Text = value.ToString();

            if (label.Tag is int)
            {
                label.ForeColor = (int)label.Tag == value ? this._valueAssistStopCapacity.ForeColor : this._valueAssistStopCapacity.CompareSelectColor;
            }
            else
            {
                // With no int comparison stored yet, the value is never highlighted.
                label.ForeColor = this._valueAssistStopCapacity.ForeColor;
            }
        }

        /// <summary>
        /// 比較値を設定する
        /// </summary>
        /// <param name="numeric">設定するCustomNumericUpDownオブジェクト</param>
        /// <param name="value">設定する値</param>
        private void SetDefaultValue(CustomNumericUpDown numeric, decimal value)
        {
            // Only the comparison value changes; the shown value stays. A swapped label is still
            // refreshed from the current text.
            numeric.DefaultValue = value;

            var editorAddOn = numeric.Tag as AssistSettingEditorAddOn;

            if (editorAddOn != null && editorAddOn.ReadOnlyLabel != null)
            {
                editorAddOn.ReadOnlyLabel.Text = numeric.Text;
                editorAddOn.ReadOnlyLabel.ForeColor = numeric.ForeColor;
            }
        }

        /// <summary>
        /// 比較値を設定する
        /// </summary>
        /// <param name="comboBox">設定するCustomComboBoxオブジェクト</param>
        /// <param name="index">設定する値</param>
        private void SetDefaultValue(CustomComboBox comboBox, int index)
        {
            // Changing CompareSelectIndex alone does not repaint, so Invalidate is needed for the
            // highlight to update.
            comboBox.CompareSelectIndex = index;
            comboBox.Invalidate();

            var editorAddOn = comboBox.Tag as AssistSettingEditorAddOn;

            if (editorAddOn != null && editorAddOn.ReadOnlyLabel != null)
            {
                editorAddOn.ReadOnlyLabel.Text = comboBox.Text;
                editorAddOn.ReadOnlyLabel.ForeColor = comboBox.IsValidItem(comboBox.Text) ? comboBox.CompareSelectColor : comboBox.ForeColor;
            }
        }

        /// <summary>
        /// 比較値を設定する
        /// </summary>
        /// <param name="comboBox">設定するCustomComboBoxオブジェクト</param>
        /// <param name="mode">設定する値</param>
        private void SetDefaultValue(CustomComboBox comboBox, MotorAssistMode mode)
        {
            // Same mode-to-index lookup as SetValue, with -1 for a mode not in the list.
            this.SetDefaultValue(comboBox, Array.FindIndex(this._assistOrders, a => a.Mode == mode));
        }

        /// <summary>
        /// 比較値を設定する
        /// </summary>
        /// <param name="label">設定するLabelオブジェクト</param>
        /// <param name="value">設定する値</param>
        private void SetDefaultValue(Label label, int value)
        {
            // The comparison number is kept in Tag for SetValue(Label, int).
            label.Tag = value;

            int current;

            // Text that does not parse as an int counts as unchanged. For example, text "12" with
            // value 10 is highlighted, while text "12" with value 12 is not.
            if (int.TryParse(label.Text, out current) == true && current != value)
            {
                label.ForeColor = this._valueAssistStopCapacity.CompareSelectColor;
            }
            else
            {
                label.ForeColor = this._valueAssistStopCapacity.ForeColor;
            }
        }

        /// <summary>
        /// ユーザ入力イベントを設定する
        /// </summary>
        private void AddUserInputEvent()
        {
            // Only order box 5 and the start-up box are watched, since the conflict check reads
            // only these two. Every caller removes the handlers before adding them back, which
            // keeps one subscription each.
            this._valueAssistModeOrder5.SelectedIndexChanged += this.ComboBox_SelectedIndexChanged;
            this._valueStartUpAssistMode.SelectedIndexChanged += this.ComboBox_SelectedIndexChanged;
        }

        /// <summary>
        /// ユーザ入力イベントを削除する
        /// </summary>
        private void RemoveUserInputEvent()
        {
            // Removing a handler that is not subscribed has no effect, so this is also safe before
            // the first add.
            this._valueAssistModeOrder5.SelectedIndexChanged -= this.ComboBox_SelectedIndexChanged;
            this._valueStartUpAssistMode.SelectedIndexChanged -= this.ComboBox_SelectedIndexChanged;
        }

        #endregion プライベートメソッド

        #region プライベートメソッド

        /// <summary>
        /// CustomComboBoxを初期化する
        /// </summary>
        /// <param name="comboBox">CustomComboBox</param>
        private void InitializeComboBox(CustomComboBox comboBox)
        {
            // Far alignment places the item text at the right edge of each box.
            comboBox.TextAlignment = StringAlignment.Far;
        }

        /// <summary>
        /// ラベルが破棄された
        /// </summary>
        /// <param name="sender">ラベル</param>
        /// <param name="e">EventArgs</param>
        private void ReadOnly_Disposed(object sender, EventArgs e)
        {
            // The detached editor is not in any control tree, so nothing else would dispose it.
            // Disposing the label therefore disposes the editor held in its Tag.
            var label = (Control)sender;

            if (label.Tag is Control)
            {
                ((Control)label.Tag).Dispose();
                label.Tag = null;
            }
        }

        /// <summary>
        /// 選択された
        /// </summary>
        /// <param name="sender">CustomComboBoxオブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The conflict is None as the fifth mode while start-up points at the fifth slot
                // (index 4). Any exception, such as box 5 having no selection, is swallowed.
                if (this._assistOrders[this._valueAssistModeOrder5.SelectedIndex].Mode == MotorAssistMode.None &&
                    this._valueStartUpAssistMode.SelectedIndex == 4)
                {
                    // The message names the other field involved: changing box 5 mentions the
                    // start-up setting, and changing the start-up box mentions mode order 5.
                    string message = string.Empty;

                    if (sender == this._valueAssistModeOrder5)
                    {
                        message = ResourceFactory.GetMainFormStringManager().CreateMainArea().PeripheralLengthStartUpAssistMode;
                    }
                    else if (sender == this._valueStartUpAssistMode)
                    {
                        message = ResourceFactory.GetMainFormStringManager().CreateMainArea().PeripheralLengthAssistOrder5;
                    }

                    if (string.IsNullOrEmpty(message) == false)
                    {
                        // Shows "{Unsupported}[{field}]" and then moves start-up to slot 4 (index
                        // 3). That re-raises this event, but with index 3 the condition is false,
                        // so it does not loop.
                        MessageUtil.Show(string.Format(@"{0}[{1}]", ResourceFactory.GetMainFormStringManager().CreateCommon().Unsupported, message), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this._valueStartUpAssistMode.SelectedIndex = 3;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion プライベートメソッド

        /// <summary>
        /// アシストモード順
        /// </summary>
        private sealed class AssistOrder
        {
            /// <summary>
            /// Wraps one mode so a combo box can hold it as an item and show its name.
            /// </summary>
            public AssistOrder(MotorAssistMode mode)
            {
                this.Mode = mode;
            }

            public string Name
            {
                get
                {
                    // The shown text comes from the ToName extension on MotorAssistMode.
                    return this.Mode.ToName();
                }
            }

            /// <summary>
            /// Only the constructor sets the mode, so an item's mode stays fixed.
            /// </summary>
            public MotorAssistMode Mode { get; private set; }

            public override string ToString()
            {
                // Combo boxes show an item through ToString, so each entry displays the mode's
                // name.
                return this.Name;
            }
        }

        /// <summary>
        /// 入力可能かどうかの状態を格納するクラス
        /// </summary>
        private sealed class AssistSettingEditorAddOn
        {
            /// <summary>
            /// 入力制限対象かどうかの有無を取得、または設定
            /// </summary>
            public bool IsSetReadOnly { get; set; }

            /// <summary>
            /// 読み取り専用用に使われるControlを取得、または設定する
            /// </summary>
            public Label ReadOnlyLabel { get; set; }
        }

        private GroupBox _assistGroupBox;
        private TableLayoutPanel tableLayoutPanel1;
        private CustomComboBox _valueAssistModeOrder1;
        private CustomComboBox _valueAssistModeOrder2;
        private CustomComboBox _valueAssistModeOrder3;
        private CustomComboBox _valueAssistModeOrder4;
        private CustomComboBox _valueAssistModeOrder5;
        private Label _labelAssistModeOrder1;
        private Label _labelAssistModeOrder2;
        private Label _labelAssistModeOrder3;
        private Label _labelAssistModeOrder4;
        private Label _labelAssistModeOrder5;
        private CustomComboBox _valueStartUpAssistMode;
        private CustomComboBox _valueAssistModeLoop;
        private Label _labelStartUpAssistMode;
        private Label _labelAssistModeLoop;
        private Label _unitAssistStopCapacity;
        private CustomNumericUpDown _valueAssistStopCapacity;
        private Label _labelAssistStopCapacity;
        /// <summary>
        /// Null until InitializeResource runs; every index lookup and SaveUserSettingForDiagnosis
        /// depend on it.
        /// </summary>
        private AssistOrder[] _assistOrders;
        /// <summary>
        /// Set once in the constructor; its order is the order of the lock flags in
        /// ApplyReadOnlySettings.
        /// </summary>
        private readonly Control[] _toReadOnlyControls;
        private IContainer components;
    }
}
#pragma warning restore 1591
