namespace Lorvolin.Framework.View.Implement.Main.MainControl.BatterySetting
{
    partial class BatteryGraphPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            this._labelResult = new System.Windows.Forms.Label();
            this._batteryGraph = new Lorvolin.Framework.View.Implement.Parts.Graph.BatteryGraph();
            ((System.ComponentModel.ISupportInitialize)(this._batteryGraph)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelResult
            // 
            this._labelResult.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelResult.AutoSize = true;
            this._labelResult.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this._labelResult.Location = new System.Drawing.Point(142, 357);
            this._labelResult.Name = "_labelResult";
            this._labelResult.Padding = new System.Windows.Forms.Padding(3);
            this._labelResult.Size = new System.Drawing.Size(51, 19);
            this._labelResult.TabIndex = 6;
            this._labelResult.Text = "label1";
            this._labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelResult.Visible = false;
            // 
            // _batteryGraph
            // 
            this._batteryGraph.Anchor = System.Windows.Forms.AnchorStyles.Top;
            chartArea1.Name = "ChartArea1";
            this._batteryGraph.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this._batteryGraph.Legends.Add(legend1);
            this._batteryGraph.Location = new System.Drawing.Point(112, 24);
            this._batteryGraph.Name = "_batteryGraph";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            this._batteryGraph.Series.Add(series1);
            this._batteryGraph.Size = new System.Drawing.Size(600, 330);
            this._batteryGraph.TabIndex = 5;
            this._batteryGraph.Text = "chart1";
            // 
            // BatteryGraphPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 9F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._labelResult);
            this.Controls.Add(this._batteryGraph);
            this.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this.Name = "BatteryGraphPanel";
            this.Size = new System.Drawing.Size(825, 380);
            this.Load += new System.EventHandler(this.BatteryPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._batteryGraph)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Lorvolin.Framework.View.Implement.Parts.Graph.BatteryGraph _batteryGraph;
        private System.Windows.Forms.Label _labelResult;
    }
}
