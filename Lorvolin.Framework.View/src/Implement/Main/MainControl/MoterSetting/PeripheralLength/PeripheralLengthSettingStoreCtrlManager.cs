/*
 * Adapts the peripheral-length setting control manager to store mode. Each of the four overridden
 * int properties maps to the Store-suffixed field of the same name on Manager.MotorControl, so
 * base-class code that uses these properties reads and writes store-mode values. The constructor
 * adds no setup of its own and only passes its arguments to the base.
 */
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength
{
    /// <summary>
	/// 周長、モータリトラクス、格納エリア設定（格納モード）画面コントロールの制御管理クラス
	/// </summary>
	public class PeripheralLengthSettingStoreCtrlManager : PeripheralLengthSettingCtrlManager
    {

        /// <summary>
        /// モータ専用ライト36VのtextBoxに対応するModel値
        /// </summary>
        protected override int MtUsrMotorLight36V
        {
            get
            {
                // Reads from the MotorControl model held by Manager, not from a local copy, so the
                // value shown is whatever the model currently holds.
                return this.Manager.MotorControl.PLUsrMotorLight36VStore;
            }
            set
            {
                // Assigns the value as given, with no range check or conversion in this class.
                this.Manager.MotorControl.PLUsrMotorLight36VStore = value;
            }
        }

        /// <summary>
        /// モータ専用ライト6VのtextBoxに対応するModel値
        /// </summary>
        protected override int MtUsrMotorLight6V
        {
            get
            {
                // Same model-backed pattern as the 36V light, but on the 6V store field.
                return this.Manager.MotorControl.PLUsrMotorLight6VStore;
            }
            set
            {
                this.Manager.MotorControl.PLUsrMotorLight6VStore = value;
            }
        }

        /// <summary>
        /// モータPOWERONランプのtextBoxに対応するModel値
        /// </summary>
        protected override int MtUsrMotorPowerOnLight
        {
            get
            {
                return this.Manager.MotorControl.PLUsrMotorPowerOnLightStore;
            }
            set
            {
                // Writes go straight to the model, so the change is visible to any other reader of
                // MotorControl.
                this.Manager.MotorControl.PLUsrMotorPowerOnLightStore = value;
            }
        }

        /// <summary>
        /// モータDI2のtextBoxに対応するModel値
        /// </summary>
        protected override int MtUsrMotorDi2
        {
            get
            {
                return this.Manager.MotorControl.PLUsrMotorDi2Store;
            }
            set
            {
                // The DI2 value is stored unchanged, like the other three properties.
                this.Manager.MotorControl.PLUsrMotorDi2Store = value;
            }
        }

        #region コンストラクタ


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="targetUI">メイン画面対象UI</param>
        /// <param name="viewMode">表示種別</param>
        public PeripheralLengthSettingStoreCtrlManager(Control targetUI, PeripheralLengthViewMode viewMode)
            : base(targetUI, viewMode)
        {
        }
        #endregion
    }
}
