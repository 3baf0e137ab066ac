namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    partial class MotorActuatorPanel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._tabControl = new Lorvolin.Framework.View.Parts.TabControl.ColorTabControl();
            this._mainTabPage = new System.Windows.Forms.TabPage();
            this._tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.Controls.Add( this._mainTabPage );
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.FocusColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 194 ) ) ) ), ( (int)( ( (byte)( 57 ) ) ) ) );
            this._tabControl.ItemSize = new System.Drawing.Size( 30, 30 );
            this._tabControl.Location = new System.Drawing.Point( 0, 0 );
            this._tabControl.Name = "_tabControl";
            this._tabControl.Padding = new System.Drawing.Point( 0, 0 );
            this._tabControl.SelectColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 137 ) ) ) ), ( (int)( ( (byte)( 173 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size( 777, 412 );
            this._tabControl.TabBackColor = System.Drawing.Color.White;
            this._tabControl.TabIndex = 4;
            this._tabControl.TabNormalColor = System.Drawing.Color.White;
            this._tabControl.SelectedIndexChanged += new System.EventHandler( this._tabControl_SelectedIndexChanged );
            this._tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler( this._tabControl_Selecting );
            // 
            // _mainTabPage
            // 
            this._mainTabPage.Location = new System.Drawing.Point( 4, 34 );
            this._mainTabPage.Name = "_mainTabPage";
            this._mainTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this._mainTabPage.Size = new System.Drawing.Size( 769, 374 );
            this._mainTabPage.TabIndex = 0;
            this._mainTabPage.Text = "★駆動部";
            this._mainTabPage.UseVisualStyleBackColor = true;
            // 
            // MotorActuatorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add( this._tabControl );
            this.Font = new System.Drawing.Font( "MS UI Gothic", 9F );
            this.Name = "MotorActuatorPanel";
            this.Size = new System.Drawing.Size( 777, 412 );
            this.Load += new System.EventHandler( this.MotorActuatorPanel_Load );
            this._tabControl.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private Lorvolin.Framework.View.Parts.TabControl.ColorTabControl _tabControl;
        private System.Windows.Forms.TabPage _mainTabPage;
    }
}
