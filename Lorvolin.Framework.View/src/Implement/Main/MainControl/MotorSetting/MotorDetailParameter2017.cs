/*
 * Shows one page of motor error bits as a table with one row per Item: a caption, a lamp for the
 * current bit state, and an occurrence count. The constructor builds the rows from the item array
 * it is given. The parameterless constructor gives page 1, and two subclasses pass model-specific
 * page 2 lists. On Load, texts and lamp images are filled, the rows are cleared, and the mode
 * decides whether data is shown. UpdatePanel finds the word and count values by building
 * MotorControl property names from each Item and reading them through reflection. The page buttons
 * only raise ChangePage with +1 or -1 and leave the page switch to the subscriber.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager;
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
    /// モーター詳細(Center2017_ENX0 / Center2017_GX0)の1ページ目: エラー1～4。
    /// 各行は MotorControl のエラーワード(Er1..Er6, WR)の1ビットで、現在の状態をランプ、
    /// 発生回数(ErNBitMCnt)を数値で表示する。ビットの割り当ては HistoryMotorDataCenter2017GX0/ENX0 の
    /// エラーリスト出力と同じ。IsReal のときは実データ(ErNReal, ErNRealBitMCnt)を表示する。
    /// </summary>
    public class MotorDetailParameter2017 : UserControl, IMotorDetailParameterControl, IMotorControl, IMainPanel, IBaseFunction
    {
        #region 表示項目

        /// <summary>
        /// 1行分の表示項目(見出し、エラーワード名、ビット番号)。ワーニング(WR)は回数を持たない。
        /// </summary>
        protected class Item
        {
            /// <summary>
            /// The caption is a selector, not a string, so the text is resolved from the resource
            /// object at InitializeResource time.
            /// </summary>
            public Func<IMainAreaString, string> Caption;
            /// <summary>
            /// Used verbatim as the start of a MotorControl property name: UpdatePanel appends
            /// "Real" and "Bit{n}Cnt", so it must match those property names exactly.
            /// </summary>
            public string Word;
            /// <summary>
            /// Bit position within the word, counted from the least significant bit; 7 is the top
            /// bit of a byte.
            /// </summary>
            public int Bit;

            /// <summary>
            /// No validation: a wrong word or bit only shows up later, when UpdatePanel reads the
            /// properties.
            /// </summary>
            public Item(Func<IMainAreaString, string> caption, string word, int bit)
            {
                Caption = caption;
                Word = word;
                Bit = bit;
            }

            /// <summary>
            /// Warning rows show an empty count cell, and no count property is read for them.
            /// </summary>
            public bool HasCount
            {
                get { return Word != "WR"; }
            }
        }

        /// <summary>1ページ目: エラー1～4</summary>
        private static readonly Item[] Page1Items =
        {
            new Item(rs => rs.MotorDetail2018TorqueSensorOriginError, "Er1", 7),
            new Item(rs => rs.MotorDetail2018TorqueSensorShortCircuitError, "Er1", 6),
            new Item(rs => rs.MotorDetail2018CurrentSensorBreakdownError, "Er1", 5),
            new Item(rs => rs.MotorDetail2018EEPROMError, "Er1", 4),
            new Item(rs => rs.MotorDetail2018HoleIcError, "Er1", 3),
            new Item(rs => rs.MotorDetail2018BatteryAttestationError, "Er1", 2),
            new Item(rs => rs.MotorDetail2018TorqueInputError, "Er1", 1),
            new Item(rs => rs.MotorDetail2018MotorCurrentOverloadError, "Er1", 0),
            new Item(rs => rs.MotorDetail2018TorqueLowLimitError, "Er2", 7),
            new Item(rs => rs.MotorDetail2018HandSwitchCommunicateError, "Er2", 6),
            new Item(rs => rs.MotorDetail2018HandSwitchShortError, "Er2", 5),
            new Item(rs => rs.MotorDetail2018WriteDataError, "Er2", 4),
            new Item(rs => rs.MotorDetail2018Di2AdapterShortError, "Er3", 7),
            new Item(rs => rs.MotorDetail2018Di2CommunicateError, "Er3", 6),
            new Item(rs => rs.MotorDetail2018CrankSensorError, "Er3", 5),
            new Item(rs => rs.MotorDetail2018InternalSpeedConverterError, "Er3", 4),
            new Item(rs => rs.MotorDetail2018SpeedSensorError, "Er3", 3),
            new Item(rs => rs.MotorDetail2018BatteryCommError, "Er3", 2),
            new Item(rs => rs.MotorDetail2018SpeedSensorTamperingError, "Er3", 1),
            new Item(rs => rs.MotorDetail2018MotorOverHeat2, "Er4", 7),
            new Item(rs => rs.MotorDetail2018MotorOverHeat1, "Er4", 6),
            new Item(rs => rs.MotorDetail2018BatteryOverHeat2, "Er4", 5),
            new Item(rs => rs.MotorDetail2018BatteryOverHeat1, "Er4", 4),
        };

        /// <summary>
        /// 2ページ目の項目: 機種別のエラー5の後にエラー6とワーニングを続ける。
        /// </summary>
        protected static Item[] Page2Items(params Item[] er5)
        {
            // The model-specific Er5 items come first, followed by the shared Er6 and WR items,
            // and this order is the row order. The List constructor copies, so the shared static
            // array is never modified.
            List<Item> items = new List<Item>(er5);
            items.AddRange(Page2CommonItems);
            return items.ToArray();
        }

        /// <summary>2ページ目の共通部分: エラー6とワーニング</summary>
        private static readonly Item[] Page2CommonItems =
        {
            new Item(rs => rs.MotorDetail2018SafetyMicroComputerBootError, "Er6", 7),
            new Item(rs => rs.MotorDetail2018SafetyMicroComputerSequenceError, "Er6", 6),
            new Item(rs => rs.MotorDetail2018SafetyCircuitError, "Er6", 5),
            new Item(rs => rs.MotorDetail2018SafetyMicroComputerCommunicateError, "Er6", 4),
            new Item(rs => rs.MotorDetail2018BlockStartByMonitoringMicroComputer, "Er6", 3),
            new Item(rs => rs.MotorDetail2018MonitoringMicroComputerCommunicateError, "Er6", 2),
            new Item(rs => rs.MotorDetail2018Di2ConnectWarning, "WR", 7),
            new Item(rs => rs.MotorDetail2018Di2Warning, "WR", 6),
            new Item(rs => rs.MotorDetail2018HandSwitchCompatibleWarning, "WR", 5),
            new Item(rs => rs.MotorDetail2018AttestationICRomIDError, "WR", 4),
            new Item(rs => rs.MotorDetail2018EEPROMInitError, "WR", 3),
            new Item(rs => rs.MotorDetail2018LowBatteryWarning, "WR", 2),
            new Item(rs => rs.MotorDetail2018LowBatteryError, "WR", 1),
        };

        #endregion

        #region Field

        /// <summary>
        /// Fixed at construction; row r of the caption, lamp and count arrays always belongs to
        /// _items[r].
        /// </summary>
        private Item[] _items;
        /// <summary>
        /// Used only by the page controls, which assume exactly two pages.
        /// </summary>
        private int _pageNo;
        private StripedTableLayoutPanel _stripedTableLayoutPanel;
        private Label _labelNow;
        private Label _labelAll;
        /// <summary>
        /// The caption, lamp and count arrays run parallel to _items, so row r of each belongs to
        /// the same item.
        /// </summary>
        private Label[] _labelCaption;
        private Lamp[] _lampNow;
        private Label[] _labelCount;
        private Panel _pageControl;
        private Label _pageLabel;
        private CustomImageButton _prevPageButton;
        private CustomImageButton _nextPageButton;
        /// <summary>
        /// Created in InitializeResource; it stays null until Load runs.
        /// </summary>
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
        /// 実データ(PCT)を表示するか
        /// </summary>
        public bool IsReal { get; set; }

        /// <summary>
        /// コンストラクタ(1ページ目)
        /// </summary>
        public MotorDetailParameter2017()
            : this(Page1Items, 1)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="items">表示項目</param>
        /// <param name="pageNo">ページ番号(1 / 2)</param>
        protected MotorDetailParameter2017(Item[] items, int pageNo)
        {
            // Both fields must be set before InitializeComponent, which sizes the table and
            // creates one set of row controls per item.
            _items = items;
            _pageNo = pageNo;
            InitializeComponent();
        }

        /// <summary>
        /// Row 0 is the header and each item takes one 15 px row; page 1's 23 items give 24 rows
        /// and a table height of 360. Row control names come from Word and Bit, so Er1 bit 7 gives
        /// "_labelEr1Bit7", "_lampEr1Bit7Now" and "_labelEr1Bit7Count".
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this._stripedTableLayoutPanel = new StripedTableLayoutPanel();
            this._stripedTableLayoutPanel.Anchor = AnchorStyles.Top;
            this._stripedTableLayoutPanel.ColumnCount = 3;
            this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this._stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this._stripedTableLayoutPanel.RowCount = _items.Length + 1;
            for (int r = 0; r <= _items.Length; r++)
            {
                this._stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            }
            this._stripedTableLayoutPanel.Location = new Point(180, 0);
            this._stripedTableLayoutPanel.Name = "_stripedTableLayoutPanel";
            this._stripedTableLayoutPanel.Size = new Size(580, 15 * (_items.Length + 1));

            this._labelNow = CreateLabel("_labelNow", ContentAlignment.MiddleCenter);
            this._labelNow.ForeColor = Color.RoyalBlue;
            this._labelAll = CreateLabel("_labelAll", ContentAlignment.MiddleRight);
            this._labelAll.ForeColor = Color.RoyalBlue;
            this._stripedTableLayoutPanel.Controls.Add(this._labelNow, 1, 0);
            this._stripedTableLayoutPanel.Controls.Add(this._labelAll, 2, 0);

            this._labelCaption = new Label[_items.Length];
            this._lampNow = new Lamp[_items.Length];
            this._labelCount = new Label[_items.Length];
            for (int r = 0; r < _items.Length; r++)
            {
                string key = _items[r].Word + "Bit" + _items[r].Bit;
                this._labelCaption[r] = CreateLabel("_label" + key, ContentAlignment.MiddleLeft);
                this._lampNow[r] = new Lamp();
                this._lampNow[r].Anchor = AnchorStyles.None;
                this._lampNow[r].ImageOnIndex = -1;
                this._lampNow[r].Light = false;
                this._lampNow[r].Margin = new Padding(0);
                this._lampNow[r].Name = "_lamp" + key + "Now";
                this._lampNow[r].Size = new Size(13, 13);
                this._lampNow[r].SizeMode = PictureBoxSizeMode.StretchImage;
                this._lampNow[r].TabStop = false;
                this._labelCount[r] = CreateLabel("_label" + key + "Count", ContentAlignment.MiddleRight);
                this._stripedTableLayoutPanel.Controls.Add(this._labelCaption[r], 0, r + 1);
                this._stripedTableLayoutPanel.Controls.Add(this._lampNow[r], 1, r + 1);
                this._stripedTableLayoutPanel.Controls.Add(this._labelCount[r], 2, r + 1);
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
            this.AutoScroll = true;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._pageControl);
            this.Controls.Add(this._stripedTableLayoutPanel);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Name = "MotorDetailParameter2017";
            this.Size = new Size(940, 405);
            this.Load += new EventHandler(this.MotorDetailParameter2017_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills its table cell with no margin, so the text alignment sets where the text sits
        /// within the 15 px row.
        /// </summary>
        private static Label CreateLabel(string name, ContentAlignment align)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Margin = new Padding(0);
            label.Name = name;
            label.TextAlign = align;
            return label;
        }

        /// <summary>
        /// Shared setup for both page buttons; only the name, the arrow image and the x position
        /// differ.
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
        /// Resources are filled before clearing, so the rows show the None text, and
        /// InitializePanel may then replace it with data. Any exception is swallowed.
        /// </summary>
        private void MotorDetailParameter2017_Load(object sender, EventArgs e)
        {
            try
            {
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
                // Under a Japanese LCID each caption is indented by four spaces; otherwise there
                // is no indent.
                string space = ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()) ? "    " : string.Empty;

                // Fonts are set for all child controls first; the two header labels are then given
                // the micro font.
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlFont(this);
                this._fontUtil.SetMicroFont(this._labelNow);
                this._fontUtil.SetMicroFont(this._labelAll);
                this._labelNow.Text = rs.MotorDetailNow;
                this._labelAll.Text = rs.MotorDetailAll;

                // One list holding only the red lamp image is shared by every lamp, which also
                // gets the black image.
                List<Image> listLampRed = new List<Image>();
                listLampRed.Add(MainFormImage.lampRed);
                for (int r = 0; r < _items.Length; r++)
                {
                    // Captions are resolved here, after the items are fixed, in the order of
                    // _items.
                    this._labelCaption[r].Text = space + _items[r].Caption(rs);
                    this._lampNow[r].SetImage(MainFormImage.lampBlack, listLampRed);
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
            // Without a Manager the panel keeps what it shows.
            if (this.Manager == null)
            {
                return;
            }

            // Finished or failed diagnosis and History show data; mismatch and prepare modes clear
            // the rows. Any other mode leaves the panel as it is.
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
        /// 読み出したモーターのエラーワードでランプと回数を更新します。
        /// </summary>
        public void UpdatePanel()
        {
            // If there is no MotorControl, the function returns early and the lamps and counts
            // keep their earlier values.
            MotorControl control = this.Manager == null ? null : this.Manager.MotorControl;
            if (control == null)
            {
                return;
            }

            // IsReal only changes the property names read: "Er1" becomes "Er1Real", and
            // "Er1Bit7Cnt" becomes "Er1RealBit7Cnt".
            string real = this.IsReal ? "Real" : string.Empty;
            for (int r = 0; r < _items.Length; r++)
            {
                Item item = _items[r];
                // The whole word is read again for each row, even when several rows share it.
                int word = ReadInt(control, item.Word + real);
                // For example, word 160 (0xA0): bit 7 gives 160>>7 = 1, so the lamp is on; bit 6
                // gives 2 & 1 = 0, so it is off; bit 5 gives 5 & 1 = 1, so it is on.
                this._lampNow[r].Light = ((word >> item.Bit) & 1) != 0;
                // The count property is named like "Er3Bit5Cnt", or "Er3RealBit5Cnt" when IsReal
                // is true.
                this._labelCount[r].Text = item.HasCount
                    ? ReadInt(control, item.Word + real + "Bit" + item.Bit + "Cnt").ToString()
                    : string.Empty;
            }
            this.UpdateControlVisible();
        }

        /// <summary>
        /// 2ページ構成のページ送りを表示する。
        /// </summary>
        public void UpdateControlVisible()
        {
            // Always shown. Page 1 disables the previous button and shows "1 / 2"; page 2 disables
            // the next button and shows "2 / 2".
            this._pageControl.Visible = true;
            this._prevPageButton.Enabled = _pageNo > 1;
            this._nextPageButton.Enabled = _pageNo < 2;
            this._pageLabel.Text = string.Format("{0} / {1}", _pageNo, 2);
        }

        /// <summary>
        /// フレームワーク機能実施要求(本コントロールでは処理なし)
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// MotorControl のエラーワード/回数プロパティ(Er1, Er1Real, Er1Bit7Cnt, WRReal ...)を読む。
        /// </summary>
        private static int ReadInt(MotorControl control, string property)
        {
            // An unknown property name or a property that is not an int throws here, and
            // UpdatePanel does not catch it.
            return (int)typeof(MotorControl).GetProperty(property).GetValue(control, null);
        }

        /// <summary>
        /// Turns every lamp off and sets every count to None, warning rows included. Only the mode
        /// switch and Load call it.
        /// </summary>
        private void ClearPanel()
        {
            for (int r = 0; r < _items.Length; r++)
            {
                this._lampNow[r].Light = false;
                this._labelCount[r].Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            this.UpdateControlVisible();
        }

        /// <summary>
        /// Raises +1 and does no bounds check; only the button's Enabled state keeps it from going
        /// past page 2.
        /// </summary>
        private void _nextPageButton_Click(object sender, EventArgs e)
        {
            if (this.ChangePage != null)
            {
                this.ChangePage(this, 1);
            }
        }

        /// <summary>
        /// Raises -1; the button is disabled on page 1, so this is never sent from there.
        /// </summary>
        private void _prevPageButton_Click(object sender, EventArgs e)
        {
            if (this.ChangePage != null)
            {
                this.ChangePage(this, -1);
            }
        }
    }

    /// <summary>
    /// モーター詳細(Center2017_ENX0)の2ページ目: エラー5(ビット7,6)、エラー6、ワーニング。
    /// </summary>
    public class MotorDetailParameter2017Enx0Page2 : MotorDetailParameter2017
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorDetailParameter2017Enx0Page2()
            : base(Page2Items(
                new Item(rs => rs.MotorDetail2018PowerMonitoringCircuitError, "Er5", 7),
                new Item(rs => rs.MotorDetail2018WabError, "Er5", 6)), 2)
        {
        }
    }

    /// <summary>
    /// モーター詳細(Center2017_GX0)の2ページ目: エラー5(ビット7～4)、エラー6、ワーニング。
    /// </summary>
    public class MotorDetailParameter2017Gx0Page2 : MotorDetailParameter2017
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorDetailParameter2017Gx0Page2()
            : base(Page2Items(
                new Item(rs => rs.MotorDetail2018PowerMonitoringCircuitError, "Er5", 7),
                new Item(rs => rs.MotorDetail2018WabError, "Er5", 6),
                new Item(rs => rs.MotorDetail2018WdtError, "Er5", 5),
                new Item(rs => rs.MotorDetail2018SequenceError, "Er5", 4)), 2)
        {
        }
    }
}
