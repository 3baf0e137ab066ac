/*
 * Switches a single fill-docked inner panel between a waiting view, a loading view and a connected
 * view according to request events, and passes every event on to those child views. The three
 * children are created once in the Load handler with the panel's Manager and kept in a list.
 * UpdateFunction first unwraps connection results to choose the view, then forwards the same event
 * to each child. The last requested status is remembered, so a repeated status changes nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Common.Control;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Common
{
    public partial class CommonPanel : UserControl, ICommonPanel, IBaseFunction
    {
        //**********************
        // 描画用コントロール
        //**********************
        private WaitControl _waitControl = null;
        private LoadingControl _loadingControl = null;
        private ConnectControl _connectControl = null;
        //**********************
        // マネージャ
        //**********************
        private List<IBaseFunction> _lstControl = null;

        //**********************
        // プロパティ
        //**********************
        public RequestEventType LoadingType { get; private set; }
        /// <summary>
        /// Manager is read in the Load handler and in UpdateConnectPanel, so it must be assigned
        /// before the control loads; each child receives the value it holds at that moment.
        /// </summary>
        public FunctionManager Manager { get; set; }

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommonPanel()
        {
            //コンポーネント初期化
            InitializeComponent();

            //各プロパティの初期化
            LoadingType = RequestEventType.Undefined;
            // Filled in the Load handler in the order wait, loading, connect, which is also the
            // order in which UpdateFunction forwards events.
            _lstControl = new List<IBaseFunction>();
        }

        //**********************
        // 	フォームロード
        //  - 初期化
        //**********************
        private void CommonPanel_Load(object sender, System.EventArgs e)
        {
            //待機画面を生成
            if (_waitControl == null)
            {
                // Each child is created only while its field is null, so a repeated Load event
                // adds no duplicates to the list.
                _waitControl = new WaitControl(this.Manager);
                _waitControl.Dock = DockStyle.Fill;
                //リストに追加
                _lstControl.Add(_waitControl);
            }
            //ローディング画面を生成
            if (_loadingControl == null)
            {
                _loadingControl = new LoadingControl(this.Manager);
                _loadingControl.Dock = DockStyle.Fill;
                //リストに追加
                _lstControl.Add(_loadingControl);
            }
            //接続済み画面を生成
            if (_connectControl == null)
            {
                _connectControl = new ConnectControl(this.Manager);
				_connectControl.Dock = DockStyle.Fill;
                //リストに追加
                _lstControl.Add(_connectControl);
            }

        }
        #endregion

        #region 画面要素更新
        //**********************
        // メイン画面の変更
        //**********************
        public void UpdateMainPanel(RequestEventType status, ResultParamType result, ConnectionResultParameter param)
        {
            // Compares against the status as requested, before the remapping below, so a second
            // Connected from a computer returns here and the wait screen stays.
            if (LoadingType == status)
            {
                return; 
            }

            LoadingType = status; 

            // Example: status Connected with MachineType Computer records Connected but shows the
            // wait control; param must be non-null here, which UpdateFunction ensures before
            // calling.
            if (status == RequestEventType.Connected && param.MachineType == MachineType.Computer)
            {
                status = RequestEventType.ConnectWait;
            }


            // The child is sized to the inner panel before it replaces whatever was shown, so it
            // fills the panel at once.
            var mainSize = _mainPanel.Size;  

            // Statuses other than these three cases only update LoadingType and leave the shown
            // view unchanged; the children used here exist only after the Load handler has run.
            switch (status)
            {
                //-------------------
                // 待機画面
                //-------------------
                case RequestEventType.ConnectWait:
                    _waitControl.Size = mainSize;
                    _mainPanel.Controls.Clear();
					_mainPanel.Controls.Add(_waitControl);
                    break;
                //-------------------
                // 検査中
                //-------------------
                case RequestEventType.ConnectLoading:
                    _loadingControl.Size = mainSize;
                    _mainPanel.Controls.Clear();
					_mainPanel.Controls.Add(_loadingControl);
                    break;
                //-------------------
                // 結果表示
                //-------------------
                case RequestEventType.Connected:
                    UpdateConnectPanel();
                     break;
            }
        }
        #endregion

        #region 接続画面更新
        //**********************
        // 接続のみ画面を更新する(装置種別によって表示を分ける)
        //**********************
        private void UpdateConnectPanel()
        {
			var appType = this.Manager.ApplicationType;
			// For this application type the panel is left empty once connected and after a log
			// load.
			if (appType == ApplicationType.MotorPeripheralLength)
			{
				//計測中・計測後画面は、なにも表示しない　　
				_mainPanel.Controls.Clear();
				return;
			}	

			//接続済　as default
            //表示するパネルのサイズ
            var mainsize = _mainPanel.Size;
            _connectControl.Size = mainsize;
            _mainPanel.Controls.Clear();
            _mainPanel.Controls.Add(_connectControl);
        }
        #endregion

        #region 機能別イベント処理一括処理
        /// <summary>
        /// 機能別イベント処理一括処理
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            //自身の更新が必要な場合
            if(e.EventType == RequestEventType.ConnectWait || 
               e.EventType == RequestEventType.ConnectLoading ||
               e.EventType == RequestEventType.Connected )
            {
                //接続状態取得
                var result = e.Data as ResultParameter;
                // If either cast fails the view is not changed, but the event is still forwarded
                // to the children below.
                if (result != null)
                {
                    //機種種別取得
                    var data = result.Value as ConnectionResultParameter;
                    if (data != null)
                    {
                        //メインパネル更新
                        UpdateMainPanel(e.EventType, result.Parameter, data);
                    }
                }
            }
            //ログ読みだし完了時
            else if(e.EventType == RequestEventType.LogLoad)
            {
                // Runs whatever LoadingType is, so the connected view (or an empty panel) replaces
                // any current view without changing LoadingType.
                UpdateConnectPanel();
            }

            // Every event, handled above or not, reaches each child in list order with the same
            // ref argument, so a child sees any change made to it by a child before it.
            foreach(IBaseFunction iObj in _lstControl)
            {
                iObj.UpdateFunction(sender, ref e);
            }

        }
        #endregion
    }
}
