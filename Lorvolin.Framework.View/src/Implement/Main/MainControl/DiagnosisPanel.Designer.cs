using System;
    
namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    partial class DiagnosisPanel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisPanel));
            this._statusTimer = new System.Windows.Forms.Timer(this.components);
            this._tabControl = new Lorvolin.Framework.View.Parts.TabControl.ColorTabControl();
            this._mainTabPage = new System.Windows.Forms.TabPage();
            this._labelDetailResult = new System.Windows.Forms.Label();
            this._labelSystemCheck = new System.Windows.Forms.Label();
            this._backPanel = new System.Windows.Forms.Panel();
            this._customerControlPanel = new System.Windows.Forms.Panel();
            this._customerLabel = new System.Windows.Forms.Label();
            this._customerPanel2 = new System.Windows.Forms.Panel();
            this._controlNoLabel = new System.Windows.Forms.Label();
            this._batteryNo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._controlNo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._batteryLabel = new System.Windows.Forms.Label();
            this._memo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._motorLabel = new System.Windows.Forms.Label();
            this._memoLabel = new System.Windows.Forms.Label();
            this._motorNo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._customerPanel1 = new System.Windows.Forms.Panel();
            this._customer = new System.Windows.Forms.Label();
            this._customerTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._reportLabel = new System.Windows.Forms.Label();
            this._reportNoTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._makerControlPanel = new System.Windows.Forms.Panel();
            this._makerInfoLabel = new System.Windows.Forms.Label();
            this._makerPanel = new System.Windows.Forms.Panel();
            this._makerInfoTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._pctControlPanel = new System.Windows.Forms.Panel();
            this._pctLabel = new System.Windows.Forms.Label();
            this._pctPanel = new System.Windows.Forms.Panel();
            this._customerNameTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._pctControlNoLabel = new System.Windows.Forms.Label();
            this._pctBatteryNo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._pctControlNo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._pctBatteryLabel = new System.Windows.Forms.Label();
            this._pctMotorLabel = new System.Windows.Forms.Label();
            this._pctMotorNo = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._testDayLabel = new System.Windows.Forms.Label();
            this._step1Label = new System.Windows.Forms.Label();
            this._testDay = new System.Windows.Forms.Label();
            this._step2Label = new System.Windows.Forms.Label();
            this._startButton = new System.Windows.Forms.Button();
            this._checkListButton = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
            this._refButton = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
            this._tabControl.SuspendLayout();
            this._mainTabPage.SuspendLayout();
            this._backPanel.SuspendLayout();
            this._customerControlPanel.SuspendLayout();
            this._customerPanel2.SuspendLayout();
            this._customerPanel1.SuspendLayout();
            this._makerControlPanel.SuspendLayout();
            this._makerPanel.SuspendLayout();
            this._pctControlPanel.SuspendLayout();
            this._pctPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _statusTimer
            // 
            this._statusTimer.Interval = 500;
            this._statusTimer.Tick += new System.EventHandler(this._statusTimer_Tick);
            // 
            // _tabControl
            // 
            this._tabControl.Controls.Add(this._mainTabPage);
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(194)))), ((int)(((byte)(57)))));
            this._tabControl.ItemSize = new System.Drawing.Size(30, 30);
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.Padding = new System.Drawing.Point(0, 0);
            this._tabControl.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(938, 450);
            this._tabControl.TabBackColor = System.Drawing.Color.White;
            this._tabControl.TabIndex = 0;
            this._tabControl.TabNormalColor = System.Drawing.Color.White;
            // 
            // _mainTabPage
            // 
            this._mainTabPage.AutoScroll = true;
            this._mainTabPage.Controls.Add(this._labelDetailResult);
            this._mainTabPage.Controls.Add(this._labelSystemCheck);
            this._mainTabPage.Controls.Add(this._backPanel);
            this._mainTabPage.Controls.Add(this._testDayLabel);
            this._mainTabPage.Controls.Add(this._step1Label);
            this._mainTabPage.Controls.Add(this._testDay);
            this._mainTabPage.Controls.Add(this._step2Label);
            this._mainTabPage.Controls.Add(this._startButton);
            this._mainTabPage.Controls.Add(this._checkListButton);
            this._mainTabPage.Controls.Add(this._refButton);
            this._mainTabPage.Location = new System.Drawing.Point(4, 34);
            this._mainTabPage.Name = "_mainTabPage";
            this._mainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._mainTabPage.Size = new System.Drawing.Size(930, 412);
            this._mainTabPage.TabIndex = 1;
            this._mainTabPage.Text = "★診断";
            this._mainTabPage.UseVisualStyleBackColor = true;
            // 
            // _labelDetailResult
            // 
            this._labelDetailResult.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._labelDetailResult.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelDetailResult.Location = new System.Drawing.Point(240, 37);
            this._labelDetailResult.Name = "_labelDetailResult";
            this._labelDetailResult.Size = new System.Drawing.Size(178, 24);
            this._labelDetailResult.TabIndex = 5;
            this._labelDetailResult.Text = "★詳細";
            this._labelDetailResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelSystemCheck
            // 
            this._labelSystemCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._labelSystemCheck.AutoSize = true;
            this._labelSystemCheck.Location = new System.Drawing.Point(62, 120);
            this._labelSystemCheck.Name = "_labelSystemCheck";
            this._labelSystemCheck.Size = new System.Drawing.Size(243, 12);
            this._labelSystemCheck.TabIndex = 4;
            this._labelSystemCheck.Text = "開始ボタンを押して、システムチェックを行ってください";
            this._labelSystemCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _backPanel
            // 
            this._backPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._backPanel.BackColor = System.Drawing.Color.Lavender;
            this._backPanel.Controls.Add(this._customerControlPanel);
            this._backPanel.Controls.Add(this._makerControlPanel);
            this._backPanel.Controls.Add(this._pctControlPanel);
            this._backPanel.Location = new System.Drawing.Point(0, 141);
            this._backPanel.Name = "_backPanel";
            this._backPanel.Size = new System.Drawing.Size(930, 270);
            this._backPanel.TabIndex = 9;
            // 
            // _customerControlPanel
            // 
            this._customerControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._customerControlPanel.BackColor = System.Drawing.Color.Lavender;
            this._customerControlPanel.Controls.Add(this._customerLabel);
            this._customerControlPanel.Controls.Add(this._customerPanel2);
            this._customerControlPanel.Controls.Add(this._customerPanel1);
            this._customerControlPanel.Location = new System.Drawing.Point(0, 115);
            this._customerControlPanel.Name = "_customerControlPanel";
            this._customerControlPanel.Size = new System.Drawing.Size(930, 156);
            this._customerControlPanel.TabIndex = 11;
            // 
            // _customerLabel
            // 
            this._customerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._customerLabel.AutoSize = true;
            this._customerLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._customerLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this._customerLabel.Location = new System.Drawing.Point(3, 0);
            this._customerLabel.Name = "_customerLabel";
            this._customerLabel.Size = new System.Drawing.Size(95, 13);
            this._customerLabel.TabIndex = 0;
            this._customerLabel.Text = "★カスタマー情報";
            // 
            // _customerPanel2
            // 
            this._customerPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._customerPanel2.BackColor = System.Drawing.Color.AliceBlue;
            this._customerPanel2.Controls.Add(this._controlNoLabel);
            this._customerPanel2.Controls.Add(this._batteryNo);
            this._customerPanel2.Controls.Add(this._controlNo);
            this._customerPanel2.Controls.Add(this._batteryLabel);
            this._customerPanel2.Controls.Add(this._memo);
            this._customerPanel2.Controls.Add(this._motorLabel);
            this._customerPanel2.Controls.Add(this._memoLabel);
            this._customerPanel2.Controls.Add(this._motorNo);
            this._customerPanel2.Location = new System.Drawing.Point(2, 47);
            this._customerPanel2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this._customerPanel2.Name = "_customerPanel2";
            this._customerPanel2.Size = new System.Drawing.Size(924, 106);
            this._customerPanel2.TabIndex = 2;
            // 
            // _controlNoLabel
            // 
            this._controlNoLabel.AutoSize = true;
            this._controlNoLabel.Location = new System.Drawing.Point(5, 10);
            this._controlNoLabel.Name = "_controlNoLabel";
            this._controlNoLabel.Size = new System.Drawing.Size(77, 12);
            this._controlNoLabel.TabIndex = 0;
            this._controlNoLabel.Text = "★操作部品番";
            // 
            // _batteryNo
            // 
            this._batteryNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._batteryNo.Location = new System.Drawing.Point(249, 25);
            this._batteryNo.Name = "_batteryNo";
            this._batteryNo.Size = new System.Drawing.Size(150, 19);
            this._batteryNo.TabIndex = 5;
            // 
            // _controlNo
            // 
            this._controlNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._controlNo.Location = new System.Drawing.Point(249, 4);
            this._controlNo.Name = "_controlNo";
            this._controlNo.Size = new System.Drawing.Size(150, 19);
            this._controlNo.TabIndex = 1;
            // 
            // _batteryLabel
            // 
            this._batteryLabel.AutoSize = true;
            this._batteryLabel.Location = new System.Drawing.Point(5, 29);
            this._batteryLabel.Name = "_batteryLabel";
            this._batteryLabel.Size = new System.Drawing.Size(84, 12);
            this._batteryLabel.TabIndex = 4;
            this._batteryLabel.Text = "★バッテリー品番";
            // 
            // _memo
            // 
            this._memo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._memo.Location = new System.Drawing.Point(249, 48);
            this._memo.MaxLength = 400;
            this._memo.Multiline = true;
            this._memo.Name = "_memo";
            this._memo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._memo.Size = new System.Drawing.Size(666, 54);
            this._memo.TabIndex = 7;
            this._memo.TextChanged += new System.EventHandler(this._memo_TextChanged);
            // 
            // _motorLabel
            // 
            this._motorLabel.AutoSize = true;
            this._motorLabel.Location = new System.Drawing.Point(539, 10);
            this._motorLabel.Name = "_motorLabel";
            this._motorLabel.Size = new System.Drawing.Size(77, 12);
            this._motorLabel.TabIndex = 2;
            this._motorLabel.Text = "★駆動部品番";
            // 
            // _memoLabel
            // 
            this._memoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._memoLabel.AutoSize = true;
            this._memoLabel.BackColor = System.Drawing.Color.AliceBlue;
            this._memoLabel.Location = new System.Drawing.Point(5, 50);
            this._memoLabel.Name = "_memoLabel";
            this._memoLabel.Size = new System.Drawing.Size(34, 12);
            this._memoLabel.TabIndex = 6;
            this._memoLabel.Text = "★メモ";
            // 
            // _motorNo
            // 
            this._motorNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._motorNo.Location = new System.Drawing.Point(765, 6);
            this._motorNo.Name = "_motorNo";
            this._motorNo.Size = new System.Drawing.Size(150, 19);
            this._motorNo.TabIndex = 3;
            // 
            // _customerPanel1
            // 
            this._customerPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._customerPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this._customerPanel1.Controls.Add(this._customer);
            this._customerPanel1.Controls.Add(this._customerTextBox);
            this._customerPanel1.Controls.Add(this._reportLabel);
            this._customerPanel1.Controls.Add(this._reportNoTextBox);
            this._customerPanel1.Location = new System.Drawing.Point(2, 18);
            this._customerPanel1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this._customerPanel1.Name = "_customerPanel1";
            this._customerPanel1.Size = new System.Drawing.Size(924, 26);
            this._customerPanel1.TabIndex = 1;
            // 
            // _customer
            // 
            this._customer.AutoSize = true;
            this._customer.Location = new System.Drawing.Point(5, 7);
            this._customer.Name = "_customer";
            this._customer.Size = new System.Drawing.Size(53, 12);
            this._customer.TabIndex = 0;
            this._customer.Text = "★顧客名";
            // 
            // _customerTextBox
            // 
            this._customerTextBox.Location = new System.Drawing.Point(249, 4);
            this._customerTextBox.Name = "_customerTextBox";
            this._customerTextBox.Size = new System.Drawing.Size(277, 19);
            this._customerTextBox.TabIndex = 1;
            // 
            // _reportLabel
            // 
            this._reportLabel.AutoSize = true;
            this._reportLabel.Location = new System.Drawing.Point(539, 7);
            this._reportLabel.Name = "_reportLabel";
            this._reportLabel.Size = new System.Drawing.Size(68, 12);
            this._reportLabel.TabIndex = 2;
            this._reportLabel.Text = "★レポートNo";
            // 
            // _reportNoTextBox
            // 
            this._reportNoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._reportNoTextBox.Location = new System.Drawing.Point(765, 4);
            this._reportNoTextBox.Name = "_reportNoTextBox";
            this._reportNoTextBox.Size = new System.Drawing.Size(150, 19);
            this._reportNoTextBox.TabIndex = 3;
            // 
            // _makerControlPanel
            // 
            this._makerControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._makerControlPanel.Controls.Add(this._makerInfoLabel);
            this._makerControlPanel.Controls.Add(this._makerPanel);
            this._makerControlPanel.Location = new System.Drawing.Point(0, 68);
            this._makerControlPanel.Name = "_makerControlPanel";
            this._makerControlPanel.Size = new System.Drawing.Size(930, 41);
            this._makerControlPanel.TabIndex = 10;
            // 
            // _makerInfoLabel
            // 
            this._makerInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._makerInfoLabel.AutoSize = true;
            this._makerInfoLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._makerInfoLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this._makerInfoLabel.Location = new System.Drawing.Point(4, 0);
            this._makerInfoLabel.Name = "_makerInfoLabel";
            this._makerInfoLabel.Size = new System.Drawing.Size(75, 13);
            this._makerInfoLabel.TabIndex = 0;
            this._makerInfoLabel.Text = "★メーカ情報";
            // 
            // _makerPanel
            // 
            this._makerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._makerPanel.BackColor = System.Drawing.Color.OldLace;
            this._makerPanel.Controls.Add(this._makerInfoTextBox);
            this._makerPanel.Location = new System.Drawing.Point(3, 15);
            this._makerPanel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this._makerPanel.Name = "_makerPanel";
            this._makerPanel.Size = new System.Drawing.Size(924, 26);
            this._makerPanel.TabIndex = 1;
            // 
            // _makerInfoTextBox
            // 
            this._makerInfoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._makerInfoTextBox.Location = new System.Drawing.Point(539, 3);
            this._makerInfoTextBox.Name = "_makerInfoTextBox";
            this._makerInfoTextBox.ReadOnly = true;
            this._makerInfoTextBox.Size = new System.Drawing.Size(376, 19);
            this._makerInfoTextBox.TabIndex = 2;
            // 
            // _pctControlPanel
            // 
            this._pctControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._pctControlPanel.Controls.Add(this._pctLabel);
            this._pctControlPanel.Controls.Add(this._pctPanel);
            this._pctControlPanel.Location = new System.Drawing.Point(0, 2);
            this._pctControlPanel.Name = "_pctControlPanel";
            this._pctControlPanel.Size = new System.Drawing.Size(930, 65);
            this._pctControlPanel.TabIndex = 9;
            // 
            // _pctLabel
            // 
            this._pctLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._pctLabel.AutoSize = true;
            this._pctLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._pctLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this._pctLabel.Location = new System.Drawing.Point(4, 0);
            this._pctLabel.Name = "_pctLabel";
            this._pctLabel.Size = new System.Drawing.Size(71, 13);
            this._pctLabel.TabIndex = 0;
            this._pctLabel.Text = "★PCT情報";
            // 
            // _pctPanel
            // 
            this._pctPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._pctPanel.BackColor = System.Drawing.Color.OldLace;
            this._pctPanel.Controls.Add(this._customerNameTextBox);
            this._pctPanel.Controls.Add(this._pctControlNoLabel);
            this._pctPanel.Controls.Add(this._pctBatteryNo);
            this._pctPanel.Controls.Add(this._pctControlNo);
            this._pctPanel.Controls.Add(this._pctBatteryLabel);
            this._pctPanel.Controls.Add(this._pctMotorLabel);
            this._pctPanel.Controls.Add(this._pctMotorNo);
            this._pctPanel.Location = new System.Drawing.Point(3, 16);
            this._pctPanel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this._pctPanel.Name = "_pctPanel";
            this._pctPanel.Size = new System.Drawing.Size(924, 48);
            this._pctPanel.TabIndex = 1;
            // 
            // _customerNameTextBox
            // 
            this._customerNameTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._customerNameTextBox.Location = new System.Drawing.Point(539, 26);
            this._customerNameTextBox.Name = "_customerNameTextBox";
            this._customerNameTextBox.ReadOnly = true;
            this._customerNameTextBox.Size = new System.Drawing.Size(376, 19);
            this._customerNameTextBox.TabIndex = 6;
            // 
            // _pctControlNoLabel
            // 
            this._pctControlNoLabel.AutoSize = true;
            this._pctControlNoLabel.Location = new System.Drawing.Point(5, 8);
            this._pctControlNoLabel.Name = "_pctControlNoLabel";
            this._pctControlNoLabel.Size = new System.Drawing.Size(57, 12);
            this._pctControlNoLabel.TabIndex = 0;
            this._pctControlNoLabel.Text = "★手元SW";
            // 
            // _pctBatteryNo
            // 
            this._pctBatteryNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._pctBatteryNo.Location = new System.Drawing.Point(249, 26);
            this._pctBatteryNo.MaxLength = 12;
            this._pctBatteryNo.Name = "_pctBatteryNo";
            this._pctBatteryNo.Size = new System.Drawing.Size(150, 19);
            this._pctBatteryNo.TabIndex = 5;
            // 
            // _pctControlNo
            // 
            this._pctControlNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._pctControlNo.Location = new System.Drawing.Point(249, 4);
            this._pctControlNo.MaxLength = 21;
            this._pctControlNo.Name = "_pctControlNo";
            this._pctControlNo.Size = new System.Drawing.Size(150, 19);
            this._pctControlNo.TabIndex = 1;
            // 
            // _pctBatteryLabel
            // 
            this._pctBatteryLabel.AutoSize = true;
            this._pctBatteryLabel.Location = new System.Drawing.Point(5, 29);
            this._pctBatteryLabel.Name = "_pctBatteryLabel";
            this._pctBatteryLabel.Size = new System.Drawing.Size(60, 12);
            this._pctBatteryLabel.TabIndex = 4;
            this._pctBatteryLabel.Text = "★バッテリー";
            // 
            // _pctMotorLabel
            // 
            this._pctMotorLabel.AutoSize = true;
            this._pctMotorLabel.Location = new System.Drawing.Point(539, 8);
            this._pctMotorLabel.Name = "_pctMotorLabel";
            this._pctMotorLabel.Size = new System.Drawing.Size(44, 12);
            this._pctMotorLabel.TabIndex = 2;
            this._pctMotorLabel.Text = "★モータ";
            // 
            // _pctMotorNo
            // 
            this._pctMotorNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._pctMotorNo.Location = new System.Drawing.Point(765, 4);
            this._pctMotorNo.Name = "_pctMotorNo";
            this._pctMotorNo.ReadOnly = true;
            this._pctMotorNo.Size = new System.Drawing.Size(150, 19);
            this._pctMotorNo.TabIndex = 3;
            // 
            // _testDayLabel
            // 
            this._testDayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._testDayLabel.AutoSize = true;
            this._testDayLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._testDayLabel.Location = new System.Drawing.Point(14, 10);
            this._testDayLabel.Name = "_testDayLabel";
            this._testDayLabel.Size = new System.Drawing.Size(46, 13);
            this._testDayLabel.TabIndex = 0;
            this._testDayLabel.Text = "診断日";
            // 
            // _step1Label
            // 
            this._step1Label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._step1Label.AutoSize = true;
            this._step1Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._step1Label.ForeColor = System.Drawing.SystemColors.HotTrack;
            this._step1Label.Location = new System.Drawing.Point(23, 32);
            this._step1Label.Name = "_step1Label";
            this._step1Label.Size = new System.Drawing.Size(124, 13);
            this._step1Label.TabIndex = 2;
            this._step1Label.Text = "Step1. システムチェック";
            // 
            // _testDay
            // 
            this._testDay.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._testDay.AutoSize = true;
            this._testDay.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._testDay.Location = new System.Drawing.Point(168, 10);
            this._testDay.Name = "_testDay";
            this._testDay.Size = new System.Drawing.Size(69, 13);
            this._testDay.TabIndex = 1;
            this._testDay.Text = "2013.04.01";
            // 
            // _step2Label
            // 
            this._step2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._step2Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._step2Label.ForeColor = System.Drawing.SystemColors.HotTrack;
            this._step2Label.Location = new System.Drawing.Point(528, 32);
            this._step2Label.Name = "_step2Label";
            this._step2Label.Size = new System.Drawing.Size(280, 18);
            this._step2Label.TabIndex = 7;
            this._step2Label.Text = "Step2. チェックリスト";
            this._step2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _startButton
            // 
            this._startButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._startButton.BackColor = System.Drawing.Color.Transparent;
            this._startButton.Location = new System.Drawing.Point(61, 66);
            this._startButton.Name = "_startButton";
            this._startButton.Size = new System.Drawing.Size(195, 42);
            this._startButton.TabIndex = 3;
            this._startButton.Text = "開始";
            this._startButton.UseVisualStyleBackColor = false;
            this._startButton.Click += new System.EventHandler(this._startButton_Click);
            // 
            // _checkListButton
            // 
            this._checkListButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._checkListButton.BackColor2 = System.Drawing.Color.Red;
            this._checkListButton.Enabled = false;
            this._checkListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkListButton.ForeColor = System.Drawing.Color.Transparent;
            this._checkListButton.Image = ((System.Drawing.Image)(resources.GetObject("_checkListButton.Image")));
            this._checkListButton.Location = new System.Drawing.Point(635, 57);
            this._checkListButton.Name = "_checkListButton";
            this._checkListButton.Size = new System.Drawing.Size(64, 64);
            this._checkListButton.TabIndex = 8;
            this._checkListButton.UseVisualStyleBackColor = true;
            this._checkListButton.Click += new System.EventHandler(this._checkListButton_Click);
            // 
            // _refButton
            // 
            this._refButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top)); 
            this._refButton.BackColor2 = System.Drawing.Color.Red;
            this._refButton.Enabled = false;
            this._refButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._refButton.ForeColor = System.Drawing.Color.Transparent;
            this._refButton.Image = ((System.Drawing.Image)(resources.GetObject("_refButton.Image")));
            this._refButton.Location = new System.Drawing.Point(297, 57);
            this._refButton.Name = "_refButton";
            this._refButton.Size = new System.Drawing.Size(64, 64);
            this._refButton.TabIndex = 6;
            this._refButton.UseVisualStyleBackColor = true;
            this._refButton.Click += new System.EventHandler(this._refButton_Click);
            // 
            // DiagnosisPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._tabControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "DiagnosisPanel";
            this.Size = new System.Drawing.Size(938, 450);
            this.Load += new System.EventHandler(this.DiagnosisPanel_Load);
            this._tabControl.ResumeLayout(false);
            this._mainTabPage.ResumeLayout(false);
            this._mainTabPage.PerformLayout();
            this._backPanel.ResumeLayout(false);
            this._customerControlPanel.ResumeLayout(false);
            this._customerControlPanel.PerformLayout();
            this._customerPanel2.ResumeLayout(false);
            this._customerPanel2.PerformLayout();
            this._customerPanel1.ResumeLayout(false);
            this._customerPanel1.PerformLayout();
            this._makerControlPanel.ResumeLayout(false);
            this._makerControlPanel.PerformLayout();
            this._makerPanel.ResumeLayout(false);
            this._makerPanel.PerformLayout();
            this._pctControlPanel.ResumeLayout(false);
            this._pctControlPanel.PerformLayout();
            this._pctPanel.ResumeLayout(false);
            this._pctPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _testDay;
        private System.Windows.Forms.Label _testDayLabel;
        private System.Windows.Forms.Panel _customerPanel2;
        private System.Windows.Forms.Label _controlNoLabel;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _batteryNo;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _controlNo;
        private System.Windows.Forms.Label _batteryLabel;
        private System.Windows.Forms.Label _motorLabel;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _motorNo;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _refButton;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _memo;
        private System.Windows.Forms.Label _memoLabel;
        private System.Windows.Forms.Timer _statusTimer;
        private System.Windows.Forms.Label _customerLabel;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _checkListButton;
        private System.Windows.Forms.Button _startButton;
        private System.Windows.Forms.Label _step2Label;
        private System.Windows.Forms.Label _step1Label;
        private Lorvolin.Framework.View.Parts.TabControl.ColorTabControl _tabControl;
        private System.Windows.Forms.TabPage _mainTabPage;
        private System.Windows.Forms.Panel _customerPanel1;
        private System.Windows.Forms.Label _customer;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _customerTextBox;
        private System.Windows.Forms.Label _reportLabel;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _reportNoTextBox;
        private System.Windows.Forms.Panel _backPanel;
        private System.Windows.Forms.Label _labelSystemCheck;
        private System.Windows.Forms.Panel _pctPanel;
        private System.Windows.Forms.Label _pctControlNoLabel;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _pctBatteryNo;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _pctControlNo;
        private System.Windows.Forms.Label _pctBatteryLabel;
        private System.Windows.Forms.Label _pctMotorLabel;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _pctMotorNo;
        private System.Windows.Forms.Label _pctLabel;
        private System.Windows.Forms.Label _labelDetailResult;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _customerNameTextBox;
        private System.Windows.Forms.Panel _makerPanel;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _makerInfoTextBox;
        private System.Windows.Forms.Label _makerInfoLabel;
        private System.Windows.Forms.Panel _pctControlPanel;
        private System.Windows.Forms.Panel _customerControlPanel;
        private System.Windows.Forms.Panel _makerControlPanel;
    }
}
