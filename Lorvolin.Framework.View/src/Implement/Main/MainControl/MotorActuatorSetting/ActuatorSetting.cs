/*
 * A Windows Forms panel that shows motor actuator details (production date, hardware version,
 * serial number and a read-only barcode label) and takes a new barcode typed by the user for
 * writing. The constructor builds the controls, creates a control manager bound to this panel and
 * loads localized texts. The Load handler then creates the parameter function object, gives both
 * helpers the shared FunctionManager and refreshes the panel. The host then drives the panel
 * through UpdateFunction events and InitializePanel/ClosePanel. On a write, OnWriteStart checks
 * the typed value against the shown one, and OnWriteEnd passes the result on to the function
 * object.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorActuatorSetting
{
    /// <summary>
    /// [MOT2]モータアクチュエータ情報を表示、変更するパネルのクラス
    /// </summary>
    public class ActuatorSetting : UserControl, IMotorControl, IMainPanel, IBaseFunction
    {

        #region デザイナ変数

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox _infoPictureBox;
        private System.Windows.Forms.GroupBox _readGroupBox;
        private System.Windows.Forms.Label _labelMotorBarcode;
        private System.Windows.Forms.GroupBox _writeGroupBox;
        private FocusTextBox _writeTextBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelHWVersion;
        private System.Windows.Forms.Label _labelValueHWVersion;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueProductionDate;

        #endregion

        #region メンバ変数

        /// <summary>
        /// モータアクチュエータパラメータFunctionクラス
        /// </summary>
        MotorActuatorParameterFunction _function = null;

        /// <summary>
        /// モータアクチュエータ設定のコントロールマネージャー
        /// </summary>
        MotorPartsSettingCtrlManager _ctrlMng = null;

        /// <summary>
        /// フォント調整クラス
        /// </summary>
        private FontUtil _fontUtil = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// 画面間情報を共有するためのManagerを取得、指定します
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="manager">管理マネジャー</param>
        public ActuatorSetting(FunctionManager manager)
        {

            // Any exception here is swallowed, so construction never fails; later members can then
            // find helpers that were never created.
            try
            {
                this.Manager = manager;
                InitializeComponent();
                // Must come after InitializeComponent, because the manager is bound to this panel
                // and its controls. Must come before InitializeResource, whose final ClearPanel
                // call uses _ctrlMng.
                _ctrlMng = new MotorPartsSettingCtrlManager(this);
                InitializeResource();
            }
            catch
            { }
        }

        #endregion

        #region デザイナ

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, never from a
            // finalizer pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActuatorSetting));
            this._infoPictureBox = new System.Windows.Forms.PictureBox();
            this._readGroupBox = new System.Windows.Forms.GroupBox();
            this._labelMotorBarcode = new System.Windows.Forms.Label();
            this._writeGroupBox = new System.Windows.Forms.GroupBox();
            this._writeTextBox = new FocusTextBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelHWVersion = new System.Windows.Forms.Label();
            this._labelValueHWVersion = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._infoPictureBox)).BeginInit();
            this._readGroupBox.SuspendLayout();
            this._writeGroupBox.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _infoPictureBox
            // 
            this._infoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._infoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("_infoPictureBox.Image")));
            this._infoPictureBox.Location = new System.Drawing.Point(352, 190);
            this._infoPictureBox.Name = "_infoPictureBox";
            this._infoPictureBox.Size = new System.Drawing.Size(239, 190);
            this._infoPictureBox.TabIndex = 5;
            this._infoPictureBox.TabStop = false;
            // 
            // _readGroupBox
            // 
            this._readGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._readGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._readGroupBox.Controls.Add(this._labelMotorBarcode);
            this._readGroupBox.Location = new System.Drawing.Point(481, 74);
            this._readGroupBox.Name = "_readGroupBox";
            this._readGroupBox.Size = new System.Drawing.Size(430, 70);
            this._readGroupBox.TabIndex = 4;
            this._readGroupBox.TabStop = false;
            this._readGroupBox.Text = "★読み出し情報";
            // 
            // _labelMotorBarcode
            // 
            this._labelMotorBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelMotorBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._labelMotorBarcode.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this._labelMotorBarcode.Location = new System.Drawing.Point(60, 27);
            this._labelMotorBarcode.Name = "_labelMotorBarcode";
            this._labelMotorBarcode.Size = new System.Drawing.Size(310, 23);
            this._labelMotorBarcode.TabIndex = 0;
            this._labelMotorBarcode.Text = "-";
            this._labelMotorBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _writeGroupBox
            // 
            this._writeGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._writeGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._writeGroupBox.Controls.Add(this._writeTextBox);
            this._writeGroupBox.Location = new System.Drawing.Point(32, 74);
            this._writeGroupBox.Name = "_writeGroupBox";
            this._writeGroupBox.Size = new System.Drawing.Size(430, 70);
            this._writeGroupBox.TabIndex = 0;
            this._writeGroupBox.TabStop = false;
            this._writeGroupBox.Text = "★書き込み情報";
            // 
            // _writeTextBox
            // 
            this._writeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._writeTextBox.BackColor = System.Drawing.SystemColors.Window;
            this._writeTextBox.FocusColor = System.Drawing.Color.Pink;
            this._writeTextBox.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this._writeTextBox.InputLength = 0;
            this._writeTextBox.IsEnterEvent = true;
            this._writeTextBox.Location = new System.Drawing.Point(95, 27);
            this._writeTextBox.Name = "_writeTextBox";
            this._writeTextBox.Size = new System.Drawing.Size(240, 23);
            this._writeTextBox.TabIndex = 0;
            this._writeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel.ColumnCount = 6;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this._tableLayoutPanel.Controls.Add(this._labelValueSerialNo, 4, 1);
            this._tableLayoutPanel.Controls.Add(this._labelSerialNo, 3, 1);
            this._tableLayoutPanel.Controls.Add(this._labelHWVersion, 0, 1);
            this._tableLayoutPanel.Controls.Add(this._labelValueHWVersion, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._labelProductionDate, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._labelValueProductionDate, 1, 0);
            this._tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel.Location = new System.Drawing.Point(21, 4);
            this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(10, 5, 2, 5);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel.RowCount = 3;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(900, 45);
            this._tableLayoutPanel.TabIndex = 7;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.Location = new System.Drawing.Point(839, 22);
            this._labelValueSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 20);
            this._labelValueSerialNo.TabIndex = 3;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelSerialNo.Location = new System.Drawing.Point(469, 22);
            this._labelSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(251, 20);
            this._labelSerialNo.TabIndex = 219;
            this._labelSerialNo.Text = "★シリアルNO";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelHWVersion
            // 
            this._labelHWVersion.AutoSize = true;
            this._labelHWVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelHWVersion.Location = new System.Drawing.Point(12, 22);
            this._labelHWVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelHWVersion.Name = "_labelHWVersion";
            this._labelHWVersion.Size = new System.Drawing.Size(251, 20);
            this._labelHWVersion.TabIndex = 218;
            this._labelHWVersion.Text = "★ハードVer";
            this._labelHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueHWVersion
            // 
            this._labelValueHWVersion.AutoSize = true;
            this._labelValueHWVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueHWVersion.Location = new System.Drawing.Point(400, 22);
            this._labelValueHWVersion.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueHWVersion.Name = "_labelValueHWVersion";
            this._labelValueHWVersion.Size = new System.Drawing.Size(23, 20);
            this._labelValueHWVersion.TabIndex = 71;
            this._labelValueHWVersion.Text = "・・・";
            this._labelValueHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelProductionDate.Location = new System.Drawing.Point(12, 2);
            this._labelProductionDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(251, 20);
            this._labelProductionDate.TabIndex = 221;
            this._labelProductionDate.Text = "★製造年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.Location = new System.Drawing.Point(400, 2);
            this._labelValueProductionDate.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 20);
            this._labelValueProductionDate.TabIndex = 45;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ActuatorSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._tableLayoutPanel);
            this.Controls.Add(this._infoPictureBox);
            this.Controls.Add(this._readGroupBox);
            this.Controls.Add(this._writeGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "ActuatorSetting";
            this.Size = new System.Drawing.Size(942, 416);
            this.Load += new System.EventHandler(this.SettingMotor_Load);
            ((System.ComponentModel.ISupportInitialize)(this._infoPictureBox)).EndInit();
            this._readGroupBox.ResumeLayout(false);
            this._writeGroupBox.ResumeLayout(false);
            this._writeGroupBox.PerformLayout();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region 公開メソッド
        /// <summary>
        /// Load時のイベントハンドラです
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        private void SettingMotor_Load(object sender, EventArgs e)
        {
            // _function is created here rather than in the constructor, so until Load runs it
            // stays null. Until then, the null checks in OnWriteStart and OnWriteEnd skip
            // validation and forwarding.
            try
            {
                _function = new MotorActuatorParameterFunction();
                _function.Manager = this.Manager;
                _ctrlMng.Manager = this.Manager;

                // Replaces whatever tag the designer left on the text box before the first refresh
                // reads the controls.
                _writeTextBox.Tag = new BaseTagClass(false);
                // Caps the typed barcode at 15 characters, which is the longest value OnWriteStart
                // can receive.
                _writeTextBox.MaxLength = 15;
                
                UpdatePanel();
            }
            catch
            { }
        }

        /// <summary>
        /// パネルのリソースを初期化します
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                // Created before the language check so that SetLargeFont below has an instance
                // whatever the locale.
                _fontUtil = new FontUtil(this);

                //
                // LCIDを取得
                //
                int codePage;
                // A failure in the locale lookup or the font adjustment is swallowed here, so the
                // localized texts below still load.
                try
                {
                    codePage = ResourceFactory.GetApplicationLcid();

                    // 韓国語なら、実行時フォントを調整する
                    if (ResourceFactory.IsKoreanLCID(codePage))
                    {
                        if (_fontUtil == null)
                        {
                            _fontUtil = new FontUtil(this);
                        }
                        _fontUtil.InitializeAllControlFont(this);
                    }
                }
                catch
                { }

                // The localized strings replace the designer's placeholder captions on both group
                // boxes and on the three label rows.
                IMainAreaString area = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // 大文字サイズ　更新
                _fontUtil.SetLargeFont(_writeGroupBox);
                // Enlarges the captions of both group boxes after any locale font change above, so
                // the large size is applied last.
                _fontUtil.SetLargeFont(_readGroupBox);

                _writeGroupBox.Text = area.MotorActuatorSettingWriteGroupBox;//‘書き込み情報’
                _readGroupBox.Text = area.MotorActuatorSettingReadGroupBox;//  ‘読み出し情報’

                _labelProductionDate.Text = area.MotorActuatorProductionDate; //1　製造年月日
                _labelHWVersion.Text = area.MotorActuatorHWVersion;  // 2　ハードバージョン         
                _labelSerialNo.Text = area.MotorActuatorSerialNo;    // 3　シリアル番号             
            }
            catch
            { }

            // パネルを初期化します
            ClearPanel();
        }

        #endregion

        #region IBaseFunction メンバ

        /// <summary>
        /// パネルを初期化さする。
        /// </summary>
        private void ClearPanel()
        {
            // Resetting the displayed values is left entirely to the control manager.
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// MainFormのFunctionManagerの状態・情報をパネルに反映させる
        /// </summary>
        public void InitializePanel()
        {
            // With no manager, the panel is neither refreshed, cleared nor focused.
            if (this.Manager == null)
            {
                return;
            }

            ApplicationMode aplMode = this.Manager.ApplicationMode;
            // Finished or failed diagnosis and history modes refresh from the manager, while
            // preparation and mismatch modes reset the display. Any other mode leaves the controls
            // as they are, but the text box still gets focus.
            switch (aplMode)
            {
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    UpdatePanel();
                    break;
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                    this.ClearPanel();
                    break;
            }
            //テキストボックスにフォーカス
            _writeTextBox.Focus();
        }

        /// <summary>
        /// パネルを閉じます
        /// </summary> 
        public void ClosePanel()
        {
            // Stores the typed text in the shared motor state so it survives after the panel
            // closes; nothing here checks whether it is valid.
            SaveUserSettingForDiagnosis();
        }

        /// <summary>
        /// 画面を更新する
        /// </summary>
        public void UpdatePanel()
        {

            if (this.Manager == null)
            {
                return;
            }

            #region コントロールに制御マネージャの情報を更新

            // Control values are refreshed first, then the edit state is decided from the manager.
            _ctrlMng.UpdateCtrl();

            #endregion

            #region 入力可能数の設定
            // 診断モードの場合
            ApplicationMode applicationMode = this.Manager.ApplicationMode;
            // モータ接続中の場合
            bool isMotorConnect = this.Manager.IsConnectMotor;
            bool isEditAble = true;

            // Editing needs both user operation mode and a connected motor. For example, a
            // connected motor outside user operation mode still disables the text box.
            if (!this.Manager.IsUserOperationMode || !isMotorConnect)
            {
                // パネル変更可能ではない
                isEditAble = false;
            }

            SetUserControlEnable(isEditAble);   
            #endregion             
        }

        /// <summary>
        /// 書き込みテキストボックスの有効・無効制御
        /// </summary>
        /// <param name="isEnable">編集可能かどうか</param>
        public void SetUserControlEnable(bool isEnable)
        {
            // モータアクチュエータ情報テキストボックスの有効・無効制御
            _writeTextBox.Enabled = isEnable;
        }
        #endregion
        /// <summary>
        /// 診断ユーザ設定情報をクリア
        /// </summary>
        private void ClearUserSettingForDiagnosis()
        {
            // Clears the stored value and the text box together, so that a later ClosePanel or log
            // save does not write the old text back.
            this.Manager.MotorControl.MtUsrMotorBarcode = "";

            _writeTextBox.Text = "";
        }

        /// <summary>
        /// 診断ユーザ設定情報を保存
        /// </summary>
        private void SaveUserSettingForDiagnosis()
        {
            this.Manager.MotorControl.MtUsrMotorBarcode = _writeTextBox.Text;
        }

        #region IMainPanel メンバ

        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // Exceptions from any handler are swallowed, so the caller only sees whatever
                // e.Data was set before the failure.
                switch (e.EventType)
                {
                    case RequestEventType.Initialize:
                    case RequestEventType.LogLoad:
                    case RequestEventType.Connected:
                    case RequestEventType.PeripheralLengthWrite:
                        this.UpdatePanel();
                        break;
                    case RequestEventType.LogSavePrepare:
                        SaveUserSettingForDiagnosis();
                        break;
                    // Load preparation and the plain write event need no action from this panel.
                    case RequestEventType.LogLoadPrepare:
                        break;
                    case RequestEventType.ConnectReload:
                        // 接続が切り替わったとき、ユーザ設定情報をクリアする
                        this.ClearUserSettingForDiagnosis();
                        break;
                    case RequestEventType.MotorActuatorSettingWriteStart:
                        this.OnWriteStart(ref e);
                        break;
                    case RequestEventType.MotorActuatorSettingWriteEnd:
                        this.OnWriteEnd(ref e);
                        break;
                    case RequestEventType.MotorActuatorSettingWrite:
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 書き込みイベント値取得処理
        /// </summary>
        /// <param name="e"></param>
        private void OnWriteStart(ref RequestEventArgs e)
        {
            // 現在表示しているモータアクチュエータバーコード
            string currnetMotActuatorBarcode = this._labelMotorBarcode.Text;
            // あたらしいモータアクチュエータバーコード
            string newMotActuatorBarcode = this._writeTextBox.Text;

            // The typed value is checked against the label text, so before any read the label's
            // "-" is the current value. For example, typing "ABC" passes ("ABC", "-") to the
            // check.
            if (this._function != null && !this._function.IsMotorActuatorParamCheck(newMotActuatorBarcode, currnetMotActuatorBarcode))
            {
                // On rejection the write is reported as failed, and the whole text is selected in
                // the focused box for the user to correct.
                e.Data = new ResultParameter(ResultParamType.Failed, null);
                this.ActiveControl = _writeTextBox;
                _writeTextBox.SelectAll();
                return;
            }

            try
            {
                // The success payload is the raw typed string, exactly as entered.
                e.Data = new ResultParameter(ResultParamType.Success, newMotActuatorBarcode);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 書き込み終了時イベントハンドラ
        /// </summary>
        /// <param name="e"></param>
        private void OnWriteEnd(ref RequestEventArgs e)
        {
            // Passes the same event args on with this panel as sender; before Load runs, nothing
            // happens.
            if (this._function != null)
            {
                this._function.UpdateFunction(this, ref e);
            }
        }

        #endregion
    }
}
