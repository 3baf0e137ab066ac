/*
 * Tests the device panels through MainWindow. A test connects, optionally runs the diagnosis
 * check, and then sends ChangeDevice requests. After each request it inspects the manager's main
 * panel, its tab type, the action panel's type and the labels on the selected tab. Checked always
 * runs the diagnosis first; the test for panels that refuse a device connects without it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Action;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting;
using Lorvolin.Framework.View.Implement.Parts.Lamp;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 2: the device panels. The machine panel's ChangeDevice request (as ConnectManager and MotorPanel raise it
    /// through MediaBrowserMain.OnLoadingAction) switches the main panel and its tab; the panel shows what the
    /// diagnosis check read from the stand-in.
    /// </summary>
    public class DevicePanelTests
    {
        /// <summary>Connects and runs the diagnosis check (DiagnosisStart, as the diagnosis panel's start raises it).</summary>
        private static MainWindow Checked(MaintenanceMakerType makerType = MaintenanceMakerType.Company)
        {
            // The maker type picks which tabs the panels offer, so each test names the one it
            // needs.
            var w = new MainWindow(makerType);
            Assert.True(w.Connect());
            // Act returns the event, whose Data carries the check's result.
            var e = w.Act(RequestEventType.DiagnosisStart, new ResultParameter(ResultParamType.Success, DateTime.Now));
            Assert.Equal(ResultParamType.Success, ((ResultParameter)e.Data).Parameter);
            return w;
        }

        private static Control Show(MainWindow w, RequestEventType type)
        {
            // DoEvents runs the UI work queued by the request before the test reads MainPanel.
            w.Form.OnLoadingAction(new RequestEventArgs(RequestEventType.ChangeDevice, new MachineChangeParameter(type, false)));
            Application.DoEvents();
            return (Control)w.Manager.MainPanel;
        }

        private static ActionPanel Action(MainWindow w)
        {
            return (ActionPanel)w.Manager.ActionPanel;
        }

        private static Control Find(Control root, string name)
        {
            // The search includes nested controls and gives null when no control has the name.
            return root.Controls.Find(name, true).FirstOrDefault();
        }

        private static string Shown(Control panel, string name)
        {
            // the label on the panel's selected tab
            TabControl tabs = panel.Controls.Find("_tabControl", false).OfType<TabControl>().Single();
            Control label = Find(tabs.SelectedTab, name);
            // A label missing from the selected tab gives null, not an exception.
            return label == null ? null : label.Text;
        }

        [Fact]
        public void ControlPanelShowsTheControlUnitOnEachTabOnceTheCheckHasRead()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                // before the diagnosis check the status tab shows nothing read
                Assert.NotEqual("74565", Shown(Show(w, RequestEventType.ControlDevice), "labelValueSerialNo"));
                // the check runs from the diagnosis panel
                Show(w, RequestEventType.ComputerDevice);
                w.Act(RequestEventType.DiagnosisStart, new ResultParameter(ResultParamType.Success, DateTime.Now));
                // The mode name is spelled as the enum declares it.
                Assert.Equal(ApplicationMode.DignosisComplete, w.Manager.ApplicationMode);

                // Each tuple holds the request, the expected tab, the serial-number label on that
                // tab (null for the parameter tab, which is not checked) and the expected action
                // panel type.
                foreach (var c in new[] { Tuple.Create(RequestEventType.ControlDeviceCommon, CtrlPartsTabTypeIndex.Common, "labelValueSerialNo", MachineType.Control),
                                          Tuple.Create(RequestEventType.ControlDeviceSetting, CtrlPartsTabTypeIndex.Setting, "_labelValueSerialNo", MachineType.ControlSetting),
                                          Tuple.Create(RequestEventType.ControlDeviceParameter, CtrlPartsTabTypeIndex.Parameter, (string)null, MachineType.ControlParameter) })
                {
                    var panel = Assert.IsType<ControlPartsPanel>(Show(w, c.Item1));
                    Assert.Equal(MachineType.Control, w.Manager.MachineType);
                    Assert.Equal(c.Item2, panel.TabType);
                    Assert.Equal(c.Item4, Action(w).Type);
                    // 74565 is 0x012345: 1 × 65536 + 0x23 × 256 + 0x45 = 65536 + 8960 + 69.
                    if (c.Item3 != null)
                    {
                        // the stand-in's serial bytes 01 23 45
                        Assert.Equal("74565", Shown(panel, c.Item3));
                    }
                }
                Show(w, RequestEventType.ComputerDevice);
                Assert.Equal(MachineType.Computer, w.Manager.MachineType);
                Assert.Equal(MachineType.Computer, Action(w).Type);
                // The first child of the form's _mainPanel must be the diagnosis panel once more.
                Assert.IsType<DiagnosisPanel>(Find(w.Form, "_mainPanel").Controls[0]);
                // the diagnosis panel is the Manager's main panel again, not the control panel before it
                Assert.IsType<DiagnosisPanel>(w.Manager.MainPanel);
            }
        }

        [Fact]
        public void ControlPanelWithoutTheParameterTabSelectsTheHandSwitchTab()
        {
            using (var w = Checked(MaintenanceMakerType.Store))
            {
                // a store's LED display: the control panel has no parameter tab, only the status and hand-switch tabs
                w.IniUtil.AddData(IniFileDefine.CONTROLPARTS_SECTION_NAME, IniFileDefine.CONTROLPARTS_KEY_NAME_CONTROL_APPARATUS, ((uint)ControlApparatusType.LedSwitch).ToString());
                var panel = Assert.IsType<ControlPartsPanel>(Show(w, RequestEventType.ControlDevice));
                // With LedSwitch set, the manager reports no control setting panel.
                Assert.False(w.Manager.IsControlSettingPanel);
                Show(w, RequestEventType.ControlDeviceSetting);
                Assert.Equal(CtrlPartsTabTypeIndex.Setting, panel.TabType);
                // The setting request selects the hand-switch page, _subTabPage.
                Assert.Equal("_subTabPage", ((TabControl)Find(panel, "_tabControl")).SelectedTab.Name);
            }
        }

        [Fact]
        public void MotorPanelShowsTheMotorAndItsPastErrorOnEachPage()
        {
            using (var w = Checked())
            {
                var panel = Assert.IsType<MotorPanel>(Show(w, RequestEventType.MotorDevice));
                Assert.Equal(MotorTabTypeIndex.Common, panel.TabType);
                Assert.Equal(MachineType.Motor, Action(w).Type);
                // the stand-in's version data (03.02), on the common page and on its PCT page
                Assert.Equal("01-02-03-7D52-0116-040F-00FF", Shown(panel, "_labelValueSoftVersion"));
                // its production date (block 0) and total distance (block 15: 3125.0 km, in the display's miles)
                Assert.Equal(new DateTime(2016, 4, 15).ToString("d"), Shown(panel, "_labelValueProductionDate"));
                // 3125.0 km × 0.621371 ≈ 1941.78, shown to one decimal as 1941.8.
                Assert.Equal("1941.8", Shown(panel, "_labelValueTotalDistance"));
                ((MotorCenterParameterSwitch)Find(panel, "MotorCenterParameterSwitch")).TabType = MotorTabTypeIndex.PctCommon;
                Assert.Equal(MachineType.MotorPCT, Action(w).Type);
                Assert.Equal("01-02-03-7D52-0116-040F-00FF", Shown(panel, "_labelValueSoftVersion"));

                // The detail pages' lamps follow the real error codes read (03.17: torque sensor
                // initialisation error in the first older entry only)
                Assert.Same(panel, Show(w, RequestEventType.MotorDeviceDetail));
                Assert.Equal(MotorTabTypeIndex.Detail, panel.TabType);
                Assert.Equal(MachineType.MotorDetail, Action(w).Type);
                // The cast fails if the name does not belong to a Lamp.
                Func<string, bool> lit = name => ((Lamp)Find(panel, name)).Light;
                Assert.True(lit("_lampTorqueSensorInitErrorOld1"));
                Assert.False(lit("_lampTorqueSensorInitErrorNow"));
                Assert.False(lit("_lampParameterErrorOld1"));
                var detail = (MotorDetailParameterSwitch)Find(panel, "MotorDetailParameterSwitch");
                detail.TabType = MotorTabTypeIndex.PctDetail;
                Assert.Equal(MachineType.MotorDetailPCT, Action(w).Type);
                // On the PCT detail page the function panel's first child is
                // MotorDetailRealParameter, and its lamps show the same error codes.
                Assert.IsType<MotorDetailRealParameter>(Find(detail, "_functionPanel").Controls[0]);
                Assert.True(lit("_lampTorqueSensorInitErrorOld1"));
                detail.TabType = MotorTabTypeIndex.PctDetail2;
                Assert.Equal(MachineType.MotorDetailPCT_Page2, Action(w).Type);

                Show(w, RequestEventType.MotorDeviceSetting);
                Assert.Equal(MotorTabTypeIndex.Setting, panel.TabType);
                Assert.Equal(MachineType.MotorSetting, Action(w).Type);
                // Setting TabType on the motor panel itself switches to the torque diagnosis page
                // and its action type.
                panel.TabType = MotorTabTypeIndex.TorqueDiagnosis;
                Assert.Equal(MachineType.MotorTorqueSettingTest, Action(w).Type);
            }
        }

        [Fact]
        public void BatteryWithoutDiagnosisIsNotSelected()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                // With diagnosis support turned off, the battery request is ignored and the
                // machine panel stays on Computer.
                w.Manager.BatteryControl.IsDiagnosisSupported = false;
                Show(w, RequestEventType.BatteryDevice);
                Assert.Equal(MachineType.Computer, w.Manager.MachinePanel.MachineType);
            }
        }

        [Fact]
        public void ControlUnitThatCannotBeDiagnosedLeavesTheMotorSelected()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                Show(w, RequestEventType.MotorDevice);
                // a CAN unit (by its setting) is refused with a warning
                w.IniUtil.AddData("ControlParts", "ControlApparatus", unchecked((int)ControlApparatusType.CanFit).ToString());
                Show(w, RequestEventType.ControlDevice);
                // The refused request leaves the machine panel on Motor, the device selected
                // before it.
                Assert.Equal(MachineType.Motor, w.Manager.MachinePanel.MachineType);
            }
        }

        [Fact]
        public void BatteryPanelShowsTheBatteryOnEachTab()
        {
            using (var w = Checked(MaintenanceMakerType.Maintenance))
            {
                var panel = Assert.IsType<BatteryPanel>(Show(w, RequestEventType.BatteryDevice));
                Assert.Equal(MachineType.Battery, w.Manager.MachineType);
                // the stand-in's pack number 12 34
                Assert.Equal("4660", Shown(panel, "_labelValuePackNo"));
                // the all-data record: cell temperature 1 (+128) and pack voltage
                Assert.Equal("25", Shown(panel, "_labelValueCellTemperature1"));
                // Pack number 0x1234 = 18 × 256 + 52 = 4660.
                Assert.Equal("39800", Shown(panel, "_labelValuePackVolt"));
                foreach (var c in new[] { Tuple.Create(RequestEventType.BatteryDeviceDetailMain, BatteryTabTypeIndex.DetailMain),
                                          Tuple.Create(RequestEventType.BatteryDeviceDetailSub, BatteryTabTypeIndex.DetailSub),
                                          Tuple.Create(RequestEventType.BatteryDeviceGraph, BatteryTabTypeIndex.Graph),
                                          Tuple.Create(RequestEventType.BatteryDeviceCommon, BatteryTabTypeIndex.Common) })
                {
                    // Each tab request reuses the same battery panel and only switches its tab.
                    Assert.Same(panel, Show(w, c.Item1));
                    Assert.Equal(c.Item2, panel.TabType);
                    // the graph panel's chart is not implemented by Mono (Chart.BeginInit throws): its tab stays empty here
                    TabControl tabs = (TabControl)Find(panel, "_tabControl");
                    // The graph tab is the only one allowed to have no controls.
                    Assert.True(c.Item2 == BatteryTabTypeIndex.Graph || tabs.SelectedTab.Controls.Count > 0, c.Item2.ToString());
                }
            }
        }
    }
}
