/*
 * Opens the block compare tool, selects Block14Center2013 and fills its two private text boxes
 * with hex dumps that differ in one byte. It then calls the private compare handler and checks the
 * result list. Private fields and the handler are reached by reflection, and a timer closes any
 * modal box the comparison opens.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Factory;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>Job 18: the block compare tool (FormFactory.CreateToolMainForm) lists a block's values side by side.</summary>
    public class BlockCompareToolTests
    {
        private static T Field<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a renamed field fails here with
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ToolMarksTheValueThatDiffersBetweenTwoDumps()
        {
            using (Form tool = FormFactory.CreateToolMainForm(0))
            {
                var combo = Field<ComboBox>(tool, "_blockTypeComboBox");
                combo.SelectedIndex = combo.Items.IndexOf("Block14Center2013");
                byte[] left = new byte[128];
                byte[] right = new byte[128];
                // Two 128-byte dumps, all zero except byte 0 of the right one, written as
                // space-separated two-digit hex.
                right[0] = 0x05;
                Field<TextBox>(tool, "_leftTextBox").Text = string.Join(" ", left.Select(b => b.ToString("X2")));
                Field<TextBox>(tool, "_rightTextBox").Text = string.Join(" ", right.Select(b => b.ToString("X2")));

                // A refused dump opens the program's message box: answered, so the test fails rather than waits.
                var answer = new Timer { Interval = 200 };
                // The Windows Forms timer ticks on the UI thread while a modal box runs its
                // message loop. Every modal form other than the tool is closed with OK.
                answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) { if (f != tool && f.Modal) { f.DialogResult = DialogResult.OK; } } };
                answer.Start();
                // The click handler is invoked with null sender and event arguments.
                tool.GetType().GetMethod("_compareButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tool, new object[] { null, null });

                answer.Dispose();
                var items = Field<ListView>(tool, "_resultListView").Items.Cast<ListViewItem>().ToList();
                Assert.NotEmpty(items);
                // Only the row for byte 0 may differ between the two value columns, and that row
                // must be coloured red.
                var differing = items.Where(i => i.SubItems[1].Text != i.SubItems[2].Text).ToList();
                Assert.Single(differing);
                Assert.Equal(System.Drawing.Color.Red, differing[0].ForeColor);
            }
        }
    }
}
