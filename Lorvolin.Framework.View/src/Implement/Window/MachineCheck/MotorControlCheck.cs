/*
 * Shows a 14-item checklist for a motor controller as a WinForms user control built on
 * MachineCheckBase. The layout gives each item one row with a text label and two check boxes,
 * under a header row and beside a title, a result label and a clear button. On Load the control
 * sets its fonts and localized texts, then runs the base steps InitControl, AutoCheck and
 * UpdateResultParameter in that order. A change to either check box in a row passes that row's
 * number to SetTargetCheck, and the clear button calls the base Clear. IsEnableCheckList and
 * IsConnect decide from the manager's application mode and connection flags whether the checklist
 * can be used.
 */
namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Resource.Factory;
    using Lorvolin.Framework.View.Resource.Interface.Common;
    using Lorvolin.Framework.View.Resource.Interface.MainForm;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MotorControlCheck : MachineCheckBase
    {
        private IContainer components;
        /// <summary>
        /// White scrolling container for the header row, the one-pixel separator and all 14 item
        /// rows. At load, FontUtil gives every control inside it the base large font.
        /// </summary>
        private Panel _panel;
        private TableLayoutPanel _tableLayoutPanel7;
        private CheckBox _checkBoxS7;
        private Label _label7;
        private CheckBox _checkBoxF7;
        private TableLayoutPanel _tableLayoutPanel6;
        private CheckBox _checkBoxS6;
        private Label _label6;
        private CheckBox _checkBoxF6;
        private TableLayoutPanel _tableLayoutPanel5;
        private CheckBox _checkBoxS5;
        private Label _label5;
        private CheckBox _checkBoxF5;
        private TableLayoutPanel _tableLayoutPanel4;
        private CheckBox _checkBoxS4;
        private Label _label4;
        private CheckBox _checkBoxF4;
        private TableLayoutPanel _tableLayoutPanel3;
        private CheckBox _checkBoxS3;
        private Label _label3;
        private CheckBox _checkBoxF3;
        private TableLayoutPanel _tableLayoutPanel2;
        private CheckBox _checkBoxS2;
        private Label _label2;
        private CheckBox _checkBoxF2;
        private TableLayoutPanel _tableLayoutPanel1;
        private CheckBox _checkBoxS1;
        private Label _label1;
        private CheckBox _checkBoxF1;
        private TableLayoutPanel _tableLayoutPanel;
        private Label _noProblemLabel;
        private Label _problemLabel;
        /// <summary>
        /// Overall judgment label. At load it gets a bold large font, the NotYet colors and a
        /// "title: none" text before the base steps run.
        /// </summary>
        private Label _ResultValue;
        private Label _motorResultL;
        private TableLayoutPanel _tableLayoutPanel12;
        private CheckBox _checkBoxS12;
        private Label _label12;
        private CheckBox _checkBoxF12;
        private TableLayoutPanel _tableLayoutPanel11;
        private CheckBox _checkBoxS11;
        private Label _label11;
        private CheckBox _checkBoxF11;
        private TableLayoutPanel _tableLayoutPanel10;
        private CheckBox _checkBoxS10;
        private Label _label10;
        private CheckBox _checkBoxF10;
        private TableLayoutPanel _tableLayoutPanel9;
        private CheckBox _checkBoxS9;
        private Label _label9;
        private CheckBox _checkBoxF9;
        private TableLayoutPanel _tableLayoutPanel8;
        private CheckBox _checkBoxS8;
        private Label _label8;
        private CheckBox _checkBoxF8;
        private TableLayoutPanel _tableLayoutPanel13;
        private CheckBox _checkBoxS13;
        private Label _label13;
        private CheckBox _checkBoxF13;
        private TableLayoutPanel _tableLayoutPanel14;
        private CheckBox _checkBoxS14;
        private Label _label14;
        private CheckBox _checkBoxF14;
        private Button _btnClear;
        private Label label2;

        public MotorControlCheck()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Decides in a fixed order: History mode returns false first; a set MotorVersionError bit
        /// returns true; otherwise the result of IsConnect is used. For example, a live session
        /// where the bit is clear and IsConnectMotorWithVersionError is true returns true.
        /// </summary>
        public override bool IsEnableCheckList()
        {
            try
            {
                if (base.Manager.ApplicationMode == ApplicationMode.History)
                {
                    return false;
                }
                // Bitwise test on the ConnectMachine flags. Any other bits set alongside
                // MotorVersionError do not change the result.
                if ((base.Manager.ConnectMachine & MachineType.MotorVersionError) != 0)
                {
                    return true;
                }
                if (!this.IsConnect())
                {
                    return false;
                }
                return true;
            }
            catch
            {
            }
            // Reached only when the try body throws. For example, a null Manager throws on its
            // first property access, and the method returns false instead of failing.
            return false;
        }

        /// <summary>
        /// Any exception in this handler is swallowed, so a failure part-way through leaves the
        /// later steps undone, including AutoCheck and UpdateResultParameter.
        /// </summary>
        private void MotorControlCheck_Load(object sender, EventArgs e)
        {
            try
            {
                Lorvolin.Framework.View.Resource.Interface.Common.ICommonString commonString = ResourceFactory.GetCommonString();
                Lorvolin.Framework.View.Resource.Interface.MainForm.ICommonString string3 = ResourceFactory.GetMainFormStringManager().CreateCommon();
                IMainAreaString string2 = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                this._fontUtil = new FontUtil(this);
                // Fonts are set before the texts are assigned, and the texts set below replace
                // several of the designer's literal texts.
                this._fontUtil.InitializeAllControlFont(this._panel, commonString.BaseLargetFontName, commonString.BaseLargelFontSize);
                this._fontUtil.SetLargeFont(this._btnClear);
                this._fontUtil.SetLargeFont(this._motorResultL);
                this._fontUtil.SetLargeFont(this._ResultValue);
                this._fontUtil.SetLargeFont(this._noProblemLabel);
                this._fontUtil.SetLargeFont(this._problemLabel);
                // Builds the new font from the one current after SetLargeFont, so it keeps that
                // family and size and only adds bold.
                this._ResultValue.Font = new Font(this._ResultValue.Font, FontStyle.Bold);
                this._toolTip.SetToolTip(this._btnClear, string2.DiagnosisCheckTooltipMotorClear);
                this._motorResultL.Text = string3.MotorController;
                // The NotYet colors and placeholder text are applied first, so they remain if the
                // base steps below leave the label untouched.
                this._ResultValue.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NotYet);
                this._ResultValue.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NotYet);
                // With title "T" and none-text "N", the label reads "T: N".
                this._ResultValue.Text = string.Format("{0}: {1}", string2.DiagnosisCheckTitle, string3.None);
                this._noProblemLabel.Text = string2.DiagnosisNoProblemLabel;
                this._problemLabel.Text = string2.DiagnosisProblemLabel;
                // InitControl runs before AutoCheck and UpdateResultParameter, and the clear
                // button's text is set between them.
                this.InitControl();
                this._btnClear.Text = string2.DiagnosisMachineClear;
                this.AutoCheck();
                this.UpdateResultParameter();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rows are numbered 1 to 14, and both check boxes of a row pass the same number.
        /// SetTargetCheck therefore learns which row changed, not which of its two boxes did.
        /// </summary>
        private void _checkBoxF1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(1);
        }

        private void _checkBoxS1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(1);
        }

        private void _checkBoxF2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(2);
        }

        private void _checkBoxS2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(2);
        }

        private void _checkBoxF3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(3);
        }

        private void _checkBoxS3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(3);
        }

        private void _checkBoxF4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(4);
        }

        private void _checkBoxS4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(4);
        }

        private void _checkBoxF5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(5);
        }

        private void _checkBoxS5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(5);
        }

        private void _checkBoxF6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(6);
        }

        private void _checkBoxS6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(6);
        }

        private void _checkBoxF7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(7);
        }

        private void _checkBoxS7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(7);
        }

        private void _checkBoxF8_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(8);
        }

        private void _checkBoxS8_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(8);
        }

        /// <summary>
        /// Row 9 declares its S handler before its F handler. Both still pass 9.
        /// </summary>
        private void _checkBoxS9_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(9);
        }

        private void _checkBoxF9_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(9);
        }

        private void _checkBoxF10_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(10);
        }

        private void _checkBoxS10_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(10);
        }

        private void _checkBoxF11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(11);
        }

        private void _checkBoxS11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(11);
        }

        private void _checkBoxF12_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(12);
        }

        private void _checkBoxS12_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(12);
        }

        private void _checkBoxF13_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(13);
        }

        private void _checkBoxS13_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(13);
        }

        private void _checkBoxF14_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(14);
        }

        private void _checkBoxS14_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(14);
        }

        /// <summary>
        /// The button resets through the base class only; this control holds no check state of its
        /// own.
        /// </summary>
        private void _btnClear_Click(object sender, EventArgs e)
        {
            base.Clear();
        }

        /// <summary>
        /// Returns false when there is no manager. For example, a manager whose
        /// IsConnectMotorWithVersionError is false also gives false.
        /// </summary>
        protected override bool IsConnect()
        {
            if ((base.Manager == null) || !base.Manager.IsConnectMotorWithVersionError)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container only when disposing explicitly and the container exists,
        /// then lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item rows start at y 29 and step down 25 pixels each, so row 14 sits at 29 + 13 × 25 =
        /// 354. Each row is 847 pixels wide, with columns of 100% width, 75 pixels and 125 pixels.
        /// This puts the F box near the header's no-problem label and the S box under its problem
        /// label.
        /// </summary>
        private void InitializeComponent()
        {
            this._panel = new Panel();
            this.label2 = new Label();
            this._tableLayoutPanel14 = new TableLayoutPanel();
            this._checkBoxS14 = new CheckBox();
            this._label14 = new Label();
            this._checkBoxF14 = new CheckBox();
            this._tableLayoutPanel13 = new TableLayoutPanel();
            this._checkBoxS13 = new CheckBox();
            this._label13 = new Label();
            this._checkBoxF13 = new CheckBox();
            this._tableLayoutPanel12 = new TableLayoutPanel();
            this._checkBoxS12 = new CheckBox();
            this._label12 = new Label();
            this._checkBoxF12 = new CheckBox();
            this._tableLayoutPanel11 = new TableLayoutPanel();
            this._checkBoxS11 = new CheckBox();
            this._label11 = new Label();
            this._checkBoxF11 = new CheckBox();
            this._tableLayoutPanel10 = new TableLayoutPanel();
            this._checkBoxS10 = new CheckBox();
            this._label10 = new Label();
            this._checkBoxF10 = new CheckBox();
            this._tableLayoutPanel9 = new TableLayoutPanel();
            this._checkBoxS9 = new CheckBox();
            this._label9 = new Label();
            this._checkBoxF9 = new CheckBox();
            this._tableLayoutPanel8 = new TableLayoutPanel();
            this._checkBoxS8 = new CheckBox();
            this._label8 = new Label();
            this._checkBoxF8 = new CheckBox();
            this._tableLayoutPanel7 = new TableLayoutPanel();
            this._checkBoxS7 = new CheckBox();
            this._label7 = new Label();
            this._checkBoxF7 = new CheckBox();
            this._tableLayoutPanel6 = new TableLayoutPanel();
            this._checkBoxS6 = new CheckBox();
            this._label6 = new Label();
            this._checkBoxF6 = new CheckBox();
            this._tableLayoutPanel5 = new TableLayoutPanel();
            this._checkBoxS5 = new CheckBox();
            this._label5 = new Label();
            this._checkBoxF5 = new CheckBox();
            this._tableLayoutPanel4 = new TableLayoutPanel();
            this._checkBoxS4 = new CheckBox();
            this._label4 = new Label();
            this._checkBoxF4 = new CheckBox();
            this._tableLayoutPanel3 = new TableLayoutPanel();
            this._checkBoxS3 = new CheckBox();
            this._label3 = new Label();
            this._checkBoxF3 = new CheckBox();
            this._tableLayoutPanel2 = new TableLayoutPanel();
            this._checkBoxS2 = new CheckBox();
            this._label2 = new Label();
            this._checkBoxF2 = new CheckBox();
            this._tableLayoutPanel1 = new TableLayoutPanel();
            this._checkBoxS1 = new CheckBox();
            this._label1 = new Label();
            this._checkBoxF1 = new CheckBox();
            this._tableLayoutPanel = new TableLayoutPanel();
            this._noProblemLabel = new Label();
            this._problemLabel = new Label();
            this._ResultValue = new Label();
            this._motorResultL = new Label();
            this._btnClear = new Button();
            this._panel.SuspendLayout();
            this._tableLayoutPanel14.SuspendLayout();
            this._tableLayoutPanel13.SuspendLayout();
            this._tableLayoutPanel12.SuspendLayout();
            this._tableLayoutPanel11.SuspendLayout();
            this._tableLayoutPanel10.SuspendLayout();
            this._tableLayoutPanel9.SuspendLayout();
            this._tableLayoutPanel8.SuspendLayout();
            this._tableLayoutPanel7.SuspendLayout();
            this._tableLayoutPanel6.SuspendLayout();
            this._tableLayoutPanel5.SuspendLayout();
            this._tableLayoutPanel4.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            base.SuspendLayout();
            this._panel.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._panel.AutoScroll = true;
            this._panel.BackColor = Color.White;
            this._panel.Controls.Add(this.label2);
            this._panel.Controls.Add(this._tableLayoutPanel14);
            this._panel.Controls.Add(this._tableLayoutPanel13);
            this._panel.Controls.Add(this._tableLayoutPanel12);
            this._panel.Controls.Add(this._tableLayoutPanel11);
            this._panel.Controls.Add(this._tableLayoutPanel10);
            this._panel.Controls.Add(this._tableLayoutPanel9);
            this._panel.Controls.Add(this._tableLayoutPanel8);
            this._panel.Controls.Add(this._tableLayoutPanel7);
            this._panel.Controls.Add(this._tableLayoutPanel6);
            this._panel.Controls.Add(this._tableLayoutPanel5);
            this._panel.Controls.Add(this._tableLayoutPanel4);
            this._panel.Controls.Add(this._tableLayoutPanel3);
            this._panel.Controls.Add(this._tableLayoutPanel2);
            this._panel.Controls.Add(this._tableLayoutPanel1);
            this._panel.Controls.Add(this._tableLayoutPanel);
            this._panel.Location = new Point(0, 0x19);
            this._panel.Name = "_panel";
            this._panel.Size = new Size(0x360, 0x196);
            this._panel.TabIndex = 0x17;
            this.label2.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.label2.BackColor = Color.LightGray;
            this.label2.Location = new Point(11, 0x19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x34f, 1);
            this.label2.TabIndex = 0x3a;
            this._tableLayoutPanel14.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel14.BackColor = Color.LightGray;
            this._tableLayoutPanel14.ColumnCount = 3;
            this._tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel14.Controls.Add(this._checkBoxS14, 2, 0);
            this._tableLayoutPanel14.Controls.Add(this._label14, 0, 0);
            this._tableLayoutPanel14.Controls.Add(this._checkBoxF14, 1, 0);
            this._tableLayoutPanel14.Cursor = Cursors.Default;
            this._tableLayoutPanel14.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel14.Location = new Point(11, 0x162);
            this._tableLayoutPanel14.Name = "_tableLayoutPanel14";
            this._tableLayoutPanel14.RowCount = 1;
            this._tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel14.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel14.TabIndex = 0x2d;
            this._checkBoxS14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS14.AutoSize = true;
            this._checkBoxS14.Location = new Point(0x301, 3);
            this._checkBoxS14.Name = "_checkBoxS14";
            this._checkBoxS14.Size = new Size(15, 0x10);
            this._checkBoxS14.TabIndex = 1;
            this._checkBoxS14.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS14.UseVisualStyleBackColor = true;
            this._checkBoxS14.CheckedChanged += new EventHandler(this._checkBoxS14_CheckedChanged);
            this._label14.AutoSize = true;
            this._label14.Cursor = Cursors.Default;
            this._label14.Dock = DockStyle.Fill;
            this._label14.Location = new Point(3, 0);
            this._label14.Name = "_label14";
            this._label14.Size = new Size(0x27b, 0x16);
            this._label14.TabIndex = 0xda;
            this._label14.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF14.AutoSize = true;
            this._checkBoxF14.Dock = DockStyle.Left;
            this._checkBoxF14.Location = new Point(0x287, 3);
            this._checkBoxF14.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF14.Name = "_checkBoxF14";
            this._checkBoxF14.Size = new Size(15, 0x10);
            this._checkBoxF14.TabIndex = 0;
            this._checkBoxF14.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF14.UseVisualStyleBackColor = true;
            this._checkBoxF14.CheckedChanged += new EventHandler(this._checkBoxF14_CheckedChanged);
            this._tableLayoutPanel13.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel13.BackColor = Color.LightGray;
            this._tableLayoutPanel13.ColumnCount = 3;
            this._tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel13.Controls.Add(this._checkBoxS13, 2, 0);
            this._tableLayoutPanel13.Controls.Add(this._label13, 0, 0);
            this._tableLayoutPanel13.Controls.Add(this._checkBoxF13, 1, 0);
            this._tableLayoutPanel13.Cursor = Cursors.Default;
            this._tableLayoutPanel13.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel13.Location = new Point(11, 0x149);
            this._tableLayoutPanel13.Name = "_tableLayoutPanel13";
            this._tableLayoutPanel13.RowCount = 1;
            this._tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel13.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel13.TabIndex = 0x2b;
            this._checkBoxS13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS13.AutoSize = true;
            this._checkBoxS13.Location = new Point(0x301, 3);
            this._checkBoxS13.Name = "_checkBoxS13";
            this._checkBoxS13.Size = new Size(15, 0x10);
            this._checkBoxS13.TabIndex = 1;
            this._checkBoxS13.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS13.UseVisualStyleBackColor = true;
            this._checkBoxS13.CheckedChanged += new EventHandler(this._checkBoxS13_CheckedChanged);
            this._label13.AutoSize = true;
            this._label13.Cursor = Cursors.Default;
            this._label13.Dock = DockStyle.Fill;
            this._label13.Location = new Point(3, 0);
            this._label13.Name = "_label13";
            this._label13.Size = new Size(0x27b, 0x16);
            this._label13.TabIndex = 0xda;
            this._label13.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF13.AutoSize = true;
            this._checkBoxF13.Dock = DockStyle.Left;
            this._checkBoxF13.Location = new Point(0x287, 3);
            this._checkBoxF13.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF13.Name = "_checkBoxF13";
            this._checkBoxF13.Size = new Size(15, 0x10);
            this._checkBoxF13.TabIndex = 0;
            this._checkBoxF13.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF13.UseVisualStyleBackColor = true;
            this._checkBoxF13.CheckedChanged += new EventHandler(this._checkBoxF13_CheckedChanged);
            this._tableLayoutPanel12.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel12.BackColor = Color.LightGray;
            this._tableLayoutPanel12.ColumnCount = 3;
            this._tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel12.Controls.Add(this._checkBoxS12, 2, 0);
            this._tableLayoutPanel12.Controls.Add(this._label12, 0, 0);
            this._tableLayoutPanel12.Controls.Add(this._checkBoxF12, 1, 0);
            this._tableLayoutPanel12.Cursor = Cursors.Default;
            this._tableLayoutPanel12.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel12.Location = new Point(11, 0x130);
            this._tableLayoutPanel12.Name = "_tableLayoutPanel12";
            this._tableLayoutPanel12.RowCount = 1;
            this._tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel12.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel12.TabIndex = 0x29;
            this._checkBoxS12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS12.AutoSize = true;
            this._checkBoxS12.Location = new Point(0x301, 3);
            this._checkBoxS12.Name = "_checkBoxS12";
            this._checkBoxS12.Size = new Size(15, 0x10);
            this._checkBoxS12.TabIndex = 1;
            this._checkBoxS12.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS12.UseVisualStyleBackColor = true;
            this._checkBoxS12.CheckedChanged += new EventHandler(this._checkBoxS12_CheckedChanged);
            this._label12.AutoSize = true;
            this._label12.Cursor = Cursors.Default;
            this._label12.Dock = DockStyle.Fill;
            this._label12.Location = new Point(3, 0);
            this._label12.Name = "_label12";
            this._label12.Size = new Size(0x27b, 0x16);
            this._label12.TabIndex = 0xda;
            this._label12.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF12.AutoSize = true;
            this._checkBoxF12.Dock = DockStyle.Left;
            this._checkBoxF12.Location = new Point(0x287, 3);
            this._checkBoxF12.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF12.Name = "_checkBoxF12";
            this._checkBoxF12.Size = new Size(15, 0x10);
            this._checkBoxF12.TabIndex = 0;
            this._checkBoxF12.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF12.UseVisualStyleBackColor = true;
            this._checkBoxF12.CheckedChanged += new EventHandler(this._checkBoxF12_CheckedChanged);
            this._tableLayoutPanel11.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel11.BackColor = Color.LightGray;
            this._tableLayoutPanel11.ColumnCount = 3;
            this._tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel11.Controls.Add(this._checkBoxS11, 2, 0);
            this._tableLayoutPanel11.Controls.Add(this._label11, 0, 0);
            this._tableLayoutPanel11.Controls.Add(this._checkBoxF11, 1, 0);
            this._tableLayoutPanel11.Cursor = Cursors.Default;
            this._tableLayoutPanel11.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel11.Location = new Point(11, 0x117);
            this._tableLayoutPanel11.Name = "_tableLayoutPanel11";
            this._tableLayoutPanel11.RowCount = 1;
            this._tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel11.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel11.TabIndex = 0x27;
            this._checkBoxS11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS11.AutoSize = true;
            this._checkBoxS11.Location = new Point(0x301, 3);
            this._checkBoxS11.Name = "_checkBoxS11";
            this._checkBoxS11.Size = new Size(15, 0x10);
            this._checkBoxS11.TabIndex = 1;
            this._checkBoxS11.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS11.UseVisualStyleBackColor = true;
            this._checkBoxS11.CheckedChanged += new EventHandler(this._checkBoxS11_CheckedChanged);
            this._label11.AutoSize = true;
            this._label11.Cursor = Cursors.Default;
            this._label11.Dock = DockStyle.Fill;
            this._label11.Location = new Point(3, 0);
            this._label11.Name = "_label11";
            this._label11.Size = new Size(0x27b, 0x16);
            this._label11.TabIndex = 0xda;
            this._label11.Text = "アシスト動作に異常がない";
            this._label11.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF11.AutoSize = true;
            this._checkBoxF11.Dock = DockStyle.Left;
            this._checkBoxF11.Location = new Point(0x287, 3);
            this._checkBoxF11.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF11.Name = "_checkBoxF11";
            this._checkBoxF11.Size = new Size(15, 0x10);
            this._checkBoxF11.TabIndex = 0;
            this._checkBoxF11.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF11.UseVisualStyleBackColor = true;
            this._checkBoxF11.CheckedChanged += new EventHandler(this._checkBoxF11_CheckedChanged);
            this._tableLayoutPanel10.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel10.BackColor = Color.LightGray;
            this._tableLayoutPanel10.ColumnCount = 3;
            this._tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel10.Controls.Add(this._checkBoxS10, 2, 0);
            this._tableLayoutPanel10.Controls.Add(this._label10, 0, 0);
            this._tableLayoutPanel10.Controls.Add(this._checkBoxF10, 1, 0);
            this._tableLayoutPanel10.Cursor = Cursors.Default;
            this._tableLayoutPanel10.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel10.Location = new Point(11, 0xfe);
            this._tableLayoutPanel10.Name = "_tableLayoutPanel10";
            this._tableLayoutPanel10.RowCount = 1;
            this._tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel10.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel10.TabIndex = 0x25;
            this._checkBoxS10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS10.AutoSize = true;
            this._checkBoxS10.Location = new Point(0x301, 3);
            this._checkBoxS10.Name = "_checkBoxS10";
            this._checkBoxS10.Size = new Size(15, 0x10);
            this._checkBoxS10.TabIndex = 1;
            this._checkBoxS10.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS10.UseVisualStyleBackColor = true;
            this._checkBoxS10.CheckedChanged += new EventHandler(this._checkBoxS10_CheckedChanged);
            this._label10.AutoSize = true;
            this._label10.Cursor = Cursors.Default;
            this._label10.Dock = DockStyle.Fill;
            this._label10.Location = new Point(3, 0);
            this._label10.Name = "_label10";
            this._label10.Size = new Size(0x27b, 0x16);
            this._label10.TabIndex = 0xda;
            this._label10.Text = "DDスイッチ動作に異常がない";
            this._label10.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF10.AutoSize = true;
            this._checkBoxF10.Dock = DockStyle.Left;
            this._checkBoxF10.Location = new Point(0x287, 3);
            this._checkBoxF10.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF10.Name = "_checkBoxF10";
            this._checkBoxF10.Size = new Size(15, 0x10);
            this._checkBoxF10.TabIndex = 0;
            this._checkBoxF10.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF10.UseVisualStyleBackColor = true;
            this._checkBoxF10.CheckedChanged += new EventHandler(this._checkBoxF10_CheckedChanged);
            this._tableLayoutPanel9.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel9.BackColor = Color.LightGray;
            this._tableLayoutPanel9.ColumnCount = 3;
            this._tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel9.Controls.Add(this._checkBoxS9, 2, 0);
            this._tableLayoutPanel9.Controls.Add(this._label9, 0, 0);
            this._tableLayoutPanel9.Controls.Add(this._checkBoxF9, 1, 0);
            this._tableLayoutPanel9.Cursor = Cursors.Default;
            this._tableLayoutPanel9.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel9.Location = new Point(11, 0xe5);
            this._tableLayoutPanel9.Name = "_tableLayoutPanel9";
            this._tableLayoutPanel9.RowCount = 1;
            this._tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel9.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel9.TabIndex = 0x23;
            this._checkBoxS9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS9.AutoSize = true;
            this._checkBoxS9.Location = new Point(0x301, 3);
            this._checkBoxS9.Name = "_checkBoxS9";
            this._checkBoxS9.Size = new Size(15, 0x10);
            this._checkBoxS9.TabIndex = 1;
            this._checkBoxS9.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS9.UseVisualStyleBackColor = true;
            this._checkBoxS9.CheckedChanged += new EventHandler(this._checkBoxS9_CheckedChanged);
            this._label9.AutoSize = true;
            this._label9.Cursor = Cursors.Default;
            this._label9.Dock = DockStyle.Fill;
            this._label9.Location = new Point(3, 0);
            this._label9.Name = "_label9";
            this._label9.Size = new Size(0x27b, 0x16);
            this._label9.TabIndex = 0xda;
            this._label9.Text = "アシストモード切替に異常がない";
            this._label9.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF9.AutoSize = true;
            this._checkBoxF9.Dock = DockStyle.Left;
            this._checkBoxF9.Location = new Point(0x287, 3);
            this._checkBoxF9.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF9.Name = "_checkBoxF9";
            this._checkBoxF9.Size = new Size(15, 0x10);
            this._checkBoxF9.TabIndex = 0;
            this._checkBoxF9.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF9.UseVisualStyleBackColor = true;
            this._checkBoxF9.CheckedChanged += new EventHandler(this._checkBoxF9_CheckedChanged);
            this._tableLayoutPanel8.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel8.BackColor = Color.LightGray;
            this._tableLayoutPanel8.ColumnCount = 3;
            this._tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel8.Controls.Add(this._checkBoxS8, 2, 0);
            this._tableLayoutPanel8.Controls.Add(this._label8, 0, 0);
            this._tableLayoutPanel8.Controls.Add(this._checkBoxF8, 1, 0);
            this._tableLayoutPanel8.Cursor = Cursors.Default;
            this._tableLayoutPanel8.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel8.Location = new Point(11, 0xcc);
            this._tableLayoutPanel8.Name = "_tableLayoutPanel8";
            this._tableLayoutPanel8.RowCount = 1;
            this._tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel8.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel8.TabIndex = 0x21;
            this._checkBoxS8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS8.AutoSize = true;
            this._checkBoxS8.Location = new Point(0x301, 3);
            this._checkBoxS8.Name = "_checkBoxS8";
            this._checkBoxS8.Size = new Size(15, 0x10);
            this._checkBoxS8.TabIndex = 1;
            this._checkBoxS8.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS8.UseVisualStyleBackColor = true;
            this._checkBoxS8.CheckedChanged += new EventHandler(this._checkBoxS8_CheckedChanged);
            this._label8.AutoSize = true;
            this._label8.Cursor = Cursors.Default;
            this._label8.Dock = DockStyle.Fill;
            this._label8.Location = new Point(3, 0);
            this._label8.Name = "_label8";
            this._label8.Size = new Size(0x27b, 0x16);
            this._label8.TabIndex = 0xda;
            this._label8.Text = "残量表示に異常がない";
            this._label8.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF8.AutoSize = true;
            this._checkBoxF8.Dock = DockStyle.Left;
            this._checkBoxF8.Location = new Point(0x287, 3);
            this._checkBoxF8.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF8.Name = "_checkBoxF8";
            this._checkBoxF8.Size = new Size(15, 0x10);
            this._checkBoxF8.TabIndex = 0;
            this._checkBoxF8.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF8.UseVisualStyleBackColor = true;
            this._checkBoxF8.CheckedChanged += new EventHandler(this._checkBoxF8_CheckedChanged);
            this._tableLayoutPanel7.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel7.BackColor = Color.LightGray;
            this._tableLayoutPanel7.ColumnCount = 3;
            this._tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel7.Controls.Add(this._checkBoxS7, 2, 0);
            this._tableLayoutPanel7.Controls.Add(this._label7, 0, 0);
            this._tableLayoutPanel7.Controls.Add(this._checkBoxF7, 1, 0);
            this._tableLayoutPanel7.Cursor = Cursors.Default;
            this._tableLayoutPanel7.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel7.Location = new Point(11, 0xb3);
            this._tableLayoutPanel7.Name = "_tableLayoutPanel7";
            this._tableLayoutPanel7.RowCount = 1;
            this._tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel7.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel7.TabIndex = 0x1f;
            this._checkBoxS7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS7.AutoSize = true;
            this._checkBoxS7.Location = new Point(0x301, 3);
            this._checkBoxS7.Name = "_checkBoxS7";
            this._checkBoxS7.Size = new Size(15, 0x10);
            this._checkBoxS7.TabIndex = 1;
            this._checkBoxS7.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS7.UseVisualStyleBackColor = true;
            this._checkBoxS7.CheckedChanged += new EventHandler(this._checkBoxS7_CheckedChanged);
            this._label7.AutoSize = true;
            this._label7.Cursor = Cursors.Default;
            this._label7.Dock = DockStyle.Fill;
            this._label7.Location = new Point(3, 0);
            this._label7.Name = "_label7";
            this._label7.Size = new Size(0x27b, 0x16);
            this._label7.TabIndex = 0xda;
            this._label7.Text = "電源を入れなおしてエラー表示が継続しない";
            this._label7.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF7.AutoSize = true;
            this._checkBoxF7.Dock = DockStyle.Left;
            this._checkBoxF7.Location = new Point(0x287, 3);
            this._checkBoxF7.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF7.Name = "_checkBoxF7";
            this._checkBoxF7.Size = new Size(15, 0x10);
            this._checkBoxF7.TabIndex = 0;
            this._checkBoxF7.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF7.UseVisualStyleBackColor = true;
            this._checkBoxF7.CheckedChanged += new EventHandler(this._checkBoxF7_CheckedChanged);
            this._tableLayoutPanel6.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel6.BackColor = Color.LightGray;
            this._tableLayoutPanel6.ColumnCount = 3;
            this._tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel6.Controls.Add(this._checkBoxS6, 2, 0);
            this._tableLayoutPanel6.Controls.Add(this._label6, 0, 0);
            this._tableLayoutPanel6.Controls.Add(this._checkBoxF6, 1, 0);
            this._tableLayoutPanel6.Cursor = Cursors.Default;
            this._tableLayoutPanel6.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel6.Location = new Point(11, 0x9a);
            this._tableLayoutPanel6.Name = "_tableLayoutPanel6";
            this._tableLayoutPanel6.RowCount = 1;
            this._tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel6.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel6.TabIndex = 0x1d;
            this._checkBoxS6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS6.AutoSize = true;
            this._checkBoxS6.Location = new Point(0x301, 3);
            this._checkBoxS6.Name = "_checkBoxS6";
            this._checkBoxS6.Size = new Size(15, 0x10);
            this._checkBoxS6.TabIndex = 1;
            this._checkBoxS6.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS6.UseVisualStyleBackColor = true;
            this._checkBoxS6.CheckedChanged += new EventHandler(this._checkBoxS6_CheckedChanged);
            this._label6.AutoSize = true;
            this._label6.Cursor = Cursors.Default;
            this._label6.Dock = DockStyle.Fill;
            this._label6.Location = new Point(3, 0);
            this._label6.Name = "_label6";
            this._label6.Size = new Size(0x27b, 0x16);
            this._label6.TabIndex = 0xda;
            this._label6.Text = "手元スイッチを使って電源On/Offができる";
            this._label6.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF6.AutoSize = true;
            this._checkBoxF6.Dock = DockStyle.Left;
            this._checkBoxF6.Location = new Point(0x287, 3);
            this._checkBoxF6.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF6.Name = "_checkBoxF6";
            this._checkBoxF6.Size = new Size(15, 0x10);
            this._checkBoxF6.TabIndex = 0;
            this._checkBoxF6.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF6.UseVisualStyleBackColor = true;
            this._checkBoxF6.CheckedChanged += new EventHandler(this._checkBoxF6_CheckedChanged);
            this._tableLayoutPanel5.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel5.BackColor = Color.LightGray;
            this._tableLayoutPanel5.ColumnCount = 3;
            this._tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel5.Controls.Add(this._checkBoxS5, 2, 0);
            this._tableLayoutPanel5.Controls.Add(this._label5, 0, 0);
            this._tableLayoutPanel5.Controls.Add(this._checkBoxF5, 1, 0);
            this._tableLayoutPanel5.Cursor = Cursors.Default;
            this._tableLayoutPanel5.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel5.Location = new Point(11, 0x81);
            this._tableLayoutPanel5.Name = "_tableLayoutPanel5";
            this._tableLayoutPanel5.RowCount = 1;
            this._tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel5.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel5.TabIndex = 0x1b;
            this._checkBoxS5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS5.AutoSize = true;
            this._checkBoxS5.Location = new Point(0x301, 3);
            this._checkBoxS5.Name = "_checkBoxS5";
            this._checkBoxS5.Size = new Size(15, 0x10);
            this._checkBoxS5.TabIndex = 1;
            this._checkBoxS5.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS5.UseVisualStyleBackColor = true;
            this._checkBoxS5.CheckedChanged += new EventHandler(this._checkBoxS5_CheckedChanged);
            this._label5.AutoSize = true;
            this._label5.Cursor = Cursors.Default;
            this._label5.Dock = DockStyle.Fill;
            this._label5.Location = new Point(3, 0);
            this._label5.Name = "_label5";
            this._label5.Size = new Size(0x27b, 0x16);
            this._label5.TabIndex = 0xda;
            this._label5.Text = "ライトの点灯/消灯に異常がない";
            this._label5.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF5.AutoSize = true;
            this._checkBoxF5.Dock = DockStyle.Left;
            this._checkBoxF5.Location = new Point(0x287, 3);
            this._checkBoxF5.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF5.Name = "_checkBoxF5";
            this._checkBoxF5.Size = new Size(15, 0x10);
            this._checkBoxF5.TabIndex = 0;
            this._checkBoxF5.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF5.UseVisualStyleBackColor = true;
            this._checkBoxF5.CheckedChanged += new EventHandler(this._checkBoxF5_CheckedChanged);
            this._tableLayoutPanel4.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel4.BackColor = Color.LightGray;
            this._tableLayoutPanel4.ColumnCount = 3;
            this._tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel4.Controls.Add(this._checkBoxS4, 2, 0);
            this._tableLayoutPanel4.Controls.Add(this._label4, 0, 0);
            this._tableLayoutPanel4.Controls.Add(this._checkBoxF4, 1, 0);
            this._tableLayoutPanel4.Cursor = Cursors.Default;
            this._tableLayoutPanel4.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel4.Location = new Point(11, 0x68);
            this._tableLayoutPanel4.Name = "_tableLayoutPanel4";
            this._tableLayoutPanel4.RowCount = 1;
            this._tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel4.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel4.TabIndex = 0x19;
            this._checkBoxS4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS4.AutoSize = true;
            this._checkBoxS4.Location = new Point(0x301, 3);
            this._checkBoxS4.Name = "_checkBoxS4";
            this._checkBoxS4.Size = new Size(15, 0x10);
            this._checkBoxS4.TabIndex = 1;
            this._checkBoxS4.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS4.UseVisualStyleBackColor = true;
            this._checkBoxS4.CheckedChanged += new EventHandler(this._checkBoxS4_CheckedChanged);
            this._label4.AutoSize = true;
            this._label4.Cursor = Cursors.Default;
            this._label4.Dock = DockStyle.Fill;
            this._label4.Location = new Point(3, 0);
            this._label4.Name = "_label4";
            this._label4.Size = new Size(0x27b, 0x16);
            this._label4.TabIndex = 0xda;
            this._label4.Text = "配線に異常がない";
            this._label4.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF4.AutoSize = true;
            this._checkBoxF4.Dock = DockStyle.Left;
            this._checkBoxF4.Location = new Point(0x287, 3);
            this._checkBoxF4.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF4.Name = "_checkBoxF4";
            this._checkBoxF4.Size = new Size(15, 0x10);
            this._checkBoxF4.TabIndex = 0;
            this._checkBoxF4.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF4.UseVisualStyleBackColor = true;
            this._checkBoxF4.CheckedChanged += new EventHandler(this._checkBoxF4_CheckedChanged);
            this._tableLayoutPanel3.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel3.BackColor = Color.LightGray;
            this._tableLayoutPanel3.ColumnCount = 3;
            this._tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel3.Controls.Add(this._checkBoxS3, 2, 0);
            this._tableLayoutPanel3.Controls.Add(this._label3, 0, 0);
            this._tableLayoutPanel3.Controls.Add(this._checkBoxF3, 1, 0);
            this._tableLayoutPanel3.Cursor = Cursors.Default;
            this._tableLayoutPanel3.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel3.Location = new Point(11, 0x4f);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.RowCount = 1;
            this._tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel3.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel3.TabIndex = 0x17;
            this._checkBoxS3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS3.AutoSize = true;
            this._checkBoxS3.Location = new Point(0x301, 3);
            this._checkBoxS3.Name = "_checkBoxS3";
            this._checkBoxS3.Size = new Size(15, 0x10);
            this._checkBoxS3.TabIndex = 1;
            this._checkBoxS3.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS3.UseVisualStyleBackColor = true;
            this._checkBoxS3.CheckedChanged += new EventHandler(this._checkBoxS3_CheckedChanged);
            this._label3.AutoSize = true;
            this._label3.Cursor = Cursors.Default;
            this._label3.Dock = DockStyle.Fill;
            this._label3.Location = new Point(3, 0);
            this._label3.Name = "_label3";
            this._label3.Size = new Size(0x27b, 0x16);
            this._label3.TabIndex = 0xda;
            this._label3.Text = "外装(大きな衝突後がないこと)";
            this._label3.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF3.AutoSize = true;
            this._checkBoxF3.Dock = DockStyle.Left;
            this._checkBoxF3.Location = new Point(0x287, 3);
            this._checkBoxF3.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF3.Name = "_checkBoxF3";
            this._checkBoxF3.Size = new Size(15, 0x10);
            this._checkBoxF3.TabIndex = 0;
            this._checkBoxF3.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF3.UseVisualStyleBackColor = true;
            this._checkBoxF3.CheckedChanged += new EventHandler(this._checkBoxF3_CheckedChanged);
            this._tableLayoutPanel2.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel2.BackColor = Color.LightGray;
            this._tableLayoutPanel2.ColumnCount = 3;
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel2.Controls.Add(this._checkBoxS2, 2, 0);
            this._tableLayoutPanel2.Controls.Add(this._label2, 0, 0);
            this._tableLayoutPanel2.Controls.Add(this._checkBoxF2, 1, 0);
            this._tableLayoutPanel2.Cursor = Cursors.Default;
            this._tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new Point(11, 0x36);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.RowCount = 1;
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel2.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel2.TabIndex = 0x15;
            this._checkBoxS2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS2.AutoSize = true;
            this._checkBoxS2.Location = new Point(0x301, 3);
            this._checkBoxS2.Name = "_checkBoxS2";
            this._checkBoxS2.Size = new Size(15, 0x10);
            this._checkBoxS2.TabIndex = 1;
            this._checkBoxS2.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS2.UseVisualStyleBackColor = true;
            this._checkBoxS2.CheckedChanged += new EventHandler(this._checkBoxS2_CheckedChanged);
            this._label2.AutoSize = true;
            this._label2.Cursor = Cursors.Default;
            this._label2.Dock = DockStyle.Fill;
            this._label2.Location = new Point(3, 0);
            this._label2.Name = "_label2";
            this._label2.Size = new Size(0x27b, 0x16);
            this._label2.TabIndex = 0xda;
            this._label2.Text = "改造・分解の形跡がないこと";
            this._label2.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF2.AutoSize = true;
            this._checkBoxF2.Dock = DockStyle.Left;
            this._checkBoxF2.Location = new Point(0x287, 3);
            this._checkBoxF2.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF2.Name = "_checkBoxF2";
            this._checkBoxF2.Size = new Size(15, 0x10);
            this._checkBoxF2.TabIndex = 0;
            this._checkBoxF2.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF2.UseVisualStyleBackColor = true;
            this._checkBoxF2.CheckedChanged += new EventHandler(this._checkBoxF2_CheckedChanged);
            this._tableLayoutPanel1.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel1.BackColor = Color.LightGray;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75f));
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel1.Controls.Add(this._checkBoxS1, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._label1, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._checkBoxF1, 1, 0);
            this._tableLayoutPanel1.Cursor = Cursors.Default;
            this._tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new Point(11, 0x1d);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this._tableLayoutPanel1.Size = new Size(0x34f, 0x16);
            this._tableLayoutPanel1.TabIndex = 0x13;
            this._checkBoxS1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this._checkBoxS1.AutoSize = true;
            this._checkBoxS1.Location = new Point(0x301, 3);
            this._checkBoxS1.Name = "_checkBoxS1";
            this._checkBoxS1.Size = new Size(15, 0x10);
            this._checkBoxS1.TabIndex = 1;
            this._checkBoxS1.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxS1.UseVisualStyleBackColor = true;
            this._checkBoxS1.CheckedChanged += new EventHandler(this._checkBoxS1_CheckedChanged);
            this._label1.AutoSize = true;
            this._label1.Cursor = Cursors.Default;
            this._label1.Dock = DockStyle.Fill;
            this._label1.Location = new Point(3, 0);
            this._label1.Name = "_label1";
            this._label1.Size = new Size(0x27b, 0x16);
            this._label1.TabIndex = 0xda;
            this._label1.Text = "生産から30ヶ月以内であること";
            this._label1.TextAlign = ContentAlignment.MiddleLeft;
            this._checkBoxF1.AutoSize = true;
            this._checkBoxF1.Dock = DockStyle.Left;
            this._checkBoxF1.Location = new Point(0x287, 3);
            this._checkBoxF1.Margin = new Padding(8, 3, 3, 3);
            this._checkBoxF1.Name = "_checkBoxF1";
            this._checkBoxF1.Size = new Size(15, 0x10);
            this._checkBoxF1.TabIndex = 0;
            this._checkBoxF1.TextAlign = ContentAlignment.MiddleCenter;
            this._checkBoxF1.UseVisualStyleBackColor = true;
            this._checkBoxF1.CheckedChanged += new EventHandler(this._checkBoxF1_CheckedChanged);
            this._tableLayoutPanel.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125f));
            this._tableLayoutPanel.Controls.Add(this._noProblemLabel, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._problemLabel, 2, 0);
            this._tableLayoutPanel.Cursor = Cursors.Default;
            this._tableLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel.Location = new Point(11, 1);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 1;
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this._tableLayoutPanel.Size = new Size(0x34f, 0x17);
            this._tableLayoutPanel.TabIndex = 0x12;
            this._noProblemLabel.AutoSize = true;
            this._noProblemLabel.Dock = DockStyle.Fill;
            this._noProblemLabel.Location = new Point(0x24d, 0);
            this._noProblemLabel.Margin = new Padding(0);
            this._noProblemLabel.Name = "_noProblemLabel";
            this._noProblemLabel.Size = new Size(0x7d, 0x18);
            this._noProblemLabel.TabIndex = 0x2d;
            this._noProblemLabel.Text = "問題なし";
            this._noProblemLabel.TextAlign = ContentAlignment.MiddleCenter;
            this._problemLabel.AutoSize = true;
            this._problemLabel.Dock = DockStyle.Fill;
            this._problemLabel.Location = new Point(0x2ca, 0);
            this._problemLabel.Margin = new Padding(0);
            this._problemLabel.Name = "_problemLabel";
            this._problemLabel.Size = new Size(0x7d, 0x18);
            this._problemLabel.TabIndex = 0x2c;
            this._problemLabel.Text = "問題あり";
            this._problemLabel.TextAlign = ContentAlignment.MiddleCenter;
            this._ResultValue.AutoSize = true;
            this._ResultValue.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this._ResultValue.Location = new Point(170, 3);
            this._ResultValue.Name = "_ResultValue";
            this._ResultValue.Padding = new Padding(0, 2, 0, 2);
            this._ResultValue.Size = new Size(0x2c, 0x10);
            this._ResultValue.TabIndex = 0x16;
            this._ResultValue.Text = "未判定";
            this._motorResultL.AutoSize = true;
            this._motorResultL.ForeColor = Color.Navy;
            this._motorResultL.Location = new Point(10, 5);
            this._motorResultL.Name = "_motorResultL";
            this._motorResultL.Size = new Size(0x39, 12);
            this._motorResultL.TabIndex = 0x15;
            this._motorResultL.Text = "コントローラ";
            this._btnClear.Location = new Point(0x202, 0);
            this._btnClear.Name = "_btnClear";
            this._btnClear.Size = new Size(110, 0x19);
            this._btnClear.TabIndex = 0;
            this._btnClear.Text = "クリア";
            this._btnClear.UseVisualStyleBackColor = true;
            this._btnClear.Click += new EventHandler(this._btnClear_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this._btnClear);
            base.Controls.Add(this._panel);
            base.Controls.Add(this._ResultValue);
            base.Controls.Add(this._motorResultL);
            this.Font = new Font("MS UI Gothic", 9f);
            base.Name = "MotorControlCheck";
            base.Size = new Size(0x360, 0x195);
            base.Load += new EventHandler(this.MotorControlCheck_Load);
            this._panel.ResumeLayout(false);
            this._tableLayoutPanel14.ResumeLayout(false);
            this._tableLayoutPanel14.PerformLayout();
            this._tableLayoutPanel13.ResumeLayout(false);
            this._tableLayoutPanel13.PerformLayout();
            this._tableLayoutPanel12.ResumeLayout(false);
            this._tableLayoutPanel12.PerformLayout();
            this._tableLayoutPanel11.ResumeLayout(false);
            this._tableLayoutPanel11.PerformLayout();
            this._tableLayoutPanel10.ResumeLayout(false);
            this._tableLayoutPanel10.PerformLayout();
            this._tableLayoutPanel9.ResumeLayout(false);
            this._tableLayoutPanel9.PerformLayout();
            this._tableLayoutPanel8.ResumeLayout(false);
            this._tableLayoutPanel8.PerformLayout();
            this._tableLayoutPanel7.ResumeLayout(false);
            this._tableLayoutPanel7.PerformLayout();
            this._tableLayoutPanel6.ResumeLayout(false);
            this._tableLayoutPanel6.PerformLayout();
            this._tableLayoutPanel5.ResumeLayout(false);
            this._tableLayoutPanel5.PerformLayout();
            this._tableLayoutPanel4.ResumeLayout(false);
            this._tableLayoutPanel4.PerformLayout();
            this._tableLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel3.PerformLayout();
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
