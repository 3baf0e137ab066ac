/*
 * Builds the performance graph panel from the manager's battery data, and on Korean locales
 * adjusts its fonts. The Load event calls InitializeResource. InitializePanel reads the month
 * limits, the mode and the raw values from Manager.BatteryControl, turns them into a nullable
 * per-month list, resets the graph axis and then passes the list to the graph. It adds the
 * degradation rate and the current month only for a connected battery in a finished diagnosis or
 * history view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Implement.Parts.Graph;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using System;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.BatterySetting
{
    /// <summary>
    /// Performance graph display panel
    /// </summary>
    public partial class BatteryGraphPanel : UserControl, IBatteryPanel
    {
        #region field
        /// <summary>
        /// Passed with the maximum month count to InitBatteryGraph on every InitializePanel call.
        /// </summary>
        private const int xAxisInterval = 5;
        private FontUtil _fontUtil;
        #endregion


        #region Property
        /// <summary>
        /// Function manager
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion

        #region constructor
        /// <summary>
        /// Constructor initializes
        /// </summary>
        public BatteryGraphPanel()
        {
            InitializeComponent();
        }
        #endregion

        #region public method
        /// <summary>
        /// Load event  
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BatteryPanel_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception from resource setup is swallowed here as well, so a font failure
                // leaves the designer fonts in place.
                InitializeResource();
            }catch
            { }
        }


        /// <summary>
        /// font resource setting 
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                int lcid = ResourceFactory.GetApplicationLcid();
                // Only Korean LCIDs get the font adjustment; other locales keep the designer
                // fonts.
                if (ResourceFactory.IsKoreanLCID(lcid))
                {
                    // Created once and reused on later calls.
                    if (_fontUtil == null)
                    {
                        _fontUtil = new FontUtil(this);
                    }
                    _fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Call Initialization 
        /// </summary>   
        public void InitializePanel()
        {
            // Manager and its BatteryControl must be set before this is called; neither is checked
            // for null here.
            int maxMonth = this.Manager.BatteryControl.GrTotalMonthsMax;
            int endMonth = this.Manager.BatteryControl.GrTotalMonthsEnd;
            //prepare data
            List<int?> list = new List<int?>();
            // When GrData is null the list stays empty, and the count check below returns after
            // the axis is reset.
            if (this.Manager.BatteryControl.GrData != null)
            {
                if (BatteryGraphMode.EveryMonth == this.Manager.BatteryControl.GrMode)
                {
                    // Every-month mode adds one list entry per byte of GrData.
                    foreach (byte value in this.Manager.BatteryControl.GrData)
                    {
                        list.Add(value);
                    }
                }
                else
                {
                    // Other modes use only the first two values, as endpoints with endMonth - 1
                    // gaps between them. With endMonth 3 this gives [d0, null, null, d1].
                    list.Add(this.Manager.BatteryControl.GrData[0]);
                    for (int i = 1; i < endMonth; i++)
                    {
                        list.Add(null);
                    }
                    list.Add(this.Manager.BatteryControl.GrData[1]);
                }
            }
            // The axis is reset before the count check, so the range is set even when no data is
            // drawn.
            _batteryGraph.InitBatteryGraph(maxMonth, xAxisInterval);// create battery graph range
            // Exactly endMonth + 1 points, for months 0 through endMonth, are required.
            if (list.Count != (endMonth + 1))
            {
                return;
            }
            if ((this.Manager.IsConnectBattery) &&
                (   this.Manager.ApplicationMode == ApplicationMode.DignosisComplete ||
                    this.Manager.ApplicationMode == ApplicationMode.DignosisFailed ||
                    this.Manager.ApplicationMode == ApplicationMode.History))
            {
                // A value of -1 marks a missing value, the same as in the branch without battery
                // data.
                int degradeValue = -1;
                int currentMonth = -1;
                Implement.Main.Manager.BatteryControl util = this.Manager.BatteryControl;
                if (util != null)
                {
                    try
                    {
                        degradeValue = util.GetDegradationRateValue(0);
                        currentMonth = (int)util.GetTotalMonthsValue(this.Manager.DiagnosisManager.DignosisCheckTime);
                    }
                    catch
                    {
                        // A failure in either lookup resets both values, so they are never set one
                        // without the other.
                        degradeValue = -1;
                        currentMonth = -1;
                    }
                }
                _batteryGraph.SetBatteryData(list.ToArray(), endMonth, degradeValue, currentMonth);//has battery data
            }
            else
            {
                _batteryGraph.SetBatteryData(list.ToArray(), endMonth, -1, -1);//no battery data
            }
        }

        /// <summary>
        /// Exit process
        /// </summary>
        public void ClosePanel()
        {

        }

        /// <summary>
        /// Event processing 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RequestEventArgs</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }
        #endregion
    }
}
