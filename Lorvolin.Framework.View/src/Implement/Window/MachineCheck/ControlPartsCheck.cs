/*
 * Shows an eight-row checklist as a user control. Each row has a text label and two checkboxes,
 * one under a no-problem heading and one under a problem heading, with a result label, a date
 * label and a clear button above the rows. On Load it sets fonts and resource texts, calls
 * InitControl, shows the diagnosis date, runs AutoCheck and then UpdateResultParameter. Each
 * checkbox change sends its row number (1–8) to the inherited SetTargetCheck, and the clear button
 * calls the inherited Clear. IsEnableCheckList and IsConnect read Manager state, and AutoCheck
 * skips the base auto-check when Manager reports an invalid control connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data;


namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    /// <summary>
    /// 手元SW専用点検クラス
    /// </summary>
    public class ControlPartsCheck : MachineCheckBase
    {
       
        /// <summary>
        /// フォーム破棄時に使用するコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 背景抜きのパネル
        /// </summary>
        private Panel _panel;
        /// <summary>
        /// Heading label outside _panel; Load replaces its designer text with the Switch string
        /// from the main-form resources.
        /// </summary>
        private Label _controlResultLabel;
        /// <summary>
        /// 結果
        /// </summary>
        private Label _ResultValue;
        /// <summary>
        /// Each row N is _tableLayoutPanelN holding _labelN in column 0, _checkBoxFN in column 1
        /// and _checkBoxSN in column 2. With widths 100% / 75 / 125 in an 839-wide row, the label
        /// column is 639 wide. F sits at x 647 (its column start of 639 plus a margin of 8), which
        /// falls under the no-problem heading span 589–714. S is centred at 714 + (125 − 15) / 2 =
        /// 769, under the problem heading span 714–839.
        /// </summary>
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
        /// <summary>
        /// 製造年月日チェック
        /// </summary>
        private CheckBox _checkBoxS1;
        private Label _label1;
        private CheckBox _checkBoxF1;
        /// <summary>
        /// Header row with two absolute 125-pixel columns, so in its 839 width the headings start
        /// at x 589 and x 714, lining up with the F and S checkboxes of every row.
        /// </summary>
        private TableLayoutPanel _tableLayoutPanel;
        private Label _noProblemLabel;
        private Label _problemLabel;
        /// <summary>
        /// Its Click handler calls Clear.
        /// </summary>
        private Button _btnClear;
        /// <summary>
        /// Load fills this with the date part of DiagnosisManager.DignosisCheckTime, formatted with
        /// ToShortDateString.
        /// </summary>
        private Label _diagnosisDateLabel;   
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
        private TableLayoutPanel _tableLayoutPanel8;
        private CheckBox _checkBoxS8;
        private Label _label8;
        private CheckBox _checkBoxF8;
        /// <summary>
        /// A 839×1 dark grey label at y 25, drawn as a divider between the header row (y 1) and the
        /// first item row (y 30).
        /// </summary>
        private Label label4;
       
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlPartsCheck()
        {
            // Creates all controls and wires the CheckedChanged, Click and Load handlers, so it
            // must run before the control is shown.
            InitializeComponent();
        }

        /// <summary>
        /// このダイアログを使用可能な状況化を返却処理
        /// </summary>
        /// <returns> ダイアログが使用可能であるためTRUEを返却する</returns>
        public override bool IsEnableCheckList()
        {
            try
            {
                // The rejecting checks run first, so history mode or an invalid control connection
                // returns false even when the version-error flag is set.
                if (Manager.ApplicationMode == ApplicationMode.History) return false;
                if (Manager.IsInvalidControlConnect) return false;
                // ConnectMachine is tested as a bit flag. If the ControlVersionError bit is set,
                // the method returns true without consulting IsConnect.
                if ((Manager.ConnectMachine & MachineType.ControlVersionError) != 0) return true;
                if( !this.IsConnect() ) return false;
                                
                return true;
            }
            catch
            {
                // Any exception in the checks above makes the dialog count as usable.
                return true;
            }

        }


        /// <summary>
        /// Runs once on the Load event. Any exception is caught and ignored, so the steps after the
        /// failing line are skipped.
        /// </summary>
        private void ControlPartsCheck_Load(object sender, EventArgs e)
        {
            try
            {
                //リソース
                var commonResource = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetCommonString();
                var mainFormRes = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateCommon();
                var mainAreaRes = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMainArea();
                _fontUtil = new FontUtil(this);
                // Applies the base font to every control inside _panel. The large font is then set
                // one by one on the controls that need it.
                _fontUtil.InitializeAllControlFont(this._panel , commonResource.BaseLargetFontName, commonResource.BaseLargelFontSize);
                _fontUtil.SetLargeFont(this._btnClear);
                this._fontUtil.SetLargeFont(this._controlResultLabel);
                this._fontUtil.SetLargeFont(this._ResultValue);
                this._fontUtil.SetLargeFont(this._noProblemLabel);
                this._fontUtil.SetLargeFont(this._problemLabel);
                this._fontUtil.SetLargeFont(this._diagnosisDateLabel);
                // Rebuilds the result label's current font with Bold style on top of whatever
                // SetLargeFont set.
                this._ResultValue.Font = new System.Drawing.Font(this._ResultValue.Font, System.Drawing.FontStyle.Bold);
                this._toolTip.SetToolTip(this._btnClear, mainAreaRes.DiagnosisCheckTooltipControlPartsClear);
                this._controlResultLabel.Text = mainFormRes.Switch;

                _ResultValue.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NotYet);
                _ResultValue.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NotYet);
                // Starts in the NotYet colours with text such as "title: none", built from the two
                // resource strings.
                _ResultValue.Text = string.Format("{0}: {1}", mainAreaRes.DiagnosisCheckTitle, mainFormRes.None);
                _noProblemLabel.Text = mainAreaRes.DiagnosisNoProblemLabel;
                _problemLabel.Text = mainAreaRes.DiagnosisProblemLabel;

                this.InitControl();
                // Set after InitControl has run.
                this._diagnosisDateLabel.Text = string.Format("{0}: {1}", mainAreaRes.DiagnosisDateLabel, Manager.DiagnosisManager.DignosisCheckTime.ToShortDateString());
                this._btnClear.Text = mainAreaRes.DiagnosisMachineClear;
                // AutoCheck runs before UpdateResultParameter, so the latter sees any result
                // AutoCheck has written.
                this.AutoCheck();
                UpdateResultParameter();
                return;
            }
            catch
            {
            }
        }

     
        #region 各データの確認に確認したチェックをしたりしなかったりした時


        /// <summary>
        /// 項目１チェックON/OFF作法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _checkBoxF1_CheckedChanged(object sender, EventArgs e)
        {
            // The F and S boxes of one row pass the same row number. Which box changed is not
            // passed, so SetTargetCheck has to read the boxes itself.
            SetTargetCheck(1);
        }

        private void _checkBoxS1_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(1);
        }

        private void _checkBoxF2_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(2);
        }

        private void _checkBoxS2_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(2);
        }
        private void _checkBoxF3_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(3);
        }

        private void _checkBoxS3_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(3);
        }

        private void _checkBoxF4_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(4);
        }

        private void _checkBoxS4_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(4);
        }

        private void _checkBoxF5_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(5);
        }

        private void _checkBoxS5_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(5);
        }
        private void _checkBoxF6_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(6);
        }

        private void _checkBoxS6_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(6);
        }
        private void _checkBoxF7_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(7);
        }

        private void _checkBoxS7_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(7);
        }
        /// <summary>
        /// Row 8 is the last row, at y 205.
        /// </summary>
        private void _checkBoxF8_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(8);
        }

        private void _checkBoxS8_CheckedChanged(object sender, EventArgs e)
        {
            SetTargetCheck(8);
        }
        /// <summary>
        /// クリアボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        #endregion

        /// <summary>
        /// 接続されているか否かを判断する
        /// </summary>
        /// <returns></returns>
        protected override bool IsConnect()
        {
            // A null Manager counts as not connected, as does a false
            // IsConnectControlWithVersionError.
            if (this.Manager == null || !this.Manager.IsConnectControlWithVersionError)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// オーバーライド
        /// </summary>
        protected override void AutoCheck()
        {
            // Without a Manager, nothing is marked and the base auto-check does not run.
            if ( Manager == null ) return;
            var result = Manager.DiagnosisManager.ControlData;

            // With an invalid control connection, only IsWrAutoCheck on ControlData is set to
            // true, and base.AutoCheck is not called.
            if (this.Manager.IsInvalidControlConnect)
            {
                //接続による部位点検をスキップする
                result.IsWrAutoCheck = true;
            }
            else
            {
                base.AutoCheck();
            }            

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during explicit disposal and when it exists.
            // base.Dispose runs on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._panel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this._tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS8 = new System.Windows.Forms.CheckBox();
            this._label8 = new System.Windows.Forms.Label();
            this._checkBoxF8 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS7 = new System.Windows.Forms.CheckBox();
            this._label7 = new System.Windows.Forms.Label();
            this._checkBoxF7 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS6 = new System.Windows.Forms.CheckBox();
            this._label6 = new System.Windows.Forms.Label();
            this._checkBoxF6 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS5 = new System.Windows.Forms.CheckBox();
            this._label5 = new System.Windows.Forms.Label();
            this._checkBoxF5 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS4 = new System.Windows.Forms.CheckBox();
            this._label4 = new System.Windows.Forms.Label();
            this._checkBoxF4 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS3 = new System.Windows.Forms.CheckBox();
            this._label3 = new System.Windows.Forms.Label();
            this._checkBoxF3 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS2 = new System.Windows.Forms.CheckBox();
            this._label2 = new System.Windows.Forms.Label();
            this._checkBoxF2 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS1 = new System.Windows.Forms.CheckBox();
            this._label1 = new System.Windows.Forms.Label();
            this._checkBoxF1 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._noProblemLabel = new System.Windows.Forms.Label();
            this._problemLabel = new System.Windows.Forms.Label();
            this._controlResultLabel = new System.Windows.Forms.Label();
            this._ResultValue = new System.Windows.Forms.Label();
            this._btnClear = new System.Windows.Forms.Button();
            this._diagnosisDateLabel = new System.Windows.Forms.Label();
            this._panel.SuspendLayout();
            this._tableLayoutPanel8.SuspendLayout();
            this._tableLayoutPanel7.SuspendLayout();
            this._tableLayoutPanel6.SuspendLayout();
            this._tableLayoutPanel5.SuspendLayout();
            this._tableLayoutPanel4.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panel.AutoScroll = true;
            this._panel.BackColor = System.Drawing.Color.White;
            this._panel.Controls.Add(this.label4);
            this._panel.Controls.Add(this._tableLayoutPanel8);
            this._panel.Controls.Add(this._tableLayoutPanel7);
            this._panel.Controls.Add(this._tableLayoutPanel6);
            this._panel.Controls.Add(this._tableLayoutPanel5);
            this._panel.Controls.Add(this._tableLayoutPanel4);
            this._panel.Controls.Add(this._tableLayoutPanel3);
            this._panel.Controls.Add(this._tableLayoutPanel2);
            this._panel.Controls.Add(this._tableLayoutPanel1);
            this._panel.Controls.Add(this._tableLayoutPanel);
            this._panel.Location = new System.Drawing.Point(0, 25);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(864, 244);
            this._panel.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(11, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(839, 1);
            this.label4.TabIndex = 36;
            // 
            // _tableLayoutPanel8
            // 
            this._tableLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel8.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel8.ColumnCount = 3;
            this._tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel8.Controls.Add(this._checkBoxS8, 2, 0);
            this._tableLayoutPanel8.Controls.Add(this._label8, 0, 0);
            this._tableLayoutPanel8.Controls.Add(this._checkBoxF8, 1, 0);
            this._tableLayoutPanel8.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel8.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel8.Location = new System.Drawing.Point(11, 205);
            this._tableLayoutPanel8.Name = "_tableLayoutPanel8";
            this._tableLayoutPanel8.RowCount = 1;
            this._tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel8.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel8.TabIndex = 33;
            // 
            // _checkBoxS8
            // 
            this._checkBoxS8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS8.AutoSize = true;
            this._checkBoxS8.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS8.Name = "_checkBoxS8";
            this._checkBoxS8.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS8.TabIndex = 1;
            this._checkBoxS8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS8.UseVisualStyleBackColor = true;
            this._checkBoxS8.CheckedChanged += new System.EventHandler(this._checkBoxS8_CheckedChanged);
            // 
            // _label8
            // 
            this._label8.AutoSize = true;
            this._label8.Cursor = System.Windows.Forms.Cursors.Default;
            this._label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label8.Location = new System.Drawing.Point(3, 0);
            this._label8.Name = "_label8";
            this._label8.Size = new System.Drawing.Size(633, 22);
            this._label8.TabIndex = 218;
            this._label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF8
            // 
            this._checkBoxF8.AutoSize = true;
            this._checkBoxF8.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF8.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF8.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF8.Name = "_checkBoxF8";
            this._checkBoxF8.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF8.TabIndex = 0;
            this._checkBoxF8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF8.UseVisualStyleBackColor = true;
            this._checkBoxF8.CheckedChanged += new System.EventHandler(this._checkBoxF8_CheckedChanged);
            // 
            // _tableLayoutPanel7
            // 
            this._tableLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel7.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel7.ColumnCount = 3;
            this._tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel7.Controls.Add(this._checkBoxS7, 2, 0);
            this._tableLayoutPanel7.Controls.Add(this._label7, 0, 0);
            this._tableLayoutPanel7.Controls.Add(this._checkBoxF7, 1, 0);
            this._tableLayoutPanel7.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel7.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel7.Location = new System.Drawing.Point(11, 180);
            this._tableLayoutPanel7.Name = "_tableLayoutPanel7";
            this._tableLayoutPanel7.RowCount = 1;
            this._tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel7.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel7.TabIndex = 31;
            // 
            // _checkBoxS7
            // 
            this._checkBoxS7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS7.AutoSize = true;
            this._checkBoxS7.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS7.Name = "_checkBoxS7";
            this._checkBoxS7.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS7.TabIndex = 1;
            this._checkBoxS7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS7.UseVisualStyleBackColor = true;
            this._checkBoxS7.CheckedChanged += new System.EventHandler(this._checkBoxS7_CheckedChanged);
            // 
            // _label7
            // 
            this._label7.AutoSize = true;
            this._label7.Cursor = System.Windows.Forms.Cursors.Default;
            this._label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label7.Location = new System.Drawing.Point(3, 0);
            this._label7.Name = "_label7";
            this._label7.Size = new System.Drawing.Size(633, 22);
            this._label7.TabIndex = 218;
            this._label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF7
            // 
            this._checkBoxF7.AutoSize = true;
            this._checkBoxF7.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF7.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF7.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF7.Name = "_checkBoxF7";
            this._checkBoxF7.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF7.TabIndex = 0;
            this._checkBoxF7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF7.UseVisualStyleBackColor = true;
            this._checkBoxF7.CheckedChanged += new System.EventHandler(this._checkBoxF7_CheckedChanged);
            // 
            // _tableLayoutPanel6
            // 
            this._tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel6.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel6.ColumnCount = 3;
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel6.Controls.Add(this._checkBoxS6, 2, 0);
            this._tableLayoutPanel6.Controls.Add(this._label6, 0, 0);
            this._tableLayoutPanel6.Controls.Add(this._checkBoxF6, 1, 0);
            this._tableLayoutPanel6.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel6.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel6.Location = new System.Drawing.Point(11, 155);
            this._tableLayoutPanel6.Name = "_tableLayoutPanel6";
            this._tableLayoutPanel6.RowCount = 1;
            this._tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel6.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel6.TabIndex = 29;
            // 
            // _checkBoxS6
            // 
            this._checkBoxS6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS6.AutoSize = true;
            this._checkBoxS6.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS6.Name = "_checkBoxS6";
            this._checkBoxS6.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS6.TabIndex = 1;
            this._checkBoxS6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS6.UseVisualStyleBackColor = true;
            this._checkBoxS6.CheckedChanged += new System.EventHandler(this._checkBoxS6_CheckedChanged);
            // 
            // _label6
            // 
            this._label6.AutoSize = true;
            this._label6.Cursor = System.Windows.Forms.Cursors.Default;
            this._label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label6.Location = new System.Drawing.Point(3, 0);
            this._label6.Name = "_label6";
            this._label6.Size = new System.Drawing.Size(633, 22);
            this._label6.TabIndex = 218;
            this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF6
            // 
            this._checkBoxF6.AutoSize = true;
            this._checkBoxF6.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF6.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF6.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF6.Name = "_checkBoxF6";
            this._checkBoxF6.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF6.TabIndex = 0;
            this._checkBoxF6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF6.UseVisualStyleBackColor = true;
            this._checkBoxF6.CheckedChanged += new System.EventHandler(this._checkBoxF6_CheckedChanged);
            // 
            // _tableLayoutPanel5
            // 
            this._tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel5.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel5.ColumnCount = 3;
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel5.Controls.Add(this._checkBoxS5, 2, 0);
            this._tableLayoutPanel5.Controls.Add(this._label5, 0, 0);
            this._tableLayoutPanel5.Controls.Add(this._checkBoxF5, 1, 0);
            this._tableLayoutPanel5.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel5.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel5.Location = new System.Drawing.Point(11, 130);
            this._tableLayoutPanel5.Name = "_tableLayoutPanel5";
            this._tableLayoutPanel5.RowCount = 1;
            this._tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel5.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel5.TabIndex = 27;
            // 
            // _checkBoxS5
            // 
            this._checkBoxS5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS5.AutoSize = true;
            this._checkBoxS5.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS5.Name = "_checkBoxS5";
            this._checkBoxS5.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS5.TabIndex = 1;
            this._checkBoxS5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS5.UseVisualStyleBackColor = true;
            this._checkBoxS5.CheckedChanged += new System.EventHandler(this._checkBoxS5_CheckedChanged);
            // 
            // _label5
            // 
            this._label5.AutoSize = true;
            this._label5.Cursor = System.Windows.Forms.Cursors.Default;
            this._label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label5.Location = new System.Drawing.Point(3, 0);
            this._label5.Name = "_label5";
            this._label5.Size = new System.Drawing.Size(633, 22);
            this._label5.TabIndex = 218;
            this._label5.Text = "DDスイッチのボタンが押されていない";
            this._label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF5
            // 
            this._checkBoxF5.AutoSize = true;
            this._checkBoxF5.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF5.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF5.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF5.Name = "_checkBoxF5";
            this._checkBoxF5.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF5.TabIndex = 0;
            this._checkBoxF5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF5.UseVisualStyleBackColor = true;
            this._checkBoxF5.CheckedChanged += new System.EventHandler(this._checkBoxF5_CheckedChanged);
            // 
            // _tableLayoutPanel4
            // 
            this._tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel4.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel4.ColumnCount = 3;
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel4.Controls.Add(this._checkBoxS4, 2, 0);
            this._tableLayoutPanel4.Controls.Add(this._label4, 0, 0);
            this._tableLayoutPanel4.Controls.Add(this._checkBoxF4, 1, 0);
            this._tableLayoutPanel4.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel4.Location = new System.Drawing.Point(11, 105);
            this._tableLayoutPanel4.Name = "_tableLayoutPanel4";
            this._tableLayoutPanel4.RowCount = 1;
            this._tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel4.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel4.TabIndex = 25;
            // 
            // _checkBoxS4
            // 
            this._checkBoxS4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS4.AutoSize = true;
            this._checkBoxS4.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS4.Name = "_checkBoxS4";
            this._checkBoxS4.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS4.TabIndex = 1;
            this._checkBoxS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS4.UseVisualStyleBackColor = true;
            this._checkBoxS4.CheckedChanged += new System.EventHandler(this._checkBoxS4_CheckedChanged);
            // 
            // _label4
            // 
            this._label4.AutoSize = true;
            this._label4.Cursor = System.Windows.Forms.Cursors.Default;
            this._label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label4.Location = new System.Drawing.Point(3, 0);
            this._label4.Name = "_label4";
            this._label4.Size = new System.Drawing.Size(633, 22);
            this._label4.TabIndex = 218;
            this._label4.Text = "液晶画面/LEDに破損/割れなどのダメージがないこと)";
            this._label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF4
            // 
            this._checkBoxF4.AutoSize = true;
            this._checkBoxF4.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF4.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF4.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF4.Name = "_checkBoxF4";
            this._checkBoxF4.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF4.TabIndex = 0;
            this._checkBoxF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF4.UseVisualStyleBackColor = true;
            this._checkBoxF4.CheckedChanged += new System.EventHandler(this._checkBoxF4_CheckedChanged);
            // 
            // _tableLayoutPanel3
            // 
            this._tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel3.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel3.ColumnCount = 3;
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel3.Controls.Add(this._checkBoxS3, 2, 0);
            this._tableLayoutPanel3.Controls.Add(this._label3, 0, 0);
            this._tableLayoutPanel3.Controls.Add(this._checkBoxF3, 1, 0);
            this._tableLayoutPanel3.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel3.Location = new System.Drawing.Point(11, 80);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.RowCount = 1;
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel3.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel3.TabIndex = 23;
            // 
            // _checkBoxS3
            // 
            this._checkBoxS3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS3.AutoSize = true;
            this._checkBoxS3.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS3.Name = "_checkBoxS3";
            this._checkBoxS3.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS3.TabIndex = 1;
            this._checkBoxS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS3.UseVisualStyleBackColor = true;
            this._checkBoxS3.CheckedChanged += new System.EventHandler(this._checkBoxS3_CheckedChanged);
            // 
            // _label3
            // 
            this._label3.AutoSize = true;
            this._label3.Cursor = System.Windows.Forms.Cursors.Default;
            this._label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label3.Location = new System.Drawing.Point(3, 0);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(633, 22);
            this._label3.TabIndex = 218;
            this._label3.Text = "スイッチケースにダメージがないこと";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF3
            // 
            this._checkBoxF3.AutoSize = true;
            this._checkBoxF3.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF3.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF3.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF3.Name = "_checkBoxF3";
            this._checkBoxF3.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF3.TabIndex = 0;
            this._checkBoxF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF3.UseVisualStyleBackColor = true;
            this._checkBoxF3.CheckedChanged += new System.EventHandler(this._checkBoxF3_CheckedChanged);
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel2.ColumnCount = 3;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel2.Controls.Add(this._checkBoxS2, 2, 0);
            this._tableLayoutPanel2.Controls.Add(this._label2, 0, 0);
            this._tableLayoutPanel2.Controls.Add(this._checkBoxF2, 1, 0);
            this._tableLayoutPanel2.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new System.Drawing.Point(11, 55);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.RowCount = 1;
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel2.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel2.TabIndex = 21;
            // 
            // _checkBoxS2
            // 
            this._checkBoxS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS2.AutoSize = true;
            this._checkBoxS2.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS2.Name = "_checkBoxS2";
            this._checkBoxS2.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS2.TabIndex = 1;
            this._checkBoxS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS2.UseVisualStyleBackColor = true;
            this._checkBoxS2.CheckedChanged += new System.EventHandler(this._checkBoxS2_CheckedChanged);
            // 
            // _label2
            // 
            this._label2.AutoSize = true;
            this._label2.Cursor = System.Windows.Forms.Cursors.Default;
            this._label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label2.Location = new System.Drawing.Point(3, 0);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(633, 22);
            this._label2.TabIndex = 218;
            this._label2.Text = "改造・分解の形跡がないこと";
            this._label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF2
            // 
            this._checkBoxF2.AutoSize = true;
            this._checkBoxF2.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF2.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF2.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF2.Name = "_checkBoxF2";
            this._checkBoxF2.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF2.TabIndex = 0;
            this._checkBoxF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF2.UseVisualStyleBackColor = true;
            this._checkBoxF2.CheckedChanged += new System.EventHandler(this._checkBoxF2_CheckedChanged);
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel1.Controls.Add(this._checkBoxS1, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._label1, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._checkBoxF1, 1, 0);
            this._tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point(11, 30);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(839, 22);
            this._tableLayoutPanel1.TabIndex = 19;
            // 
            // _checkBoxS1
            // 
            this._checkBoxS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS1.AutoSize = true;
            this._checkBoxS1.Location = new System.Drawing.Point(769, 3);
            this._checkBoxS1.Name = "_checkBoxS1";
            this._checkBoxS1.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS1.TabIndex = 1;
            this._checkBoxS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS1.UseVisualStyleBackColor = true;
            this._checkBoxS1.CheckedChanged += new System.EventHandler(this._checkBoxS1_CheckedChanged);
            // 
            // _label1
            // 
            this._label1.AutoSize = true;
            this._label1.Cursor = System.Windows.Forms.Cursors.Default;
            this._label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label1.Location = new System.Drawing.Point(3, 0);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(633, 22);
            this._label1.TabIndex = 218;
            this._label1.Text = "生産から30ヶ月以内であること";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF1
            // 
            this._checkBoxF1.AutoSize = true;
            this._checkBoxF1.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF1.Location = new System.Drawing.Point(647, 3);
            this._checkBoxF1.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF1.Name = "_checkBoxF1";
            this._checkBoxF1.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF1.TabIndex = 0;
            this._checkBoxF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF1.UseVisualStyleBackColor = true;
            this._checkBoxF1.CheckedChanged += new System.EventHandler(this._checkBoxF1_CheckedChanged);
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel.Controls.Add(this._noProblemLabel, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._problemLabel, 2, 0);
            this._tableLayoutPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel.Location = new System.Drawing.Point(12, 1);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 1;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(839, 23);
            this._tableLayoutPanel.TabIndex = 18;
            // 
            // _noProblemLabel
            // 
            this._noProblemLabel.AutoSize = true;
            this._noProblemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._noProblemLabel.Location = new System.Drawing.Point(589, 0);
            this._noProblemLabel.Margin = new System.Windows.Forms.Padding(0);
            this._noProblemLabel.Name = "_noProblemLabel";
            this._noProblemLabel.Size = new System.Drawing.Size(125, 24);
            this._noProblemLabel.TabIndex = 45;
            this._noProblemLabel.Text = "問題なし";
            this._noProblemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _problemLabel
            // 
            this._problemLabel.AutoSize = true;
            this._problemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._problemLabel.Location = new System.Drawing.Point(714, 0);
            this._problemLabel.Margin = new System.Windows.Forms.Padding(0);
            this._problemLabel.Name = "_problemLabel";
            this._problemLabel.Size = new System.Drawing.Size(125, 24);
            this._problemLabel.TabIndex = 44;
            this._problemLabel.Text = "問題あり";
            this._problemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _controlResultLabel
            // 
            this._controlResultLabel.AutoSize = true;
            this._controlResultLabel.ForeColor = System.Drawing.Color.Navy;
            this._controlResultLabel.Location = new System.Drawing.Point(10, 5);
            this._controlResultLabel.Name = "_controlResultLabel";
            this._controlResultLabel.Size = new System.Drawing.Size(45, 12);
            this._controlResultLabel.TabIndex = 20;
            this._controlResultLabel.Text = "手元SW";
            // 
            // _ResultValue
            // 
            this._ResultValue.AutoSize = true;
            this._ResultValue.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._ResultValue.Location = new System.Drawing.Point(170, 3);
            this._ResultValue.Name = "_ResultValue";
            this._ResultValue.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this._ResultValue.Size = new System.Drawing.Size(44, 16);
            this._ResultValue.TabIndex = 21;
            this._ResultValue.Text = "未判定";
            // 
            // _btnClear
            // 
            this._btnClear.Location = new System.Drawing.Point(514, 0);
            this._btnClear.Name = "_btnClear";
            this._btnClear.Size = new System.Drawing.Size(110, 25);
            this._btnClear.TabIndex = 0;
            this._btnClear.Text = "クリア";
            this._btnClear.UseVisualStyleBackColor = true;
            this._btnClear.Click += new System.EventHandler(this._btnClear_Click);
            // 
            // _diagnosisDateLabel
            // 
            this._diagnosisDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._diagnosisDateLabel.Location = new System.Drawing.Point(639, 5);
            this._diagnosisDateLabel.Name = "_diagnosisDateLabel";
            this._diagnosisDateLabel.Size = new System.Drawing.Size(215, 16);
            this._diagnosisDateLabel.TabIndex = 24;
            this._diagnosisDateLabel.Text = "未判定";
            this._diagnosisDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ControlPartsCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._btnClear);
            this.Controls.Add(this._diagnosisDateLabel);
            this.Controls.Add(this._panel);
            this.Controls.Add(this._controlResultLabel);
            this.Controls.Add(this._ResultValue);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.MinimumSize = new System.Drawing.Size(864, 257);
            this.Name = "ControlPartsCheck";
            this.Size = new System.Drawing.Size(864, 257);
            this.Load += new System.EventHandler(this.ControlPartsCheck_Load);
            this._panel.ResumeLayout(false);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion





    }
}
