namespace Lorvolin.Framework.View.Implement.Main.Action
{
	partial class SystemCheckControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemCheckControl));
			this._logSave = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._logLoad = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._print = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._mail = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._init = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this._bikeFirmUpgrade = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this.SuspendLayout();
			// 
			// _logSave
			// 
			this._logSave.BackColor2 = System.Drawing.Color.Red;
			this._logSave.FlatAppearance.BorderSize = 0;
			this._logSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._logSave.ForeColor = System.Drawing.Color.Transparent;
			this._logSave.Image = ((System.Drawing.Image)(resources.GetObject("_logSave.Image")));
			this._logSave.Location = new System.Drawing.Point(87, 0);
			this._logSave.Name = "_logSave";
			this._logSave.Size = new System.Drawing.Size(64, 50);
			this._logSave.TabIndex = 1;
			this._logSave.UseVisualStyleBackColor = true;
			this._logSave.Click += new System.EventHandler(this._logSave_Click);
			// 
			// _logLoad
			// 
			this._logLoad.BackColor2 = System.Drawing.Color.Red;
			this._logLoad.FlatAppearance.BorderSize = 0;
			this._logLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._logLoad.ForeColor = System.Drawing.Color.Transparent;
			this._logLoad.Image = ((System.Drawing.Image)(resources.GetObject("_logLoad.Image")));
			this._logLoad.Location = new System.Drawing.Point(171, 0);
			this._logLoad.Name = "_logLoad";
			this._logLoad.Size = new System.Drawing.Size(64, 50);
			this._logLoad.TabIndex = 0;
			this._logLoad.UseVisualStyleBackColor = true;
			this._logLoad.Click += new System.EventHandler(this._logLoad_Click);
			// 
			// _print
			// 
			this._print.BackColor2 = System.Drawing.Color.Red;
			this._print.FlatAppearance.BorderSize = 0;
			this._print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._print.ForeColor = System.Drawing.Color.Transparent;
			this._print.Image = ((System.Drawing.Image)(resources.GetObject("_print.Image")));
			this._print.Location = new System.Drawing.Point(256, 0);
			this._print.Name = "_print";
			this._print.Size = new System.Drawing.Size(64, 50);
			this._print.TabIndex = 3;
			this._print.UseVisualStyleBackColor = true;
			this._print.Click += new System.EventHandler(this._print_Click);
			// 
			// _mail
			// 
			this._mail.BackColor2 = System.Drawing.Color.Red;
			this._mail.FlatAppearance.BorderSize = 0;
			this._mail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._mail.ForeColor = System.Drawing.Color.Transparent;
			this._mail.Image = ((System.Drawing.Image)(resources.GetObject("_mail.Image")));
			this._mail.Location = new System.Drawing.Point(337, 0);
			this._mail.Name = "_mail";
			this._mail.Size = new System.Drawing.Size(64, 50);
			this._mail.TabIndex = 4;
			this._mail.UseVisualStyleBackColor = true;
			this._mail.Click += new System.EventHandler(this._mail_Click);
			// 
			// _init
			// 
			this._init.BackColor2 = System.Drawing.Color.Red;
			this._init.FlatAppearance.BorderSize = 0;
			this._init.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._init.ForeColor = System.Drawing.Color.Transparent;
			this._init.Image = ((System.Drawing.Image)(resources.GetObject("_init.Image")));
			this._init.Location = new System.Drawing.Point(1, 0);
			this._init.Name = "_init";
			this._init.Size = new System.Drawing.Size(64, 50);
			this._init.TabIndex = 12;
			this._init.UseVisualStyleBackColor = true;
			this._init.Click += new System.EventHandler(this._init_Click);
			// 
			// _bikeFirmUpgrade
			// 
			this._bikeFirmUpgrade.BackColor2 = System.Drawing.Color.Red;
			this._bikeFirmUpgrade.FlatAppearance.BorderSize = 0;
			this._bikeFirmUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._bikeFirmUpgrade.ForeColor = System.Drawing.Color.Transparent;
			this._bikeFirmUpgrade.Image = global::Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.bikeUpgrade;
			this._bikeFirmUpgrade.Location = new System.Drawing.Point(418, 0);
			this._bikeFirmUpgrade.Name = "_bikeFirmUpgrade";
			this._bikeFirmUpgrade.Size = new System.Drawing.Size(64, 50);
			this._bikeFirmUpgrade.TabIndex = 13;
			this._bikeFirmUpgrade.UseVisualStyleBackColor = true;
			this._bikeFirmUpgrade.Click += new System.EventHandler(this._bikeFirmUpgrade_Click);
			// 
			// SystemCheckControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._bikeFirmUpgrade);
			this.Controls.Add(this._mail);
			this.Controls.Add(this._print);
			this.Controls.Add(this._logLoad);
			this.Controls.Add(this._logSave);
			this.Controls.Add(this._init);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Name = "SystemCheckControl";
			this.Size = new System.Drawing.Size(535, 58);
			this.ResumeLayout(false);
		}

		#endregion

		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _logSave;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _logLoad;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _print;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _mail;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _init;
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _bikeFirmUpgrade;
	}
}
