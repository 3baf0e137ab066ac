using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Dialog;


using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 機能管理クラスです。
    /// </summary>
    public partial class FunctionManager : IDisposable
    {
        /// <summary>
        /// デリゲート定義
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private delegate bool FuncDelegate(ref RequestEventArgs e);

        #region 基本変数

        /// <summary>
        /// メインフォーム
        /// </summary>
        private Form _baseForm;

        /// <summary>
        /// IniStreamFileUtil
        /// </summary>
        private IniStreamFileUtil _iniUtil;

        /// <summary>
        /// 外部サービス
        /// </summary>
        private IExternalAppService _externalService;

        /// <summary>
        /// ConnectManager
        /// </summary>
        private ConnectManager _connectManager;

        /// <summary>
        /// LogManager
        /// </summary>
        private LogManager _logManager;
        
        /// <summary>
        /// DiagnosisManager
        /// </summary>
        private DiagnosisManager _diagnosisManager;

        /// <summary>
        /// HistoryManager
        /// </summary>
        private HistoryManager _historyManager;

        /// <summary>
        /// AllWebUpdate
        /// </summary>
        private AllWebUpdate _allWebUpdate;

        /// <summary>
        /// メソッドリスト
        /// </summary>
        private Dictionary<RequestEventType, FuncDelegate> _functionList;

        #endregion
    }
}
