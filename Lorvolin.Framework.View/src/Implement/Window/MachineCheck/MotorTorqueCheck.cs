using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    /// <summary>
    /// トルクセンサ専用点検クラス
    /// </summary>
    public class MotorTorqueCheck : MachineCheckRows
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorTorqueCheck()
            : base(8)
        {
            this.Name = "MotorTorqueCheck";
        }

        protected override string Title
        {
            get { return ResourceFactory.GetMainFormStringManager().CreateCommon().MotorToruque; }
        }

        protected override string ClearToolTip
        {
            get { return ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTooltipMotorClear; }
        }

        /// <summary>
        /// A null Manager counts as not connected.
        /// </summary>
        protected override bool IsConnect()
        {
            return this.Manager != null && this.Manager.IsConnectMotorWithVersionError;
        }

        /// <summary>
        /// A motor reported with a version error still enables the list.
        /// </summary>
        protected override bool IsVersionError()
        {
            return (Manager.ConnectMachine & MachineType.MotorVersionError) != 0;
        }
    }
}
