/*
 * Checks the preview screen on its own. Hosted in a plain form, it scans as soon as it is shown
 * and builds a tree of machine, classes and drivers. It then fills its detail labels and file grid
 * from the selected node. Each test waits for the single scan-complete message before inspecting
 * the tree. Nodes are selected through the TreeView, so the control's own selection handling
 * updates the details.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DriverBackupApp.Controls;
using Xunit;

namespace DriverBackupApp.Tests
{
    public class PreviewUserControlTests
    {
        public PreviewUserControlTests()
        {
            Assert.NotNull(SampleMachine.Folder);
            // Program.Main reads the settings before any control is built.
            ConfigurationManager.ReadConfigFile();
        }

        /// <summary>Builds the control as FrmMain does, shows it and waits for its scan to end.</summary>
        static PreviewUserControl Scan(Ui p_Ui, List<int> p_Progress)
        {
            // There is no explicit scan call: the scan starts once the control sits in a shown
            // form, as it does inside FrmMain.
            Form l_Host = new Form();
            PreviewUserControl l_Preview = new PreviewUserControl();
            // Progress that would move the main window's bar is collected here instead.
            l_Preview.MainFrmProgressDelegateEvent += p => p_Progress.Add(p);
            l_Preview.Dock = DockStyle.Fill;
            l_Host.Controls.Add(l_Preview);
            l_Host.Show();
            // The scan-complete message is the first one raised, so waiting for one entry waits
            // for the scan to end.
            p_Ui.WaitFor(() => p_Ui.Shown.Count == 1);
            return l_Preview;
        }

        static TreeNode Node(PreviewUserControl p_Preview, string p_Text)
        {
            // Searches only two levels below the root, class nodes and then their drivers, and
            // returns the first match by text, so a class and a driver with the same text resolve
            // to the class.
            return p_Preview.treeViewDrivers.Nodes[0].Nodes.Cast<TreeNode>()
                .SelectMany(c => new[] { c }.Concat(c.Nodes.Cast<TreeNode>())).First(n => n.Text == p_Text);
        }

        [Fact]
        public void Scan_builds_the_tree_of_classes_and_drivers()
        {
            Ui.Run(ui =>
            {
                List<int> l_Progress = new List<int>();
                PreviewUserControl l_Preview = Scan(ui, l_Progress);

                Assert.Equal("PrinoVex Driver Viewer|" + Messages.SCAN_COMPLETE, ui.Shown.Single());
                Assert.Equal(100, l_Progress.Last());
                TreeNode l_Root = l_Preview.treeViewDrivers.Nodes.Cast<TreeNode>().Single();
                // The count of 3 is the two keyboard drivers plus the one network driver.
                Assert.Equal("SAMPLE-PC (Listed drivers : 3)", l_Root.Text);
                // A class node shows its default name when it has one, such as Keyboards for class
                // Keyboard, and the class name when the default is empty, as with Net.
                Assert.Equal(new[] { "Keyboards", "Net" }, l_Root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                TreeNode l_Keyboards = Node(l_Preview, "Keyboards");
                // The driver with an empty description is shown as "No description found", and
                // that node alone is red.
                Assert.Equal(new[] { "No description found", "Sample PS/2 Keyboard" }, l_Keyboards.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                Assert.Equal(Color.Red, Node(l_Preview, "No description found").ForeColor);
                Assert.Equal(Color.Black, Node(l_Preview, "Sample PS/2 Keyboard").ForeColor);
            });
        }

        [Fact]
        public void Selecting_a_driver_shows_its_details_and_files_and_a_class_its_count()
        {
            Ui.Run(ui =>
            {
                PreviewUserControl l_Preview = Scan(ui, new List<int>());
                DataGridView l_Grid = Ui.Find<DataGridView>(l_Preview, "dataGridViewDriverFiles");
                System.Func<string, string> l_Label = n => Ui.Find<Label>(l_Preview, n).Text;
                System.Func<IEnumerable<string>> l_Files = () => l_Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value);

                // Setting SelectedNode runs the control's selection handling as a click on the
                // node would.
                l_Preview.treeViewDrivers.SelectedNode = Node(l_Preview, "Sample PS/2 Keyboard");
                // The setup section joins the INF section with its extension: KbdSample_Inst plus
                // .NT.
                Assert.Equal(new[] { "Sample PS/2 Keyboard", "10.0.19041.1", "keyboard.inf", "6-21-2006", "Sample Keyboards Inc.", "Keyboard", "*PNP0303", "KbdSample_Inst.NT", "Yes" },
                    new[] { "lblDriverDescValue", "lblVersionValue", "lblInfFileValue", "lblDateValue", "lblProviderValue", "lblClassValue", "lblHardwareIdValue", "lblSetupSectionValue", "lblDigitalSignatureValue" }.Select(l_Label));
                // The engine lists six entries for this driver, with kbdsample.sys and
                // kbdhelper.dll each twice; the grid keeps the first of each, leaving four rows in
                // the order read, each paired with its type label.
                Assert.Equal(new[] { "keyboard.cat|catalog file ", "kbdsample.sys|system file", "kbdhelper.dll|Dynamically Linked Library", "kbdsetup.exe|executable file" },
                    l_Files());

                l_Preview.treeViewDrivers.SelectedNode = Node(l_Preview, "Sample Ethernet Adapter");
                // This driver has no signature; its six engine entries, with netsample.sys twice,
                // collapse to the five rows below.
                Assert.Equal("No", l_Label("lblDigitalSignatureValue"));
                // netextra.inf is both an included INF and one of the driver's files: it is listed once.
                Assert.Equal(new[] { "netsample.sys|system file", "netextra.inf|Setup Information file ", "netsample.dll|Dynamically Linked Library", "netsample.resources|resource file", "netextra.sys|system file" },
                    l_Files());

                l_Preview.treeViewDrivers.SelectedNode = Node(l_Preview, "Keyboards");
                // Selecting a class shows its driver count, two for Keyboards, and clears the
                // driver labels and grid left from the previous selection.
                Assert.Equal("2", l_Label("lblDriverCountValue"));
                Assert.True(Ui.Find<Label>(l_Preview, "lblDriverCount").Visible);
                Assert.Equal("", l_Label("lblDriverDescValue"));
                Assert.Empty(l_Grid.Rows);
            });
        }
    }
}
