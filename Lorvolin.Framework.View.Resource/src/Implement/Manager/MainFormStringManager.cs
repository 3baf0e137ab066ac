/*
 * Creates and caches the resource-reading objects for each area of the main form, and checks that
 * the main form's common resource carries the expected marker. Each Create method builds its
 * object on the first call and stores it in an instance field. Repeated calls on one manager
 * therefore return the same object, while a second manager gets its own set. The objects are
 * created lazily and independently of one another: calling CreateUnit, for example, does not build
 * the common-string reader. CheckResource goes through CreateCommon, so it also creates that
 * reader if it does not exist yet.
 */
namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
    using Lorvolin.Framework.View.Resource.Interface;
    using Lorvolin.Framework.View.Resource.Interface.MainForm;

    /// <summary>
    /// MainForm用文字列管理クラス
    /// </summary>
    internal class MainFormStringManager : BaseStringManager, IMainFormStringManager
    {
        /// <summary>
        /// 共通用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.CommonString _commonString;

        /// <summary>
        /// マシーンエリア用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.MachineAreaString _machineAreaString;

        /// <summary>
        /// コモンエリア用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.CommonAreaString _commonAreaString;

        /// <summary>
        /// メインエリア用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.MainAreaString _mainAreaString;

        /// <summary>
        /// アクションエリア用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.ActionAreaString _actionAreaString;

        /// <summary>
        /// 設定用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.SettingString _settingString;

        /// <summary>
        /// 単位用資源読み取りクラスのインスタンス
        /// </summary>
        private Implement.MainForm.UnitString _unitString;

        #region Create

        /// <summary>
        /// Common用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>Common用資源読み取りクラスのインスタンスを作成</returns>
        public ICommonString CreateCommon()
        {
            // Unlike CommonStringManager, whose cache is static, this field belongs to the
            // instance. Each MainFormStringManager therefore opens its own reader for
            // MainForm\CommonString.xml.
            if (null == this._commonString)
            {
                this._commonString = new Implement.MainForm.CommonString();
            }

            return this._commonString;
        }

        /// <summary>
        /// MachineArea用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>MachineArea用資源読み取りクラスのインスタンスを作成</returns>
        public IMachineAreaString CreateMachineArea()
        {
            if (null == this._machineAreaString)
            {
                this._machineAreaString = new Implement.MainForm.MachineAreaString();
            }

            return this._machineAreaString;
        }

        /// <summary>
        /// CommonArea用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>CommonArea用資源読み取りクラスのインスタンスを作成</returns>
        public ICommonAreaString CreateCommonArea()
        {
            if (null == this._commonAreaString)
            {
                // CommonAreaString creates its reader for MainForm\CommonAreaString.xml in its
                // constructor. The stored object is handed out through the ICommonAreaString
                // interface.
                this._commonAreaString = new Implement.MainForm.CommonAreaString();
            }

            return this._commonAreaString;
        }

        /// <summary>
        /// MainArea用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>MainArea用資源読み取りクラスのインスタンスを作成</returns>
        public IMainAreaString CreateMainArea()
        {
            if (null == this._mainAreaString)
            {
                this._mainAreaString = new Implement.MainForm.MainAreaString();
            }

            return this._mainAreaString;
        }

        /// <summary>
        /// ActionArea用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>ActionArea用資源読み取りクラスのインスタンスを作成</returns>
        public IActionAreaString CreateActionArea()
        {
            if (null == this._actionAreaString)
            {
                this._actionAreaString = new Implement.MainForm.ActionAreaString();
            }

            return this._actionAreaString;
        }

        /// <summary>
        /// Setting用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>Setting用資源読み取りクラスのインスタンスを作成</returns>
        public ISettingString CreateSetting()
        {
            if (null == this._settingString)
            {
                this._settingString = new Implement.MainForm.SettingString();
            }

            return this._settingString;
        }

        /// <summary>
        /// Unit用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>Unit用資源読み取りクラスのインスタンスを作成</returns>
        public IUnitString CreateUnit()
        {
            if (null == this._unitString)
            {
                // UnitString's constructor creates an XMLResourceReader for
                // MainForm\UnitString.xml, so that reader exists only after the first CreateUnit
                // call on this manager.
                this._unitString = new Implement.MainForm.UnitString();
            }

            return this._unitString;
        }

        #endregion Create

        /// <summary>
        /// 文字列チェック
        /// </summary>
        /// <returns>文字列が同じであればtrue</returns>
        public bool CheckResource()
        {
            ICommonString resourceString = CreateCommon();

            // Reads the ResourceCheck entry through the generic lookup.
            // BaseStringManager.CheckResource then compares it with "Maintenance" case-sensitively
            // and returns false on a mismatch or a null text.
            string text = resourceString.GetString("ResourceCheck");

            return CheckResource(text);
        }
    }
}
