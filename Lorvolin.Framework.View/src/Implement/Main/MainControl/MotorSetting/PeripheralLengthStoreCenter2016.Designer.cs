namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class PeripheralLengthStoreCenter2016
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
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._panel1 = new System.Windows.Forms.Panel();
            this._grpUserMotorParameter = new System.Windows.Forms.GroupBox();
            this._motorLabel = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._userMotorLight36V = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelUserMotorLight36V = new System.Windows.Forms.Label();
            this._userMotorLight6V = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._userMotorStartLight = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelUserMotorDi2 = new System.Windows.Forms.Label();
            this._userMotorDi2 = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelUserMotorLight6V = new System.Windows.Forms.Label();
            this._labelUserMotorStartLight = new System.Windows.Forms.Label();
            this._panel2 = new System.Windows.Forms.Panel();
            this._grpMotorParameter = new System.Windows.Forms.GroupBox();
            this._motorCurrentLabel = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._motorLight36VNumeric = new System.Windows.Forms.Label();
            this._labelMotorDi2 = new System.Windows.Forms.Label();
            this._labelMotorStartLight = new System.Windows.Forms.Label();
            this._labelMotorLight6V = new System.Windows.Forms.Label();
            this._labelMotorLight36V = new System.Windows.Forms.Label();
            this._motorLight6VNumeric = new System.Windows.Forms.Label();
            this._motorStartLightNumeric = new System.Windows.Forms.Label();
            this._motorDi2Numeric = new System.Windows.Forms.Label();
            this._panel1.SuspendLayout();
            this._grpUserMotorParameter.SuspendLayout();
            this._motorLabel.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._panel2.SuspendLayout();
            this._grpMotorParameter.SuspendLayout();
            this._motorCurrentLabel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel1
            // 
            this._panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._panel1.Controls.Add( this._grpUserMotorParameter );
            this._panel1.Location = new System.Drawing.Point( 1, 0 );
            this._panel1.Name = "_panel1";
            this._panel1.Size = new System.Drawing.Size( 468, 375 );
            this._panel1.TabIndex = 0;
            // 
            // _grpUserMotorParameter
            // 
            this._grpUserMotorParameter.BackColor = System.Drawing.Color.Honeydew;
            this._grpUserMotorParameter.Controls.Add( this._motorLabel );
            this._grpUserMotorParameter.Location = new System.Drawing.Point( 3, 3 );
            this._grpUserMotorParameter.Name = "_grpUserMotorParameter";
            this._grpUserMotorParameter.Size = new System.Drawing.Size( 465, 372 );
            this._grpUserMotorParameter.TabIndex = 0;
            this._grpUserMotorParameter.TabStop = false;
            this._grpUserMotorParameter.Text = "設定パラメータ";
            // 
            // _motorLabel
            // 
            this._motorLabel.BackColor = System.Drawing.Color.Honeydew;
            this._motorLabel.Controls.Add( this._tableLayoutPanel1 );
            this._motorLabel.Location = new System.Drawing.Point( 5, 21 );
            this._motorLabel.Name = "_motorLabel";
            this._motorLabel.Size = new System.Drawing.Size( 455, 130 );
            this._motorLabel.TabIndex = 0;
            this._motorLabel.TabStop = false;
            this._motorLabel.Text = "★駆動部";
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this._tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
            this._tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
            this._tableLayoutPanel1.Controls.Add( this._userMotorLight36V, 1, 0 );
            this._tableLayoutPanel1.Controls.Add( this._labelUserMotorLight36V, 0, 0 );
            this._tableLayoutPanel1.Controls.Add( this._userMotorLight6V, 1, 1 );
            this._tableLayoutPanel1.Controls.Add( this._userMotorStartLight, 1, 2 );
            this._tableLayoutPanel1.Controls.Add( this._labelUserMotorDi2, 0, 3 );
            this._tableLayoutPanel1.Controls.Add( this._userMotorDi2, 1, 3 );
            this._tableLayoutPanel1.Controls.Add( this._labelUserMotorLight6V, 0, 1 );
            this._tableLayoutPanel1.Controls.Add( this._labelUserMotorStartLight, 0, 2 );
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point( 5, 20 );
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 4;
            this._tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this._tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this._tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this._tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this._tableLayoutPanel1.Size = new System.Drawing.Size( 446, 102 );
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _userMotorLight36V
            // 
            this._userMotorLight36V.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorLight36V.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorLight36V.CompareSelectIndex = -1;
            this._userMotorLight36V.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorLight36V.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorLight36V.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._userMotorLight36V.FormattingEnabled = true;
            this._userMotorLight36V.Location = new System.Drawing.Point( 241, 0 );
            this._userMotorLight36V.Margin = new System.Windows.Forms.Padding( 0 );
            this._userMotorLight36V.Name = "_userMotorLight36V";
            this._userMotorLight36V.Size = new System.Drawing.Size( 180, 23 );
            this._userMotorLight36V.TabIndex = 22;
            this._userMotorLight36V.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelUserMotorLight36V
            // 
            this._labelUserMotorLight36V.AutoSize = true;
            this._labelUserMotorLight36V.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserMotorLight36V.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserMotorLight36V.Location = new System.Drawing.Point( 3, 0 );
            this._labelUserMotorLight36V.Name = "_labelUserMotorLight36V";
            this._labelUserMotorLight36V.Size = new System.Drawing.Size( 235, 26 );
            this._labelUserMotorLight36V.TabIndex = 13;
            this._labelUserMotorLight36V.Text = "★ライト出力(36V)";
            this._labelUserMotorLight36V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorLight6V
            // 
            this._userMotorLight6V.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorLight6V.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorLight6V.CompareSelectIndex = -1;
            this._userMotorLight6V.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorLight6V.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorLight6V.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._userMotorLight6V.FormattingEnabled = true;
            this._userMotorLight6V.Location = new System.Drawing.Point( 241, 26 );
            this._userMotorLight6V.Margin = new System.Windows.Forms.Padding( 0 );
            this._userMotorLight6V.Name = "_userMotorLight6V";
            this._userMotorLight6V.Size = new System.Drawing.Size( 180, 23 );
            this._userMotorLight6V.TabIndex = 24;
            this._userMotorLight6V.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _userMotorStartLight
            // 
            this._userMotorStartLight.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorStartLight.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorStartLight.CompareSelectIndex = -1;
            this._userMotorStartLight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorStartLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorStartLight.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._userMotorStartLight.FormattingEnabled = true;
            this._userMotorStartLight.Location = new System.Drawing.Point( 241, 52 );
            this._userMotorStartLight.Margin = new System.Windows.Forms.Padding( 0 );
            this._userMotorStartLight.Name = "_userMotorStartLight";
            this._userMotorStartLight.Size = new System.Drawing.Size( 180, 23 );
            this._userMotorStartLight.TabIndex = 26;
            this._userMotorStartLight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelUserMotorDi2
            // 
            this._labelUserMotorDi2.AutoSize = true;
            this._labelUserMotorDi2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserMotorDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserMotorDi2.Location = new System.Drawing.Point( 3, 78 );
            this._labelUserMotorDi2.Name = "_labelUserMotorDi2";
            this._labelUserMotorDi2.Size = new System.Drawing.Size( 235, 26 );
            this._labelUserMotorDi2.TabIndex = 27;
            this._labelUserMotorDi2.Text = "★Di2";
            this._labelUserMotorDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorDi2
            // 
            this._userMotorDi2.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorDi2.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorDi2.CompareSelectIndex = -1;
            this._userMotorDi2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorDi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorDi2.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._userMotorDi2.FormattingEnabled = true;
            this._userMotorDi2.Location = new System.Drawing.Point( 241, 78 );
            this._userMotorDi2.Margin = new System.Windows.Forms.Padding( 0 );
            this._userMotorDi2.Name = "_userMotorDi2";
            this._userMotorDi2.Size = new System.Drawing.Size( 180, 23 );
            this._userMotorDi2.TabIndex = 28;
            this._userMotorDi2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelUserMotorLight6V
            // 
            this._labelUserMotorLight6V.AutoSize = true;
            this._labelUserMotorLight6V.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserMotorLight6V.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserMotorLight6V.Location = new System.Drawing.Point( 3, 26 );
            this._labelUserMotorLight6V.Name = "_labelUserMotorLight6V";
            this._labelUserMotorLight6V.Size = new System.Drawing.Size( 235, 26 );
            this._labelUserMotorLight6V.TabIndex = 23;
            this._labelUserMotorLight6V.Text = "★ライト出力(6V)";
            this._labelUserMotorLight6V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUserMotorStartLight
            // 
            this._labelUserMotorStartLight.AutoSize = true;
            this._labelUserMotorStartLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserMotorStartLight.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserMotorStartLight.Location = new System.Drawing.Point( 3, 52 );
            this._labelUserMotorStartLight.Name = "_labelUserMotorStartLight";
            this._labelUserMotorStartLight.Size = new System.Drawing.Size( 235, 26 );
            this._labelUserMotorStartLight.TabIndex = 25;
            this._labelUserMotorStartLight.Text = "★起動時ライト出力";
            this._labelUserMotorStartLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panel2
            // 
            this._panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._panel2.Controls.Add( this._grpMotorParameter );
            this._panel2.Location = new System.Drawing.Point( 473, 0 );
            this._panel2.Name = "_panel2";
            this._panel2.Size = new System.Drawing.Size( 468, 375 );
            this._panel2.TabIndex = 3;
            // 
            // _grpMotorParameter
            // 
            this._grpMotorParameter.BackColor = System.Drawing.Color.WhiteSmoke;
            this._grpMotorParameter.Controls.Add( this._motorCurrentLabel );
            this._grpMotorParameter.Location = new System.Drawing.Point( 0, 3 );
            this._grpMotorParameter.Name = "_grpMotorParameter";
            this._grpMotorParameter.Size = new System.Drawing.Size( 465, 374 );
            this._grpMotorParameter.TabIndex = 0;
            this._grpMotorParameter.TabStop = false;
            this._grpMotorParameter.Text = "自転車の周長パラメータ";
            // 
            // _motorCurrentLabel
            // 
            this._motorCurrentLabel.Controls.Add( this.tableLayoutPanel2 );
            this._motorCurrentLabel.Location = new System.Drawing.Point( 5, 21 );
            this._motorCurrentLabel.Name = "_motorCurrentLabel";
            this._motorCurrentLabel.Size = new System.Drawing.Size( 455, 130 );
            this._motorCurrentLabel.TabIndex = 0;
            this._motorCurrentLabel.TabStop = false;
            this._motorCurrentLabel.Text = "★駆動部";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
            this.tableLayoutPanel2.Controls.Add( this._motorLight36VNumeric, 1, 0 );
            this.tableLayoutPanel2.Controls.Add( this._labelMotorDi2, 0, 3 );
            this.tableLayoutPanel2.Controls.Add( this._labelMotorStartLight, 0, 2 );
            this.tableLayoutPanel2.Controls.Add( this._labelMotorLight6V, 0, 1 );
            this.tableLayoutPanel2.Controls.Add( this._labelMotorLight36V, 0, 0 );
            this.tableLayoutPanel2.Controls.Add( this._motorLight6VNumeric, 1, 1 );
            this.tableLayoutPanel2.Controls.Add( this._motorStartLightNumeric, 1, 2 );
            this.tableLayoutPanel2.Controls.Add( this._motorDi2Numeric, 1, 3 );
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 5, 20 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 449, 104 );
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // _motorLight36VNumeric
            // 
            this._motorLight36VNumeric.AutoSize = true;
            this._motorLight36VNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorLight36VNumeric.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._motorLight36VNumeric.Location = new System.Drawing.Point( 247, 0 );
            this._motorLight36VNumeric.Name = "_motorLight36VNumeric";
            this._motorLight36VNumeric.Size = new System.Drawing.Size( 174, 26 );
            this._motorLight36VNumeric.TabIndex = 2;
            this._motorLight36VNumeric.Text = "////";
            this._motorLight36VNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorDi2
            // 
            this._labelMotorDi2.AutoSize = true;
            this._labelMotorDi2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorDi2.Location = new System.Drawing.Point( 3, 78 );
            this._labelMotorDi2.Name = "_labelMotorDi2";
            this._labelMotorDi2.Size = new System.Drawing.Size( 238, 26 );
            this._labelMotorDi2.TabIndex = 35;
            this._labelMotorDi2.Text = "★Di2";
            this._labelMotorDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorStartLight
            // 
            this._labelMotorStartLight.AutoSize = true;
            this._labelMotorStartLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorStartLight.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorStartLight.Location = new System.Drawing.Point( 3, 52 );
            this._labelMotorStartLight.Name = "_labelMotorStartLight";
            this._labelMotorStartLight.Size = new System.Drawing.Size( 238, 26 );
            this._labelMotorStartLight.TabIndex = 33;
            this._labelMotorStartLight.Text = "★起動時ライト出力";
            this._labelMotorStartLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorLight6V
            // 
            this._labelMotorLight6V.AutoSize = true;
            this._labelMotorLight6V.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorLight6V.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorLight6V.Location = new System.Drawing.Point( 3, 26 );
            this._labelMotorLight6V.Name = "_labelMotorLight6V";
            this._labelMotorLight6V.Size = new System.Drawing.Size( 238, 26 );
            this._labelMotorLight6V.TabIndex = 31;
            this._labelMotorLight6V.Text = "★ライト出力(6V)";
            this._labelMotorLight6V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorLight36V
            // 
            this._labelMotorLight36V.AutoSize = true;
            this._labelMotorLight36V.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorLight36V.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorLight36V.Location = new System.Drawing.Point( 3, 0 );
            this._labelMotorLight36V.Name = "_labelMotorLight36V";
            this._labelMotorLight36V.Size = new System.Drawing.Size( 238, 26 );
            this._labelMotorLight36V.TabIndex = 29;
            this._labelMotorLight36V.Text = "★ライト出力(36V)";
            this._labelMotorLight36V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorLight6VNumeric
            // 
            this._motorLight6VNumeric.AutoSize = true;
            this._motorLight6VNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorLight6VNumeric.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._motorLight6VNumeric.Location = new System.Drawing.Point( 247, 26 );
            this._motorLight6VNumeric.Name = "_motorLight6VNumeric";
            this._motorLight6VNumeric.Size = new System.Drawing.Size( 174, 26 );
            this._motorLight6VNumeric.TabIndex = 36;
            this._motorLight6VNumeric.Text = "////";
            this._motorLight6VNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _motorStartLightNumeric
            // 
            this._motorStartLightNumeric.AutoSize = true;
            this._motorStartLightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorStartLightNumeric.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._motorStartLightNumeric.Location = new System.Drawing.Point( 247, 52 );
            this._motorStartLightNumeric.Name = "_motorStartLightNumeric";
            this._motorStartLightNumeric.Size = new System.Drawing.Size( 174, 26 );
            this._motorStartLightNumeric.TabIndex = 37;
            this._motorStartLightNumeric.Text = "////";
            this._motorStartLightNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _motorDi2Numeric
            // 
            this._motorDi2Numeric.AutoSize = true;
            this._motorDi2Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorDi2Numeric.Font = new System.Drawing.Font( "MS UI Gothic", 11F );
            this._motorDi2Numeric.Location = new System.Drawing.Point( 247, 78 );
            this._motorDi2Numeric.Name = "_motorDi2Numeric";
            this._motorDi2Numeric.Size = new System.Drawing.Size( 174, 26 );
            this._motorDi2Numeric.TabIndex = 38;
            this._motorDi2Numeric.Text = "////";
            this._motorDi2Numeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PeripheralLengthStoreCenter2016
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add( this._panel1 );
            this.Controls.Add( this._panel2 );
            this.Font = new System.Drawing.Font( "MS UI Gothic", 9F );
            this.Name = "PeripheralLengthStoreCenter2016";
            this.Size = new System.Drawing.Size( 942, 377 );
            this.Load += new System.EventHandler( this.PeripheralLength_Load );
            this._panel1.ResumeLayout( false );
            this._grpUserMotorParameter.ResumeLayout( false );
            this._motorLabel.ResumeLayout( false );
            this._tableLayoutPanel1.ResumeLayout( false );
            this._tableLayoutPanel1.PerformLayout();
            this._panel2.ResumeLayout( false );
            this._grpMotorParameter.ResumeLayout( false );
            this._motorCurrentLabel.ResumeLayout( false );
            this.tableLayoutPanel2.ResumeLayout( false );
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel _panel1;
        private System.Windows.Forms.Panel _panel2;
        private System.Windows.Forms.GroupBox _grpMotorParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox _grpUserMotorParameter;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.GroupBox _motorLabel;
        private System.Windows.Forms.GroupBox _motorCurrentLabel;
        private System.Windows.Forms.Label _labelUserMotorLight36V;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorLight36V;
        private System.Windows.Forms.Label _labelUserMotorLight6V;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorLight6V;
        private System.Windows.Forms.Label _labelUserMotorStartLight;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorStartLight;
        private System.Windows.Forms.Label _labelUserMotorDi2;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorDi2;
        private System.Windows.Forms.Label _labelMotorDi2;
        private System.Windows.Forms.Label _labelMotorStartLight;
        private System.Windows.Forms.Label _labelMotorLight6V;
        private System.Windows.Forms.Label _labelMotorLight36V;
        private System.Windows.Forms.Label _motorLight36VNumeric;
        private System.Windows.Forms.Label _motorLight6VNumeric;
        private System.Windows.Forms.Label _motorStartLightNumeric;
        private System.Windows.Forms.Label _motorDi2Numeric;
    }
}
