namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
  partial class ProductDiagnosis
  {
    /// <summary>必要なデザイナー変数です。</summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductDiagnosis));
      this._swTestButton = new System.Windows.Forms.Button();
      this._labelResult = new System.Windows.Forms.Label();
      this._lampResult = new System.Windows.Forms.PictureBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this._labelTitleTorqueSensor = new System.Windows.Forms.Label();
      this._cadenceGroupBox = new System.Windows.Forms.Panel();
      this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.panel3 = new System.Windows.Forms.Panel();
      this._panelTorqueSensor = new System.Windows.Forms.Panel();
      this._guageControl = new Lorvolin.Framework.View.Implement.Parts.Guage.GuageControl();
      this._lampTorqueSensor = new System.Windows.Forms.PictureBox();
      this._panelRotateSensor = new System.Windows.Forms.Panel();
      this._counterSettingSensor = new Lorvolin.Framework.View.Implement.Parts.Counter.CounterControl();
      this._lampSettingSensor = new System.Windows.Forms.PictureBox();
      this._labelTitleSettingSensor = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this._panelSpeedSensor = new System.Windows.Forms.Panel();
      this._counterSpeedSensor = new Lorvolin.Framework.View.Implement.Parts.Counter.CounterControl();
      this._lampSpeedSensor = new System.Windows.Forms.PictureBox();
      this._labelTitleSpeedSensor = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this._panelLight = new System.Windows.Forms.Panel();
      this._lampLight = new System.Windows.Forms.PictureBox();
      this._labelTitleLight = new System.Windows.Forms.Label();
      this._lineRight = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this._lampResult)).BeginInit();
      this.panel1.SuspendLayout();
      this._cadenceGroupBox.SuspendLayout();
      this._flowLayoutPanel.SuspendLayout();
      this._panelTorqueSensor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensor)).BeginInit();
      this._panelRotateSensor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._lampSettingSensor)).BeginInit();
      this._panelSpeedSensor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensor)).BeginInit();
      this._panelLight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._lampLight)).BeginInit();
      this.SuspendLayout();
      // 
      // _swTestButton
      // 
      this._swTestButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._swTestButton.BackColor = System.Drawing.Color.Transparent;
      this._swTestButton.Location = new System.Drawing.Point(38, 40);
      this._swTestButton.Margin = new System.Windows.Forms.Padding(2);
      this._swTestButton.Name = "_swTestButton";
      this._swTestButton.Size = new System.Drawing.Size(177, 43);
      this._swTestButton.TabIndex = 6;
      this._swTestButton.Text = "★検査開始";
      this._swTestButton.UseVisualStyleBackColor = false;
      this._swTestButton.Click += new System.EventHandler(this._swTestButton_Click);
      // 
      // _labelResult
      // 
      this._labelResult.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._labelResult.Location = new System.Drawing.Point(5, 3);
      this._labelResult.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this._labelResult.Name = "_labelResult";
      this._labelResult.Size = new System.Drawing.Size(167, 20);
      this._labelResult.TabIndex = 19;
      this._labelResult.Text = "★結果";
      this._labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _lampResult
      // 
      this._lampResult.Image = ((System.Drawing.Image)(resources.GetObject("_lampResult.Image")));
      this._lampResult.Location = new System.Drawing.Point(9, 25);
      this._lampResult.Margin = new System.Windows.Forms.Padding(2);
      this._lampResult.Name = "_lampResult";
      this._lampResult.Size = new System.Drawing.Size(160, 160);
      this._lampResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this._lampResult.TabIndex = 18;
      this._lampResult.TabStop = false;
      // 
      // panel1
      // 
      this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
      this.panel1.Controls.Add(this._labelResult);
      this.panel1.Controls.Add(this._lampResult);
      this.panel1.Location = new System.Drawing.Point(38, 93);
      this.panel1.Margin = new System.Windows.Forms.Padding(2);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(177, 188);
      this.panel1.TabIndex = 20;
      // 
      // _labelTitleTorqueSensor
      // 
      this._labelTitleTorqueSensor.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._labelTitleTorqueSensor.Location = new System.Drawing.Point(14, 2);
      this._labelTitleTorqueSensor.Name = "_labelTitleTorqueSensor";
      this._labelTitleTorqueSensor.Size = new System.Drawing.Size(183, 36);
      this._labelTitleTorqueSensor.TabIndex = 21;
      this._labelTitleTorqueSensor.Text = "★トルクセンサ";
      this._labelTitleTorqueSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _cadenceGroupBox
      // 
      this._cadenceGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._cadenceGroupBox.BackColor = System.Drawing.Color.FromArgb(232, 232, 255);
      this._cadenceGroupBox.Controls.Add(this._flowLayoutPanel);
      this._cadenceGroupBox.Controls.Add(this._swTestButton);
      this._cadenceGroupBox.Controls.Add(this.panel1);
      this._cadenceGroupBox.Location = new System.Drawing.Point(0, 20);
      this._cadenceGroupBox.Name = "_cadenceGroupBox";
      this._cadenceGroupBox.Size = new System.Drawing.Size(942, 350);
      this._cadenceGroupBox.TabIndex = 23;
      // 
      // _flowLayoutPanel
      // 
      this._flowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._flowLayoutPanel.Controls.Add(this.panel3);
      this._flowLayoutPanel.Controls.Add(this._panelTorqueSensor);
      this._flowLayoutPanel.Controls.Add(this._panelRotateSensor);
      this._flowLayoutPanel.Controls.Add(this.panel2);
      this._flowLayoutPanel.Controls.Add(this._panelSpeedSensor);
      this._flowLayoutPanel.Controls.Add(this.panel4);
      this._flowLayoutPanel.Controls.Add(this._panelLight);
      this._flowLayoutPanel.Controls.Add(this._lineRight);
      this._flowLayoutPanel.Location = new System.Drawing.Point(237, 29);
      this._flowLayoutPanel.Name = "_flowLayoutPanel";
      this._flowLayoutPanel.Size = new System.Drawing.Size(685, 300);
      this._flowLayoutPanel.TabIndex = 22;
      this._flowLayoutPanel.WrapContents = false;
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.DarkGray;
      this.panel3.Location = new System.Drawing.Point(3, 3);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(2, 290);
      this.panel3.TabIndex = 24;
      // 
      // _panelTorqueSensor
      // 
      this._panelTorqueSensor.BackColor = System.Drawing.Color.Transparent;
      this._panelTorqueSensor.Controls.Add(this._guageControl);
      this._panelTorqueSensor.Controls.Add(this._lampTorqueSensor);
      this._panelTorqueSensor.Controls.Add(this._labelTitleTorqueSensor);
      this._panelTorqueSensor.Location = new System.Drawing.Point(11, 3);
      this._panelTorqueSensor.Name = "_panelTorqueSensor";
      this._panelTorqueSensor.Size = new System.Drawing.Size(210, 290);
      this._panelTorqueSensor.TabIndex = 23;
      // 
      // _guageControl
      // 
      this._guageControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._guageControl.BackColor = System.Drawing.Color.Transparent;
      this._guageControl.Location = new System.Drawing.Point(51, 150);
      this._guageControl.Name = "_guageControl";
      this._guageControl.Size = new System.Drawing.Size(120, 115);
      this._guageControl.TabIndex = 26;
      this._guageControl.UpdateComplateTime = 1000;
      this._guageControl.UpdateInterval = 100;
      // 
      // _lampTorqueSensor
      // 
      this._lampTorqueSensor.Image = ((System.Drawing.Image)(resources.GetObject("_lampTorqueSensor.Image")));
      this._lampTorqueSensor.Location = new System.Drawing.Point(55, 39);
      this._lampTorqueSensor.Margin = new System.Windows.Forms.Padding(2);
      this._lampTorqueSensor.Name = "_lampTorqueSensor";
      this._lampTorqueSensor.Size = new System.Drawing.Size(100, 100);
      this._lampTorqueSensor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this._lampTorqueSensor.TabIndex = 19;
      this._lampTorqueSensor.TabStop = false;
      // 
      // _panelRotateSensor
      // 
      this._panelRotateSensor.BackColor = System.Drawing.Color.Transparent;
      this._panelRotateSensor.Controls.Add(this._counterSettingSensor);
      this._panelRotateSensor.Controls.Add(this._lampSettingSensor);
      this._panelRotateSensor.Controls.Add(this._labelTitleSettingSensor);
      this._panelRotateSensor.Location = new System.Drawing.Point(227, 3);
      this._panelRotateSensor.Name = "_panelRotateSensor";
      this._panelRotateSensor.Size = new System.Drawing.Size(210, 290);
      this._panelRotateSensor.TabIndex = 24;
      // 
      // _counterSettingSensor
      // 
      this._counterSettingSensor.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._counterSettingSensor.BackColor = System.Drawing.Color.Transparent;
      this._counterSettingSensor.Location = new System.Drawing.Point(23, 158);
      this._counterSettingSensor.Name = "_counterSettingSensor";
      this._counterSettingSensor.Size = new System.Drawing.Size(160, 80);
      this._counterSettingSensor.TabIndex = 27;
      // 
      // _lampSettingSensor
      // 
      this._lampSettingSensor.Image = ((System.Drawing.Image)(resources.GetObject("_lampSettingSensor.Image")));
      this._lampSettingSensor.Location = new System.Drawing.Point(55, 39);
      this._lampSettingSensor.Margin = new System.Windows.Forms.Padding(2);
      this._lampSettingSensor.Name = "_lampSettingSensor";
      this._lampSettingSensor.Size = new System.Drawing.Size(100, 100);
      this._lampSettingSensor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this._lampSettingSensor.TabIndex = 19;
      this._lampSettingSensor.TabStop = false;
      // 
      // _labelTitleSettingSensor
      // 
      this._labelTitleSettingSensor.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._labelTitleSettingSensor.Location = new System.Drawing.Point(14, 2);
      this._labelTitleSettingSensor.Name = "_labelTitleSettingSensor";
      this._labelTitleSettingSensor.Size = new System.Drawing.Size(183, 36);
      this._labelTitleSettingSensor.TabIndex = 21;
      this._labelTitleSettingSensor.Text = "★クランク回転センサ";
      this._labelTitleSettingSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.DarkGray;
      this.panel2.Location = new System.Drawing.Point(443, 3);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(2, 290);
      this.panel2.TabIndex = 23;
      // 
      // _panelSpeedSensor
      // 
      this._panelSpeedSensor.BackColor = System.Drawing.Color.Transparent;
      this._panelSpeedSensor.Controls.Add(this._counterSpeedSensor);
      this._panelSpeedSensor.Controls.Add(this._lampSpeedSensor);
      this._panelSpeedSensor.Controls.Add(this._labelTitleSpeedSensor);
      this._panelSpeedSensor.Location = new System.Drawing.Point(451, 3);
      this._panelSpeedSensor.Name = "_panelSpeedSensor";
      this._panelSpeedSensor.Size = new System.Drawing.Size(210, 290);
      this._panelSpeedSensor.TabIndex = 26;
      // 
      // _counterSpeedSensor
      // 
      this._counterSpeedSensor.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._counterSpeedSensor.BackColor = System.Drawing.Color.Transparent;
      this._counterSpeedSensor.Location = new System.Drawing.Point(23, 158);
      this._counterSpeedSensor.Name = "_counterSpeedSensor";
      this._counterSpeedSensor.Size = new System.Drawing.Size(160, 80);
      this._counterSpeedSensor.TabIndex = 28;
      // 
      // _lampSpeedSensor
      // 
      this._lampSpeedSensor.Image = ((System.Drawing.Image)(resources.GetObject("_lampSpeedSensor.Image")));
      this._lampSpeedSensor.Location = new System.Drawing.Point(55, 39);
      this._lampSpeedSensor.Margin = new System.Windows.Forms.Padding(2);
      this._lampSpeedSensor.Name = "_lampSpeedSensor";
      this._lampSpeedSensor.Size = new System.Drawing.Size(100, 100);
      this._lampSpeedSensor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this._lampSpeedSensor.TabIndex = 19;
      this._lampSpeedSensor.TabStop = false;
      // 
      // _labelTitleSpeedSensor
      // 
      this._labelTitleSpeedSensor.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._labelTitleSpeedSensor.Location = new System.Drawing.Point(14, 2);
      this._labelTitleSpeedSensor.Name = "_labelTitleSpeedSensor";
      this._labelTitleSpeedSensor.Size = new System.Drawing.Size(183, 36);
      this._labelTitleSpeedSensor.TabIndex = 21;
      this._labelTitleSpeedSensor.Text = "★ホイールセンサ";
      this._labelTitleSpeedSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.DarkGray;
      this.panel4.Location = new System.Drawing.Point(667, 3);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(2, 290);
      this.panel4.TabIndex = 24;
      // 
      // _panelLight
      // 
      this._panelLight.BackColor = System.Drawing.Color.Transparent;
      this._panelLight.Controls.Add(this._lampLight);
      this._panelLight.Controls.Add(this._labelTitleLight);
      this._panelLight.Location = new System.Drawing.Point(675, 3);
      this._panelLight.Name = "_panelLight";
      this._panelLight.Size = new System.Drawing.Size(210, 290);
      this._panelLight.TabIndex = 25;
      // 
      // _lampLight
      // 
      this._lampLight.Image = ((System.Drawing.Image)(resources.GetObject("_lampLight.Image")));
      this._lampLight.Location = new System.Drawing.Point(55, 39);
      this._lampLight.Margin = new System.Windows.Forms.Padding(2);
      this._lampLight.Name = "_lampLight";
      this._lampLight.Size = new System.Drawing.Size(100, 100);
      this._lampLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this._lampLight.TabIndex = 19;
      this._lampLight.TabStop = false;
      // 
      // _labelTitleLight
      // 
      this._labelTitleLight.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this._labelTitleLight.Location = new System.Drawing.Point(14, 2);
      this._labelTitleLight.Name = "_labelTitleLight";
      this._labelTitleLight.Size = new System.Drawing.Size(183, 36);
      this._labelTitleLight.TabIndex = 21;
      this._labelTitleLight.Text = "★ライト";
      this._labelTitleLight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _lineRight
      // 
      this._lineRight.BackColor = System.Drawing.Color.DarkGray;
      this._lineRight.Location = new System.Drawing.Point(891, 3);
      this._lineRight.Name = "_lineRight";
      this._lineRight.Size = new System.Drawing.Size(2, 290);
      this._lineRight.TabIndex = 27;
      // 
      // ProductDiagnosis
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this._cadenceGroupBox);
      this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
      this.Name = "ProductDiagnosis";
      this.Size = new System.Drawing.Size(942, 405);
      this.Load += new System.EventHandler(this.ProductDiagnosis_Load);
      ((System.ComponentModel.ISupportInitialize)(this._lampResult)).EndInit();
      this.panel1.ResumeLayout(false);
      this._cadenceGroupBox.ResumeLayout(false);
      this._flowLayoutPanel.ResumeLayout(false);
      this._panelTorqueSensor.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensor)).EndInit();
      this._panelRotateSensor.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._lampSettingSensor)).EndInit();
      this._panelSpeedSensor.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensor)).EndInit();
      this._panelLight.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._lampLight)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button _swTestButton;
    private System.Windows.Forms.Label _labelResult;
    private System.Windows.Forms.PictureBox _lampResult;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label _labelTitleTorqueSensor;
    private System.Windows.Forms.Panel _cadenceGroupBox;
    private System.Windows.Forms.Panel _panelTorqueSensor;
    private System.Windows.Forms.PictureBox _lampTorqueSensor;
    private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanel;
    private System.Windows.Forms.Panel _panelLight;
    private System.Windows.Forms.PictureBox _lampLight;
    private System.Windows.Forms.Label _labelTitleLight;
    private System.Windows.Forms.Panel _panelRotateSensor;
    private System.Windows.Forms.PictureBox _lampSettingSensor;
    private System.Windows.Forms.Label _labelTitleSettingSensor;
    private System.Windows.Forms.Panel _panelSpeedSensor;
    private System.Windows.Forms.PictureBox _lampSpeedSensor;
    private System.Windows.Forms.Label _labelTitleSpeedSensor;
    private Lorvolin.Framework.View.Implement.Parts.Guage.GuageControl _guageControl;
    private Lorvolin.Framework.View.Implement.Parts.Counter.CounterControl _counterSettingSensor;
    private Lorvolin.Framework.View.Implement.Parts.Counter.CounterControl _counterSpeedSensor;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel _lineRight;
  }
}
