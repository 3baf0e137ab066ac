/*
 * A nine-step checklist panel for the battery. Its title and clear-button tooltip come from the
 * main-form string resources. The list is enabled only while a connected battery is reported.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    /// <summary>
    /// バッテリ専用点検クラス
    /// </summary>
    public class BatteryCheck : MachineCheckRows
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BatteryCheck()
            : base(9)
        {
            this.Name = "BatteryCheck";
        }

        protected override string Title
        {
            // Resources are read on each access, and the base class reads this once during Load.
            get { return ResourceFactory.GetMainFormStringManager().CreateCommon().Battery; }
        }

        protected override string ClearToolTip
        {
            get { return ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTooltipBatteryClear; }
        }

        /// <summary>
        /// A null Manager counts as not connected.
        /// </summary>
        protected override bool IsConnect()
        {
            // Short-circuits, so IsConnectBattery is read only when a Manager exists.
            return this.Manager != null && this.Manager.IsConnectBattery;
        }
    }
}
