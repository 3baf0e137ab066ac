namespace Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis
{
	partial class TransmissionDiagnosis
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
			this._transmissionCurrent = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._transmissionInit = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._transmissionBottomVolt = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this.SuspendLayout();
			// 
			// _transmissionCurrent
			// 
			this._transmissionCurrent.BackColor2 = System.Drawing.Color.Red;
			this._transmissionCurrent.FlatAppearance.BorderSize = 0;
			this._transmissionCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._transmissionCurrent.ForeColor = System.Drawing.Color.Transparent;
			this._transmissionCurrent.Image = global::Lorvolin.Framework.View.Properties.Resources.TransmissionCurrent;
			this._transmissionCurrent.Location = new System.Drawing.Point(87, 0);
			this._transmissionCurrent.Name = "_transmissionCurrent";
			this._transmissionCurrent.Size = new System.Drawing.Size(68, 50);
			this._transmissionCurrent.TabIndex = 13;
			this._transmissionCurrent.UseVisualStyleBackColor = true;
			this._transmissionCurrent.Click += new System.EventHandler(this._transmissionCurrent_Click);
			// 
			// _transmissionInit
			// 
			this._transmissionInit.BackColor2 = System.Drawing.Color.Red;
			this._transmissionInit.FlatAppearance.BorderSize = 0;
			this._transmissionInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._transmissionInit.ForeColor = System.Drawing.Color.Transparent;
			this._transmissionInit.Image = global::Lorvolin.Framework.View.Properties.Resources.TransmissionInit;
			this._transmissionInit.Location = new System.Drawing.Point(1, 0);
			this._transmissionInit.Name = "_transmissionInit";
			this._transmissionInit.Size = new System.Drawing.Size(68, 50);
			this._transmissionInit.TabIndex = 12;
			this._transmissionInit.UseVisualStyleBackColor = true;
			this._transmissionInit.Click += new System.EventHandler(this._transmissionInit_Click);
			// 
			// _transmissionBottomVolt
			// 
			this._transmissionBottomVolt.BackColor2 = System.Drawing.Color.Red;
			this._transmissionBottomVolt.FlatAppearance.BorderSize = 0;
			this._transmissionBottomVolt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._transmissionBottomVolt.ForeColor = System.Drawing.Color.Transparent;
			this._transmissionBottomVolt.Image = global::Lorvolin.Framework.View.Properties.Resources.TransmissionBottomVolt;
			this._transmissionBottomVolt.Location = new System.Drawing.Point(171, 0);
			this._transmissionBottomVolt.Name = "_transmissionBottomVolt";
			this._transmissionBottomVolt.Size = new System.Drawing.Size(68, 50);
			this._transmissionBottomVolt.TabIndex = 11;
			this._transmissionBottomVolt.UseVisualStyleBackColor = true;
			this._transmissionBottomVolt.Click += new System.EventHandler(this._transmissionBottomVolt_Click);
			// 
			// TransmissionDiagnosis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._transmissionCurrent);
			this.Controls.Add(this._transmissionInit);
			this.Controls.Add(this._transmissionBottomVolt);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Name = "TransmissionDiagnosis";
			this.Size = new System.Drawing.Size(298, 58);
			this.ResumeLayout(false);
		}

		#endregion

		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _transmissionBottomVolt;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _transmissionInit;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _transmissionCurrent;
	}
}
