namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
  partial class BatteryActionControl
  {
    /// <summary>
    /// 必要なデザイナー変数です。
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

    #region コンポーネント デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatteryActionControl));
      this._led = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
      this.SuspendLayout();
      // 
      // _led
      // 
      this._led.BackColor2 = System.Drawing.Color.Red;
      this._led.FlatAppearance.BorderSize = 0;
      this._led.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this._led.ForeColor = System.Drawing.Color.Transparent;
      this._led.Image = Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.ledButton;
      this._led.Location = new System.Drawing.Point(1, 0);
      this._led.Name = "_led";
      this._led.Size = new System.Drawing.Size(64, 50);
      this._led.TabIndex = 9;
      this._led.UseVisualStyleBackColor = true;
      this._led.Click += new System.EventHandler(this._led_Click);
      // 
      // BatteryActionControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this._led);
      this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
      this.Name = "BatteryActionControl";
      this.Size = new System.Drawing.Size(236, 52);
      this.ResumeLayout(false);
    }

    #endregion

    private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _led;
  }
}
