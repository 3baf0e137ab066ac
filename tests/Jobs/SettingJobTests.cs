using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 8: the settings dialog (FunctionManager.OnSetting, SettingDialog) saves a changed value of
    /// each page on OK, where the program reads it back (FunctionManager's settings).
    /// </summary>
    public class SettingJobTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The check boxes and labels under the control that show no text.</summary>
        private static IEnumerable<string> Untitled(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if ((child is CheckBox || child is Label) && child.Text.Length == 0)
                {
                    yield return child.Name;
                }
                foreach (string name in Untitled(child))
                {
                    yield return name;
                }
            }
        }

        [Fact]
        public void SettingDialogSavesTheChangedValueOfEachPageOnOk()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                FunctionManager manager = window.Manager;
                bool history = manager.IsDignoisAfterUpdateMachineCheck;
                bool wheelLock = manager.IsWheelPerimeterLock;
                string company = "Company " + System.DateTime.Now.Ticks;
                var untitled = new List<string>();
                Exception failure = null;

                // The user at the dialog (in place of the fixture, which would answer it at once): opens
                // every page, changes one value on each page that has one (not the language, which would
                // switch the string tables of the whole run) and presses OK; any other dialog is answered OK.
                bool done = false;
                EventHandler user = (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        var dialog = form as SettingDialog;
                        if (dialog == null && form.Modal && form.Visible)
                        {
                            form.DialogResult = DialogResult.OK;
                        }
                        if (dialog == null || done || !dialog.Visible)
                        {
                            continue;
                        }
                        done = true;
                        try
                        {
                            var list = Field<ListBox>(dialog, "_listBox");
                            for (int i = 0; i < list.Items.Count; i++)
                            {
                                list.SelectedIndex = i;
                                untitled.AddRange(Untitled(dialog));
                            }
                            Field<CheckBox>(Field<object>(dialog, "_historyPanel"), "_historyUpdateMachineCheckBox").Checked = !history;
                            Field<TextBox>(Field<object>(dialog, "_printPanel"), "_textBox").Text = company;
                            object network = Field<object>(dialog, "_networkPanel");
                            Field<RadioButton>(network, "_radioButtonManual").Checked = true;
                            Field<RadioButton>(network, "_radioButtonProxy").Checked = true;
                            Field<TextBox>(network, "_textBoxAddress").Text = "127.0.0.1";
                            Field<TextBox>(network, "_textBoxPort").Text = "3128";
                            Field<TextBox>(Field<object>(dialog, "_customParamPanel"), "_settingFileTextBox").Text = "custom.prm";
                            Field<CheckBox>(Field<object>(dialog, "_lockPanel"), "_isWheelPerimeterLock").Checked = !wheelLock;
                            Field<Button>(dialog, "_okButton").PerformClick();
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        return;
                    }
                };
                var answering = Field<Timer>(window, "_keyRefuser");
                answering.Stop();
                Application.Idle += user;
                var result = window.Act(RequestEventType.Setting).Data as ResultParameter;
                Application.Idle -= user;
                answering.Start();
                Assert.Null(failure);
                // every page's check boxes and labels have their text from the string tables
                Assert.Empty(untitled);
                Assert.Equal(ResultParamType.Success, result.Parameter);

                Assert.Equal(!history, manager.IsDignoisAfterUpdateMachineCheck);
                Assert.Equal(company, manager.PrintCompanyName);
                Assert.Equal(UseProxyType.UsePoroxyServer, manager.ProxyType);
                Assert.Equal("127.0.0.1", manager.ProxyAddress);
                Assert.Equal("custom.prm", manager.SettingFilePath);
                Assert.Equal(!wheelLock, manager.IsWheelPerimeterLock);
            }
        }
    }
}
