/*
 * Shows the second page of the motor detail screen: a two-row table with the "now", "old" and
 * "all" column headers and one row holding a label and six lamps for the switch hub transmission
 * error. The constructor builds the controls and then creates a MoterSettingCtrlManager bound to
 * this control and the chosen data type. On Load, the host-assigned Manager is handed to that
 * manager, fonts, texts and lamp images are set, the panel is cleared, and InitializePanel then
 * chooses from the application mode whether to fill the lamps or keep them cleared. The page
 * buttons only raise ChangePage, with +1 or -1, for the host to act on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Parts.Lamp;
using Lorvolin.Framework.View.Implement.Parts.Panel;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モーター詳細の2ページ目。MotorDetailParameter がページ送りを出す X1 機種で、
    /// 1ページ目に収まらないスイッチハブ変速エラー(E4)の現在・過去・累積を表示する。
    /// </summary>
    public class MotorDetailParameterPage2 : UserControl, IMotorDetailParameterControl, IMotorControl, IMainPanel, IBaseFunction
    {
        #region Field

        /// <summary>ランプ名の接尾辞(MoterSettingCtrlManager が名前で検索する)</summary>
        private static readonly string[] LampSuffixes = { "Now", "Old1", "Old2", "Old3", "Old4", "OldAll" };

        /// <summary>表示制御</summary>
        private MoterSettingCtrlManager _ctrlMng;

        /// <summary>
        /// Every control below is created in InitializeComponent, and the lamp names must keep the
        /// "_lampMotorSwitchHubTransmissionError" plus suffix form.
        /// </summary>
        private StripedTableLayoutPanel _stripedTableLayoutPanel;
        private Label _labelNow;
        private Label _labelOld;
        private Label _labelAll;
        private Label _labelSwitchHubTransmissionError;
        private Lamp[] _lampSwitchHubTransmissionError;
        private Panel _pageControl;
        private Label _pageLabel;
        private CustomImageButton _prevPageButton;
        private CustomImageButton _nextPageButton;
        private FontUtil _fontUtil;

        #endregion

        /// <summary>
        /// ページ送りボタンが押された時に、移動するページ数(1 または -1)を通知する。
        /// </summary>
        public event ChangePageEventHandler ChangePage;

        /// <summary>
        /// 管理クラスメンバー
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// コンストラクタ(通常値)
        /// </summary>
        public MotorDetailParameterPage2()
            : this(MotorDataType.Normal)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataType">表示するデータの種別</param>
        protected MotorDetailParameterPage2(MotorDataType dataType)
        {
            // InitializeComponent runs first, so the controls already exist when the manager is
            // created with this control.
            InitializeComponent();
            _ctrlMng = new MoterSettingCtrlManager(this, dataType);
        }

        /// <summary>
        /// The column widths add up to the table width: 290 + 6 × 40 = 530. The row heights do too:
        /// 25 + 22 = 47. Lamp i goes in column i + 1 of row 1, under its header.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this._stripedTableLayoutPanel = new StripedTableLayoutPanel();
            this._stripedTableLayoutPanel.Anchor = AnchorStyles.Top;
            this._stripedTableLayoutPanel.ColumnCount = 7;
            this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 290F));
            for (int i = 0; i < LampSuffixes.Length; i++)
            {
                this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            }
            this._stripedTableLayoutPanel.RowCount = 2;
            this._stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this._stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this._stripedTableLayoutPanel.Location = new Point(18, 0);
            this._stripedTableLayoutPanel.Name = "_stripedTableLayoutPanel";
            this._stripedTableLayoutPanel.Size = new Size(530, 47);

            this._labelNow = CreateHeaderLabel("_labelNow", ContentAlignment.MiddleCenter);
            this._labelOld = CreateHeaderLabel("_labelOld", ContentAlignment.MiddleCenter);
            this._labelAll = CreateHeaderLabel("_labelAll", ContentAlignment.MiddleCenter);
            this._stripedTableLayoutPanel.Controls.Add(this._labelNow, 1, 0);
            this._stripedTableLayoutPanel.Controls.Add(this._labelOld, 2, 0);
            this._stripedTableLayoutPanel.SetColumnSpan(this._labelOld, 4);
            this._stripedTableLayoutPanel.Controls.Add(this._labelAll, 6, 0);

            this._labelSwitchHubTransmissionError = new Label();
            this._labelSwitchHubTransmissionError.Dock = DockStyle.Fill;
            this._labelSwitchHubTransmissionError.Name = "_labelSwitchHubTransmissionError";
            this._labelSwitchHubTransmissionError.TextAlign = ContentAlignment.MiddleLeft;
            this._stripedTableLayoutPanel.Controls.Add(this._labelSwitchHubTransmissionError, 0, 1);

            this._lampSwitchHubTransmissionError = new Lamp[LampSuffixes.Length];
            for (int i = 0; i < LampSuffixes.Length; i++)
            {
                Lamp lamp = new Lamp();
                lamp.Anchor = AnchorStyles.None;
                lamp.ImageOnIndex = -1;
                lamp.Light = false;
                lamp.Name = "_lampMotorSwitchHubTransmissionError" + LampSuffixes[i];
                lamp.Size = new Size(17, 17);
                lamp.SizeMode = PictureBoxSizeMode.StretchImage;
                lamp.TabStop = false;
                this._lampSwitchHubTransmissionError[i] = lamp;
                this._stripedTableLayoutPanel.Controls.Add(lamp, i + 1, 1);
            }

            this._pageLabel = new Label();
            this._pageLabel.AutoSize = true;
            this._pageLabel.Location = new Point(135, 7);
            this._pageLabel.Name = "_pageLabel";
            this._prevPageButton = CreatePageButton("_prevPageButton", Properties.Resources.arrowLeft, 53);
            this._prevPageButton.Click += new EventHandler(this._prevPageButton_Click);
            this._nextPageButton = CreatePageButton("_nextPageButton", Properties.Resources.arrowRight, 173);
            this._nextPageButton.Click += new EventHandler(this._nextPageButton_Click);
            this._pageControl = new Panel();
            this._pageControl.BackColor = Color.White;
            this._pageControl.Controls.Add(this._pageLabel);
            this._pageControl.Controls.Add(this._prevPageButton);
            this._pageControl.Controls.Add(this._nextPageButton);
            this._pageControl.Location = new Point(320, 382);
            this._pageControl.Name = "_pageControl";
            this._pageControl.Size = new Size(300, 23);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._pageControl);
            this.Controls.Add(this._stripedTableLayoutPanel);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Name = "MotorDetailParameterPage2";
            this.Size = new Size(940, 405);
            this.Load += new EventHandler(this.MotorDetailParameterPage2_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Header labels fill their cell in royal blue; _labelOld spans columns 2 to 5, over the
        /// four "Old" lamps.
        /// </summary>
        private static Label CreateHeaderLabel(string name, ContentAlignment align)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.ForeColor = Color.RoyalBlue;
            label.Name = name;
            label.TextAlign = align;
            return label;
        }

        /// <summary>
        /// Both page buttons are 75 × 23 and differ only in name, image and x position (53 and 173)
        /// inside the 300-wide page panel.
        /// </summary>
        private static CustomImageButton CreatePageButton(string name, Image image, int x)
        {
            CustomImageButton button = new CustomImageButton();
            button.BackColor2 = Color.Red;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.Transparent;
            button.Image = image;
            button.Location = new Point(x, 0);
            button.Name = name;
            button.Size = new Size(75, 23);
            button.UseVisualStyleBackColor = true;
            return button;
        }

        /// <summary>
        /// Manager is assigned by the host after construction, so it is handed on here.
        /// </summary>
        private void MotorDetailParameterPage2_Load(object sender, EventArgs e)
        {
            // All exceptions are swallowed, so a failure here leaves the control shown in whatever
            // state it had reached. ClearPanel runs before InitializePanel, so modes that are
            // neither updated nor cleared still start from the cleared state.
            try
            {
                _ctrlMng.Manager = this.Manager;
                InitializeResource();
                ClearPanel();
                InitializePanel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// リソースの初期化を行います。
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                IMainAreaString rs = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                // With a Japanese LCID the row label is indented by four spaces; otherwise there
                // is no indent.
                string space = ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()) ? "    " : string.Empty;

                // The micro font is set on the headers after the pass over all controls, so it is
                // applied last.
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlFont(this);
                this._fontUtil.SetMicroFont(this._labelNow);
                this._fontUtil.SetMicroFont(this._labelOld);
                this._fontUtil.SetMicroFont(this._labelAll);

                this._labelNow.Text = rs.MotorDetailNow;
                this._labelOld.Text = rs.MotorDetailOld;
                this._labelAll.Text = rs.MotorDetailAll;
                this._labelSwitchHubTransmissionError.Text = space + rs.MotorDetailSwitchHubTransmissionError;

                // 消灯は黒、点灯は赤(1ページ目と同じ)
                List<Image> listLampRed = new List<Image>();
                // Each lamp gets black as its off image and a one-element list holding red as its
                // on images.
                listLampRed.Add(MainFormImage.lampRed);
                foreach (Lamp lamp in this._lampSwitchHubTransmissionError)
                {
                    lamp.SetImage(MainFormImage.lampBlack, listLampRed);
                }
            }
            catch
            {
            }
        }

        #region IMotorDetailParameterControl/IMainPanel メンバ

        /// <summary>
        /// パネルの初期化を行います(MotorDetailParameter と同じモード判定)。
        /// </summary>
        public void InitializePanel()
        {
            // Manager is null until the host sets it, and then nothing is shown or cleared.
            if (this.Manager == null)
            {
                return;
            }

            // Diagnosis results and history show data, mismatch and prepare modes clear the lamps,
            // and any other mode leaves the panel unchanged.
            switch (this.Manager.ApplicationMode)
            {
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    this.UpdatePanel();
                    break;
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchPeripheralLength:
                case ApplicationMode.DignosisPrepare:
                    this.ClearPanel();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// パネルの後始末を行います。
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネルの更新を行います。
        /// </summary>
        public void UpdatePanel()
        {
            // The manager fills the controls first, and then the page controls are reset to the
            // fixed "2 / 2" state.
            this._ctrlMng.UpdateCtrl();
            this.UpdateControlVisible();
        }

        /// <summary>
        /// 2ページ目は常にページ送りを表示する(2 / 2)。
        /// </summary>
        public void UpdateControlVisible()
        {
            // Only "previous" is enabled, since this is the last of two pages.
            this._pageControl.Visible = true;
            this._prevPageButton.Enabled = true;
            this._nextPageButton.Enabled = false;
            this._pageLabel.Text = string.Format("{0} / {1}", 2, 2);
        }

        /// <summary>
        /// フレームワーク機能実施要求(本コントロールでは処理なし)
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        #endregion

        private void ClearPanel()
        {
            // InitCtrl puts the manager's controls back to their initial state before the page
            // controls are reset.
            this._ctrlMng.InitCtrl();
            this.UpdateControlVisible();
        }

        private void _nextPageButton_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            if (this.ChangePage != null)
            {
                this.ChangePage(this, 1);
            }
        }

        private void _prevPageButton_Click(object sender, EventArgs e)
        {
            if (this.ChangePage != null)
            {
                this.ChangePage(this, -1);
            }
        }
    }

    /// <summary>
    /// モーター詳細実数(PCT)の2ページ目。MotorDetailParameterPage2 と同じ画面で実データを表示する。
    /// </summary>
    public class MotorDetailRealParameterPage2 : MotorDetailParameterPage2
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorDetailRealParameterPage2()
            : base(MotorDataType.Real)
        {
        }
    }
}
