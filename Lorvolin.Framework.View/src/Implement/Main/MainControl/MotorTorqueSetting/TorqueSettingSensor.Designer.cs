namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting
{
	partial class TorqueSettingSensor
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorqueSettingSensor));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.panel1 = new System.Windows.Forms.Panel();
			this._labelResult = new System.Windows.Forms.Label();
			this._lampResult = new System.Windows.Forms.PictureBox();
			this._swTestButton = new System.Windows.Forms.Button();
			this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this._labelValueAdkgLevel4 = new System.Windows.Forms.Label();
			this._labelAdkgLevel4 = new System.Windows.Forms.Label();
			this._labelValueAdkgLevel3 = new System.Windows.Forms.Label();
			this._labelAdkgLevel3 = new System.Windows.Forms.Label();
			this._labelValueAdkgLevel2 = new System.Windows.Forms.Label();
			this._labelAdkgLevel2 = new System.Windows.Forms.Label();
			this._labelAdkgLevel1 = new System.Windows.Forms.Label();
			this._labelValueAdkgLevel1 = new System.Windows.Forms.Label();
			this._labelAdCurrent = new System.Windows.Forms.Label();
			this._labelValueAdCurrent = new System.Windows.Forms.Label();
			this._cadenceGroupBox = new System.Windows.Forms.Panel();
			this._labelTotqueCurrent = new System.Windows.Forms.Label();
			this._labelValueTotqueCurrent = new System.Windows.Forms.Label();
			this._torqueGraph = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this._labelAd20 = new System.Windows.Forms.Label();
			this._labelAd10 = new System.Windows.Forms.Label();
			this._labelAd40 = new System.Windows.Forms.Label();
			this._labelAd0 = new System.Windows.Forms.Label();
			this._labelAd50 = new System.Windows.Forms.Label();
			this._labelAd30 = new System.Windows.Forms.Label();
			this._guageControl = new Lorvolin.Framework.View.Implement.Parts.Guage.GuageControl();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._lampResult)).BeginInit();
			this._tableLayoutPanel.SuspendLayout();
			this._cadenceGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._torqueGraph)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panel1.Controls.Add(this._labelResult);
			this.panel1.Controls.Add(this._lampResult);
			this.panel1.Location = new System.Drawing.Point(89, 88);
			this.panel1.Margin = new System.Windows.Forms.Padding(2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(177, 198);
			this.panel1.TabIndex = 20;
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
			this._lampResult.Location = new System.Drawing.Point(7, 25);
			this._lampResult.Margin = new System.Windows.Forms.Padding(2);
			this._lampResult.Name = "_lampResult";
			this._lampResult.Size = new System.Drawing.Size(165, 165);
			this._lampResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._lampResult.TabIndex = 18;
			this._lampResult.TabStop = false;
			// 
			// _swTestButton
			// 
			this._swTestButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._swTestButton.BackColor = System.Drawing.Color.Transparent;
			this._swTestButton.Location = new System.Drawing.Point(89, 36);
			this._swTestButton.Margin = new System.Windows.Forms.Padding(2);
			this._swTestButton.Name = "_swTestButton";
			this._swTestButton.Size = new System.Drawing.Size(177, 43);
			this._swTestButton.TabIndex = 6;
			this._swTestButton.Text = "★トルク検査開始";
			this._swTestButton.UseVisualStyleBackColor = false;
			this._swTestButton.Click += new System.EventHandler(this._swTestButton_Click);
			// 
			// _tableLayoutPanel
			// 
			this._tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this._tableLayoutPanel.ColumnCount = 2;
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this._tableLayoutPanel.Controls.Add(this._labelValueAdkgLevel4, 1, 4);
			this._tableLayoutPanel.Controls.Add(this._labelAdkgLevel4, 0, 4);
			this._tableLayoutPanel.Controls.Add(this._labelValueAdkgLevel3, 1, 3);
			this._tableLayoutPanel.Controls.Add(this._labelAdkgLevel3, 0, 3);
			this._tableLayoutPanel.Controls.Add(this._labelValueAdkgLevel2, 1, 2);
			this._tableLayoutPanel.Controls.Add(this._labelAdkgLevel2, 0, 2);
			this._tableLayoutPanel.Controls.Add(this._labelAdkgLevel1, 0, 1);
			this._tableLayoutPanel.Controls.Add(this._labelValueAdkgLevel1, 1, 1);
			this._tableLayoutPanel.Controls.Add(this._labelAdCurrent, 0, 0);
			this._tableLayoutPanel.Controls.Add(this._labelValueAdCurrent, 1, 0);
			this._tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this._tableLayoutPanel.Location = new System.Drawing.Point(653, 115);
			this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(10, 5, 2, 5);
			this._tableLayoutPanel.Name = "_tableLayoutPanel";
			this._tableLayoutPanel.Padding = new System.Windows.Forms.Padding(2, 2, 10, 2);
			this._tableLayoutPanel.RowCount = 6;
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tableLayoutPanel.Size = new System.Drawing.Size(200, 104);
			this._tableLayoutPanel.TabIndex = 24;
			// 
			// _labelValueAdkgLevel4
			// 
			this._labelValueAdkgLevel4.AutoSize = true;
			this._labelValueAdkgLevel4.Dock = System.Windows.Forms.DockStyle.Right;
			this._labelValueAdkgLevel4.Location = new System.Drawing.Point(167, 82);
			this._labelValueAdkgLevel4.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelValueAdkgLevel4.Name = "_labelValueAd50kg";
			this._labelValueAdkgLevel4.Size = new System.Drawing.Size(23, 20);
			this._labelValueAdkgLevel4.TabIndex = 227;
			this._labelValueAdkgLevel4.Text = "・・・";
			this._labelValueAdkgLevel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelAdkgLevel4
			// 
			this._labelAdkgLevel4.AutoSize = true;
			this._labelAdkgLevel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this._labelAdkgLevel4.Location = new System.Drawing.Point(4, 82);
			this._labelAdkgLevel4.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelAdkgLevel4.Name = "_labelAd50kg";
			this._labelAdkgLevel4.Size = new System.Drawing.Size(136, 20);
			this._labelAdkgLevel4.TabIndex = 226;
			this._labelAdkgLevel4.Text = "★50kgのAD値";
			this._labelAdkgLevel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelValueAdkgLevel3
			// 
			this._labelValueAdkgLevel3.AutoSize = true;
			this._labelValueAdkgLevel3.Dock = System.Windows.Forms.DockStyle.Right;
			this._labelValueAdkgLevel3.Location = new System.Drawing.Point(167, 62);
			this._labelValueAdkgLevel3.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelValueAdkgLevel3.Name = "_labelValueAd35kg";
			this._labelValueAdkgLevel3.Size = new System.Drawing.Size(23, 20);
			this._labelValueAdkgLevel3.TabIndex = 225;
			this._labelValueAdkgLevel3.Text = "・・・";
			this._labelValueAdkgLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelAdkgLevel3
			// 
			this._labelAdkgLevel3.AutoSize = true;
			this._labelAdkgLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._labelAdkgLevel3.Location = new System.Drawing.Point(4, 62);
			this._labelAdkgLevel3.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelAdkgLevel3.Name = "_labelAd35kg";
			this._labelAdkgLevel3.Size = new System.Drawing.Size(136, 20);
			this._labelAdkgLevel3.TabIndex = 224;
			this._labelAdkgLevel3.Text = "★35kgのAD値";
			this._labelAdkgLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelValueAdkgLevel2
			// 
			this._labelValueAdkgLevel2.AutoSize = true;
			this._labelValueAdkgLevel2.Dock = System.Windows.Forms.DockStyle.Right;
			this._labelValueAdkgLevel2.Location = new System.Drawing.Point(167, 42);
			this._labelValueAdkgLevel2.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelValueAdkgLevel2.Name = "_labelValueAd15kg";
			this._labelValueAdkgLevel2.Size = new System.Drawing.Size(23, 20);
			this._labelValueAdkgLevel2.TabIndex = 223;
			this._labelValueAdkgLevel2.Text = "・・・";
			this._labelValueAdkgLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelAdkgLevel2
			// 
			this._labelAdkgLevel2.AutoSize = true;
			this._labelAdkgLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._labelAdkgLevel2.Location = new System.Drawing.Point(4, 42);
			this._labelAdkgLevel2.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelAdkgLevel2.Name = "_labelAd15kg";
			this._labelAdkgLevel2.Size = new System.Drawing.Size(136, 20);
			this._labelAdkgLevel2.TabIndex = 222;
			this._labelAdkgLevel2.Text = "★15kgのAD値";
			this._labelAdkgLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelAdkgLevel1
			// 
			this._labelAdkgLevel1.AutoSize = true;
			this._labelAdkgLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._labelAdkgLevel1.Location = new System.Drawing.Point(4, 22);
			this._labelAdkgLevel1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelAdkgLevel1.Name = "_labelAd0kg";
			this._labelAdkgLevel1.Size = new System.Drawing.Size(136, 20);
			this._labelAdkgLevel1.TabIndex = 218;
			this._labelAdkgLevel1.Text = "★0kgのAD値";
			this._labelAdkgLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelValueAdkgLevel1
			// 
			this._labelValueAdkgLevel1.AutoSize = true;
			this._labelValueAdkgLevel1.Dock = System.Windows.Forms.DockStyle.Right;
			this._labelValueAdkgLevel1.Location = new System.Drawing.Point(167, 22);
			this._labelValueAdkgLevel1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelValueAdkgLevel1.Name = "_labelValueAd0kg";
			this._labelValueAdkgLevel1.Size = new System.Drawing.Size(23, 20);
			this._labelValueAdkgLevel1.TabIndex = 71;
			this._labelValueAdkgLevel1.Text = "・・・";
			this._labelValueAdkgLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelAdCurrent
			// 
			this._labelAdCurrent.AutoSize = true;
			this._labelAdCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
			this._labelAdCurrent.Location = new System.Drawing.Point(4, 2);
			this._labelAdCurrent.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelAdCurrent.Name = "_labelAdCurrent";
			this._labelAdCurrent.Size = new System.Drawing.Size(136, 20);
			this._labelAdCurrent.TabIndex = 221;
			this._labelAdCurrent.Text = "★現在のAD値";
			this._labelAdCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelValueAdCurrent
			// 
			this._labelValueAdCurrent.AutoSize = true;
			this._labelValueAdCurrent.Dock = System.Windows.Forms.DockStyle.Right;
			this._labelValueAdCurrent.Location = new System.Drawing.Point(167, 2);
			this._labelValueAdCurrent.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelValueAdCurrent.Name = "_labelValueAdCurrent";
			this._labelValueAdCurrent.Size = new System.Drawing.Size(23, 20);
			this._labelValueAdCurrent.TabIndex = 45;
			this._labelValueAdCurrent.Text = "・・・";
			this._labelValueAdCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cadenceGroupBox
			// 
			this._cadenceGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._cadenceGroupBox.BackColor = System.Drawing.Color.FromArgb(232, 232, 255);
			this._cadenceGroupBox.Controls.Add(this._labelAd30);
			this._cadenceGroupBox.Controls.Add(this._labelTotqueCurrent);
			this._cadenceGroupBox.Controls.Add(this._labelValueTotqueCurrent);
			this._cadenceGroupBox.Controls.Add(this._torqueGraph);
			this._cadenceGroupBox.Controls.Add(this._labelAd20);
			this._cadenceGroupBox.Controls.Add(this._labelAd10);
			this._cadenceGroupBox.Controls.Add(this._labelAd40);
			this._cadenceGroupBox.Controls.Add(this._labelAd0);
			this._cadenceGroupBox.Controls.Add(this._labelAd50);
			this._cadenceGroupBox.Controls.Add(this._guageControl);
			this._cadenceGroupBox.Controls.Add(this._tableLayoutPanel);
			this._cadenceGroupBox.Controls.Add(this._swTestButton);
			this._cadenceGroupBox.Controls.Add(this.panel1);
			this._cadenceGroupBox.Location = new System.Drawing.Point(0, 20);
			this._cadenceGroupBox.Margin = new System.Windows.Forms.Padding(10, 5, 2, 5);
			this._cadenceGroupBox.Name = "_cadenceGroupBox";
			this._cadenceGroupBox.Size = new System.Drawing.Size(942, 350);
			this._cadenceGroupBox.TabIndex = 23;
			// 
			// _labelAd30
			// 
			this._labelAd30.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelAd30.AutoSize = true;
			this._labelAd30.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this._labelAd30.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this._labelAd30.Location = new System.Drawing.Point(417, 67);
			this._labelAd30.Name = "_labelAd30";
			this._labelAd30.Size = new System.Drawing.Size(21, 14);
			this._labelAd30.TabIndex = 47;
			this._labelAd30.Text = "30";
			// 
			// _labelTotqueCurrent
			// 
			this._labelTotqueCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelTotqueCurrent.AutoSize = true;
			this._labelTotqueCurrent.BackColor = System.Drawing.Color.Transparent;
			this._labelTotqueCurrent.ForeColor = System.Drawing.Color.Red;
			this._labelTotqueCurrent.Location = new System.Drawing.Point(802, 279);
			this._labelTotqueCurrent.Name = "_labelTotqueCurrent";
			this._labelTotqueCurrent.Size = new System.Drawing.Size(89, 12);
			this._labelTotqueCurrent.TabIndex = 0;
			this._labelTotqueCurrent.Text = "★現在のトルク値";
			this._labelTotqueCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelValueTotqueCurrent
			// 
			this._labelValueTotqueCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelValueTotqueCurrent.AutoSize = true;
			this._labelValueTotqueCurrent.BackColor = System.Drawing.Color.Transparent;
			this._labelValueTotqueCurrent.ForeColor = System.Drawing.Color.Red;
			this._labelValueTotqueCurrent.Location = new System.Drawing.Point(836, 304);
			this._labelValueTotqueCurrent.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this._labelValueTotqueCurrent.Name = "_labelValueTotqueCurrent";
			this._labelValueTotqueCurrent.Size = new System.Drawing.Size(23, 12);
			this._labelValueTotqueCurrent.TabIndex = 46;
			this._labelValueTotqueCurrent.Text = "・・・";
			this._labelValueTotqueCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _torqueGraph
			// 
			this._torqueGraph.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._torqueGraph.BackColor = System.Drawing.Color.Transparent;
			chartArea1.Name = "ChartArea1";
			this._torqueGraph.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this._torqueGraph.Legends.Add(legend1);
			this._torqueGraph.Location = new System.Drawing.Point(605, 221);
			this._torqueGraph.Margin = new System.Windows.Forms.Padding(0);
			this._torqueGraph.Name = "_torqueGraph";
			series1.ChartArea = "ChartArea1";
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			this._torqueGraph.Series.Add(series1);
			this._torqueGraph.Size = new System.Drawing.Size(298, 126);
			this._torqueGraph.TabIndex = 0;
			// 
			// _labelAd20
			// 
			this._labelAd20.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelAd20.AutoSize = true;
			this._labelAd20.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this._labelAd20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this._labelAd20.Location = new System.Drawing.Point(371, 126);
			this._labelAd20.Name = "_labelAd20";
			this._labelAd20.Size = new System.Drawing.Size(21, 14);
			this._labelAd20.TabIndex = 26;
			this._labelAd20.Text = "20";
			// 
			// _labelAd10
			// 
			this._labelAd10.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelAd10.AutoSize = true;
			this._labelAd10.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this._labelAd10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this._labelAd10.Location = new System.Drawing.Point(345, 202);
			this._labelAd10.Name = "_labelAd10";
			this._labelAd10.Size = new System.Drawing.Size(21, 14);
			this._labelAd10.TabIndex = 2;
			this._labelAd10.Text = "10";
			// 
			// _labelAd40
			// 
			this._labelAd40.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelAd40.AutoSize = true;
			this._labelAd40.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this._labelAd40.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this._labelAd40.Location = new System.Drawing.Point(486, 32);
			this._labelAd40.Name = "_labelAd40";
			this._labelAd40.Size = new System.Drawing.Size(21, 14);
			this._labelAd40.TabIndex = 4;
			this._labelAd40.Text = "40";
			// 
			// _labelAd0
			// 
			this._labelAd0.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelAd0.AutoSize = true;
			this._labelAd0.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this._labelAd0.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this._labelAd0.Location = new System.Drawing.Point(338, 271);
			this._labelAd0.Name = "_labelAd0";
			this._labelAd0.Size = new System.Drawing.Size(14, 14);
			this._labelAd0.TabIndex = 1;
			this._labelAd0.Text = "0";
			// 
			// _labelAd50
			// 
			this._labelAd50.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._labelAd50.AutoSize = true;
			this._labelAd50.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this._labelAd50.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this._labelAd50.Location = new System.Drawing.Point(566, 19);
			this._labelAd50.Name = "_labelAd50";
			this._labelAd50.Size = new System.Drawing.Size(21, 14);
			this._labelAd50.TabIndex = 5;
			this._labelAd50.Text = "50";
			// 
			// _guageControl
			// 
			this._guageControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this._guageControl.BackColor = System.Drawing.Color.Transparent;
			this._guageControl.Location = new System.Drawing.Point(360, 41);
			this._guageControl.Name = "_guageControl";
			this._guageControl.Size = new System.Drawing.Size(240, 230);
			this._guageControl.TabIndex = 25;
			this._guageControl.UpdateComplateTime = 1000;
			this._guageControl.UpdateInterval = 100;
			// 
			// TorqueSettingSensor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._cadenceGroupBox);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Name = "TorqueSettingSensor";
			this.Size = new System.Drawing.Size(942, 416);
			this.Load += new System.EventHandler(this.SettingSensor_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._lampResult)).EndInit();
			this._tableLayoutPanel.ResumeLayout(false);
			this._tableLayoutPanel.PerformLayout();
			this._cadenceGroupBox.ResumeLayout(false);
			this._cadenceGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._torqueGraph)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label _labelResult;
		private System.Windows.Forms.PictureBox _lampResult;
		private System.Windows.Forms.Button _swTestButton;
		private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
		private System.Windows.Forms.Label _labelValueAdkgLevel4;
		private System.Windows.Forms.Label _labelValueAdkgLevel3;
		private System.Windows.Forms.Label _labelValueAdkgLevel2;
		private System.Windows.Forms.Label _labelValueAdkgLevel1;
		private System.Windows.Forms.Label _labelAdkgLevel4;
		private System.Windows.Forms.Label _labelAdkgLevel3;
		private System.Windows.Forms.Label _labelAdkgLevel2;
		private System.Windows.Forms.Label _labelAdkgLevel1;
		private System.Windows.Forms.Label _labelAdCurrent;
		private System.Windows.Forms.Label _labelValueAdCurrent;
		private System.Windows.Forms.Panel _cadenceGroupBox;
		private Lorvolin.Framework.View.Implement.Parts.Guage.GuageControl _guageControl;
		private System.Windows.Forms.Label _labelAd50;
		private System.Windows.Forms.Label _labelAd40;
		private System.Windows.Forms.Label _labelAd30;
		private System.Windows.Forms.Label _labelAd20;
		private System.Windows.Forms.Label _labelAd10;
		private System.Windows.Forms.Label _labelAd0;
		private System.Windows.Forms.Label _labelValueTotqueCurrent;
		private System.Windows.Forms.Label _labelTotqueCurrent;
		private System.Windows.Forms.DataVisualization.Charting.Chart _torqueGraph;
	}
}
