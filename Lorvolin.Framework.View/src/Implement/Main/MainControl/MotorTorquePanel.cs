using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using System.Drawing;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    public class MotorTorquePanel : UserControl, IMotorTorquePanel
    {
        public event RequestEventHandler ActionEvent;
        private FunctionManager _manager;
        private FontUtil _fontUtil;
        private List<MotorTorqueTabTypeIndex> _lstMotorTabFunction;
        private MotorTorqueTabTypeIndex? _lastTabIdx = null;
        private List<TabPage> _createLstTabPage;
        private TorqueSetting _settingTorque;
        private TorqueSettingSensor _dignosis;

        public MotorTorqueTabTypeIndex TabType
        {
            get
            {
                try
                {
                    if (_lstMotorTabFunction != null)
                    {
                        return _lstMotorTabFunction[this._tabControl.SelectedIndex];
                    }
                }
                catch 
                {
                }

                return MotorTorqueTabTypeIndex.Common;
            }
            set
            {
                int idx = 0;
                foreach (MotorTorqueTabTypeIndex tabType in _lstMotorTabFunction)
                {
                    if (tabType == value)
                    {
                        break;
                    }
                    idx++;
                }

                this._tabControl.SelectedIndex = idx;
            }
        }

        public FunctionManager Manager
        {
            get
            {
                return _manager;
            }
            set
            {
                _manager = value;

                if (_settingTorque != null)
                {
                    this._settingTorque.Manager = _manager;
                }

                if (_dignosis != null)
                {
                    _dignosis.Manager = _manager;
                }
            }
        }

        public bool isLockTabChange { get; set; }

        public MotorTorquePanel()
        {
            InitializeComponent();

            _createLstTabPage = new List<TabPage>();
        }

        private void MotorTorquePanel_Load(object sender, EventArgs e)
        {
            try
            {
                //フォントを大きくする
                this._fontUtil = new FontUtil(this);
                this._fontUtil.SetLargeFont(this);

                //表示をセットして行く
                InitializeTabList();
            }
            catch
            {
            }
        }

        #region Tab制御

        /// <summary>
        /// Tabを切換
        /// </summary>
        private void _tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (this.isLockTabChange)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Tabインデックスが変更
        /// </summary>
        private void _tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_lastTabIdx != null)
            {
                //切換前のパネルを切る
                ClosePanel((MotorTorqueTabTypeIndex)this._lastTabIdx);
            }

            //表示中のパネルを初期化する
            InitPanel(this.TabType);

            _lastTabIdx = this.TabType;
        }

        #endregion

        /// <summary>
        /// FunctionUpdata
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            if (_settingTorque != null)
            {
                _settingTorque.UpdateFunction(sender, ref e);
            }

            if (_dignosis != null)
            {
                _dignosis.UpdateFunction(sender, ref e);
            }
        }

        /// <summary>
        /// パネル初期化
        /// </summary>
        private void InitializeTabList()
        {
            try
            {
                //メンテナンスツールのメーカータイプを取得する
                var makerType = this.Manager.MaintenanceMakerType;
                var motorEquipment = this.Manager.MotorApparatus;

                IMainAreaString mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                string str1 = mainString.MotorTorqueStatus;
                string str2 = mainString.MotorTorqueTest;

                //TAB文字を最大文字に合わせる
                int maxTabTxtLen = FormatUtil.GetMaximumTabLength(makerType, motorEquipment);

                //Tab情報
                this._createLstTabPage.Clear();
                this._tabControl.Controls.Clear();

                //Mainパネルを表示する
                this._tabControl.Controls.Add(this._mainTabPage);

                //TAB仕様を設定
                int lcid = ResourceFactory.GetApplicationLcid();
                this._tabControl.SetFixItemSize(ResourceFactory.IsKoreanLCID(lcid), 150, 30);

                this._lstMotorTabFunction = CreateFunctionTabList();
                foreach (MotorTorqueTabTypeIndex idx in this._lstMotorTabFunction)
                {
                    switch (idx)
                    {
                        case MotorTorqueTabTypeIndex.Common: //駆動部
                            {
                                this._mainTabPage.Text = FormatUtil.AddTextEndSpace(str1, maxTabTxtLen);
                                this.InitializeTabCommon(this._mainTabPage);
                            }
                            break;
                        case MotorTorqueTabTypeIndex.Dignosis: //判定
                            {
                                TabPage tp = this.CreateTabPage("_dignosisTorqueTab", FormatUtil.AddTextEndSpace(str2, maxTabTxtLen));
                                this.InitializeTabDignosis(tp);
                            }
                            break;
                    }
                }

                this.InitPanel(this.TabType);

                //最後のインデックスを格納
                _lastTabIdx = this.TabType;
            }
            catch 
            {
                //例外なし
#if RELEASE
#else
                throw;
#endif
            }
        }

        /// <summary>
        /// タブを作成
        /// </summary>
        private TabPage CreateTabPage(string tabName, string tabText)
        {
            try
            {
                TabPage tp = new TabPage();
                if (tp != null)
                {
                    tp.Name = tabName;
                    tp.Text = tabText;

                    tp.Padding = new System.Windows.Forms.Padding(3);
                    tp.UseVisualStyleBackColor = true;

                    //Tabについか
                    this._createLstTabPage.Add(tp);
                    this._tabControl.Controls.Add(tp);
                }

                return tp;
            }
            catch 
            {
                //例外なし
#if RELEASE
#else
                throw;
#endif
            }
            return null;
        }

        /// <summary>
        /// 機能毎のタブリストを作成
        /// </summary>
        private List<MotorTorqueTabTypeIndex> CreateFunctionTabList()
        {
            List<MotorTorqueTabTypeIndex> lstTabIndex = new List<MotorTorqueTabTypeIndex>()
            {
                MotorTorqueTabTypeIndex.Common, //駆動部
                MotorTorqueTabTypeIndex.Dignosis, //判定
            };

            return lstTabIndex;
        }

        /// <summary>
        /// タブ初期化の準備
        /// </summary>
        public void InitializeTabCommon(TabPage tabPage)
        {
            if (this._settingTorque != null)
            {
                return;
            }

            try
            {
                //初回のみ
                if (this._settingTorque == null)
                {
                    //親のサイズを参照する
                    Size size = this._mainTabPage.Size;
                    this._settingTorque = new TorqueSetting(this.Manager);
                    this._settingTorque.Dock = DockStyle.Fill;
                    this._settingTorque.Size = size;
                }

                tabPage.Controls.Add(this._settingTorque);
            }
            catch 
            {
                //例外なし
#if RELEASE
#else
                throw;
#endif
            }
        }
        /// <summary>
        /// タブ初期化の準備
        /// </summary>
        public void InitializeTabDignosis(TabPage tabPage)
        {
            try
            {
                if (this._dignosis == null)
                {
                    //親のサイズを参照する
                    Size size = this._mainTabPage.Size;
                    this._dignosis = new TorqueSettingSensor(this.Manager);
                    this._dignosis.Dock = DockStyle.Fill;
                    this._dignosis.Size = size;
                    this._dignosis.ActionEvent += new RequestEventHandler(OnMort);
                }
                tabPage.Controls.Add(this._dignosis);
            }
            catch 
            {
                //例外なし
#if RELEASE
#else
                throw;
#endif
            }
        }

        /// <summary>
        /// 画面の更新
        /// </summary>
        private void UpdateTab()
        {
            if (this.Manager == null)
            {
                return;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void InitializePanel()
        {
            this.InitPanel(this.TabType);

            this.UpdateTab();
        }

        /// <summary>
        /// クローズ
        /// </summary>
        public void ClosePanel()
        {
            this.ClosePanel((MotorTorqueTabTypeIndex)this.TabType);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitPanel(MotorTorqueTabTypeIndex index)
        {
            //使用するADR
            RequestEventType eventType = RequestEventType.MotorDevice;

            switch (index)
            {
                case MotorTorqueTabTypeIndex.Common: //駆動部
                    if (this._settingTorque != null)
                    {
                        this._settingTorque.InitializePanel();
                    }

                    //イベント通知
                    eventType = RequestEventType.MotorDeviceTorqueCommon;
                    break;
                case MotorTorqueTabTypeIndex.Dignosis:
                    if (this._dignosis != null)
                    {
                        this._dignosis.InitializePanel();
                    }
                    eventType = RequestEventType.MotorDeviceTorqueSettingTest;
                    break;
            }

            if (ActionEvent != null)
            {
                var ev = new RequestEventArgs(eventType);
                this.ActionEvent(this, ref ev);
            }
        }

        /// <summary>
        /// クローズ
        /// </summary>
        private void ClosePanel(MotorTorqueTabTypeIndex index)
        {
            switch (index)
            {
                case MotorTorqueTabTypeIndex.Common: //駆動部
                    if (this._settingTorque != null)
                    {
                        this._settingTorque.ClosePanel();
                    }
                    break;
                case MotorTorqueTabTypeIndex.Dignosis:
                    if (this._dignosis != null)
                    {
                        this._dignosis.ClosePanel();
                    }
                    break;
            }
        }

        private void OnMort(object sender, ref RequestEventArgs e)
        {
            switch (e.EventType)
            {
                case RequestEventType.TorqueTestStart:
                    this.isLockTabChange = true;
                    break;
                case RequestEventType.TorqueTestEnd:
                    this.isLockTabChange = false;
                    break;
            }

            if (this.ActionEvent != null)
            {
                this.ActionEvent(this, ref e);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Lorvolin.Framework.View.Parts.TabControl.ColorTabControl _tabControl;
        private System.Windows.Forms.TabPage _mainTabPage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._tabControl = new Lorvolin.Framework.View.Parts.TabControl.ColorTabControl();
            this._mainTabPage = new System.Windows.Forms.TabPage();
            this._tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.Controls.Add(this._mainTabPage);
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.FocusColor = System.Drawing.Color.FromArgb(255, 194, 57);
            this._tabControl.ItemSize = new System.Drawing.Size(30, 30);
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.Padding = new System.Drawing.Point(0, 0);
            this._tabControl.SelectColor = System.Drawing.Color.FromArgb(137, 173, 255);
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(777, 412);
            this._tabControl.TabBackColor = System.Drawing.Color.White;
            this._tabControl.TabIndex = 4;
            this._tabControl.TabNormalColor = System.Drawing.Color.White;
            this._tabControl.SelectedIndexChanged += new System.EventHandler(this._tabControl_SelectedIndexChanged);
            this._tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this._tabControl_Selecting);
            // 
            // _mainTabPage
            // 
            this._mainTabPage.Location = new System.Drawing.Point(4, 34);
            this._mainTabPage.Name = "_mainTabPage";
            this._mainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._mainTabPage.Size = new System.Drawing.Size(769, 374);
            this._mainTabPage.TabIndex = 0;
            this._mainTabPage.Text = "★駆動部";
            this._mainTabPage.UseVisualStyleBackColor = true;
            // 
            // MotorTorquePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this._tabControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorTorquePanel";
            this.Size = new System.Drawing.Size(777, 412);
            this.Load += new System.EventHandler(this.MotorTorquePanel_Load);
            this._tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
