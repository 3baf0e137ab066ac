/*
 * Builds a checklist panel in code with one row per step. Each row has a label and a pass and fail
 * box, and the controls are named the way MachineCheckBase looks them up. The Load handler sets
 * fonts and texts, then calls InitControl, AutoCheck and UpdateResultParameter in that order.
 * IsEnableCheckList decides whether the list may be used, and each box click passes its row number
 * to SetTargetCheck. Subclasses supply the row count, the title, the tooltip and the connection
 * test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    /// <summary>
    /// Checklist panel with a fixed number of steps, laid out the way ControlPartsCheck lays out
    /// its steps: a title and result row, then one row per step named as MachineCheckBase finds
    /// them (_tableLayoutPanelN, _labelN, _checkBoxFN pass, _checkBoxSN fail).
    /// </summary>
    public abstract class MachineCheckRows : MachineCheckBase
    {
        /// <summary>
        /// These controls are protected, so subclasses can reach the header and result controls.
        /// </summary>
        protected Label _titleLabel;
        /// <summary>
        /// Shows the check title followed by the "none" text until the result is updated.
        /// </summary>
        protected Label _ResultValue;
        protected Label _noProblemLabel;
        protected Label _problemLabel;
        protected Button _btnClear;
        /// <summary>
        /// White area that holds the column headers and every step row.
        /// </summary>
        protected Panel _panel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rowCount">点検項目数</param>
        protected MachineCheckRows(int rowCount)
        {
            // The panel is 30 + rowCount × 25 pixels tall, and row i sits at y = 5 + i × 25. Nine
            // rows give a 255-pixel panel with the last row ending at 252. Each row spans x 11 to
            // 850, and its percent column fills 639 pixels. That puts the 75- and 125-pixel box
            // columns at x 650 and 725, under the two header labels.
            InitializeComponent(rowCount);
            // Texts and fonts are set at Load rather than here, because Title and ClearToolTip are
            // abstract and the subclass constructor body has not run yet.
            this.Load += new EventHandler(this.MachineCheckRows_Load);
        }

        /// <summary>パネル見出し</summary>
        protected abstract string Title { get; }

        /// <summary>クリアボタンのツールチップ</summary>
        protected abstract string ClearToolTip { get; }

        private void MachineCheckRows_Load(object sender, EventArgs e)
        {
            try
            {
                var commonResource = ResourceFactory.GetCommonString();
                var mainFormRes = ResourceFactory.GetMainFormStringManager().CreateCommon();
                var mainAreaRes = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                _fontUtil = new FontUtil(this);
                // The base font is applied to everything in the panel first, so the large fonts
                // set next override it.
                _fontUtil.InitializeAllControlFont(this._panel, commonResource.BaseLargetFontName, commonResource.BaseLargelFontSize);
                _fontUtil.SetLargeFont(this._btnClear);
                _fontUtil.SetLargeFont(this._titleLabel);
                _fontUtil.SetLargeFont(this._ResultValue);
                // The bold font is built from the large font just set, so it keeps that size.
                this._ResultValue.Font = new Font(this._ResultValue.Font, FontStyle.Bold);
                this._toolTip.SetToolTip(this._btnClear, this.ClearToolTip);
                this._titleLabel.Text = this.Title;
                this._noProblemLabel.Text = mainAreaRes.DiagnosisNoProblemLabel;
                this._problemLabel.Text = mainAreaRes.DiagnosisProblemLabel;
                this._btnClear.Text = mainAreaRes.DiagnosisMachineClear;
                this._ResultValue.Text = string.Format("{0}: {1}", mainAreaRes.DiagnosisCheckTitle, mainFormRes.None);

                // These run after all texts are set, in this order.
                this.InitControl();
                this.AutoCheck();
                this.UpdateResultParameter();
            }
            catch
            {
            }
        }

        /// <summary>
        /// History mode disables the list; a unit reported with a version error still enables it.
        /// </summary>
        public override bool IsEnableCheckList()
        {
            try
            {
                // Any exception, including one from a null Manager, ends in false below.
                if (Manager.ApplicationMode == ApplicationMode.History) return false;
                // A version error enables the list even when IsConnect would say no.
                if (this.IsVersionError()) return true;
                return this.IsConnect();
            }
            catch
            {
            }
            return false;
        }

        /// <summary>接続機器がバージョン違いで接続されているか</summary>
        protected virtual bool IsVersionError()
        {
            return false;
        }

        private void _btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Ticking a box of step n moves the check on to the step after it.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Tag holds the 1-based row number set when the row was built, and both boxes of a row
            // carry the same number.
            SetTargetCheck((int)((Control)sender).Tag);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent(int rowCount)
        {
            this._titleLabel = new Label();
            this._ResultValue = new Label();
            this._btnClear = new Button();
            this._panel = new Panel();
            this._noProblemLabel = new Label();
            this._problemLabel = new Label();
            this.SuspendLayout();
            this._titleLabel.Location = new Point(3, 3);
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.Size = new Size(260, 20);
            this._ResultValue.Location = new Point(270, 3);
            this._ResultValue.Name = "_ResultValue";
            this._ResultValue.Size = new Size(300, 20);
            this._ResultValue.TextAlign = ContentAlignment.MiddleCenter;
            this._btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._btnClear.Location = new Point(760, 0);
            this._btnClear.Name = "_btnClear";
            this._btnClear.Size = new Size(100, 24);
            this._btnClear.UseVisualStyleBackColor = true;
            this._btnClear.Click += new EventHandler(this._btnClear_Click);
            this._panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._panel.BackColor = Color.White;
            this._panel.Location = new Point(0, 25);
            this._panel.Name = "_panel";
            this._panel.Size = new Size(864, 30 + rowCount * 25);
            this._noProblemLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._noProblemLabel.Location = new Point(650, 3);
            this._noProblemLabel.Name = "_noProblemLabel";
            this._noProblemLabel.Size = new Size(75, 20);
            this._noProblemLabel.TextAlign = ContentAlignment.MiddleCenter;
            this._problemLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._problemLabel.Location = new Point(725, 3);
            this._problemLabel.Name = "_problemLabel";
            this._problemLabel.Size = new Size(125, 20);
            this._problemLabel.TextAlign = ContentAlignment.MiddleCenter;
            this._panel.Controls.Add(this._noProblemLabel);
            this._panel.Controls.Add(this._problemLabel);
            for (int i = 1; i <= rowCount; i++)
            {
                var table = new TableLayoutPanel();
                var label = new Label();
                var pass = new CheckBox();
                var fail = new CheckBox();
                table.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                table.BackColor = Color.LightGray;
                table.ColumnCount = 3;
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125F));
                table.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
                table.Location = new Point(11, 5 + i * 25);
                table.Name = "_tableLayoutPanel" + i;
                table.RowCount = 1;
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
                table.Size = new Size(839, 22);
                label.Dock = DockStyle.Fill;
                label.Name = "_label" + i;
                label.TextAlign = ContentAlignment.MiddleLeft;
                pass.Anchor = AnchorStyles.None;
                pass.AutoSize = true;
                pass.Name = "_checkBoxF" + i;
                pass.Tag = i;
                pass.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
                fail.Anchor = AnchorStyles.None;
                fail.AutoSize = true;
                fail.Name = "_checkBoxS" + i;
                fail.Tag = i;
                fail.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
                table.Controls.Add(label, 0, 0);
                table.Controls.Add(pass, 1, 0);
                table.Controls.Add(fail, 2, 0);
                this._panel.Controls.Add(table);
            }
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._panel);
            this.Controls.Add(this._btnClear);
            this.Controls.Add(this._ResultValue);
            this.Controls.Add(this._titleLabel);
            this.Size = new Size(864, 55 + rowCount * 25);
            this.ResumeLayout(false);
        }
    }
}
