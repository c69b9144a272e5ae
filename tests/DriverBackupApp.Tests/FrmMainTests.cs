/*
 * Drives the main window as a user would. It starts the window as the program does and clicks
 * toolbar buttons through their private fields. It then checks which screen fills the body panel,
 * the state of the toolbar and footer, and the dialogs raised. A scan runs on a background worker,
 * so tests wait for the Close button to become enabled before checking the results. Close swaps
 * the preview back for a fresh welcome screen, whose scan link must start the same scan again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DriverBackupApp.Controls;
using PrinoVex.UIFramework;
using Xunit;

namespace DriverBackupApp.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// Touching SampleMachine.Folder first has the sample machine ready before the window reads
        /// any drivers.
        /// </summary>
        public FrmMainTests()
        {
            Assert.NotNull(SampleMachine.Folder);
        }

        /// <summary>Starts the main window as Program.Main does, without its message loop.</summary>
        static FrmMain Start()
        {
            ConfigurationManager.ReadConfigFile();
            FrmMain l_Main = new FrmMain();
            // Show returns at once, unlike ShowDialog, so creating the handle and raising Load
            // happen here and the test body keeps running on the same thread.
            l_Main.Show();
            return l_Main;
        }

        static void Click(FrmMain p_Main, string p_Button)
        {
            Ui.Field<ToolStripButton>(p_Main, p_Button).PerformClick();
        }

        static Control Body(FrmMain p_Main)
        {
            // Single fails if the panel holds zero or several controls, so each check also proves
            // that the old screen was removed rather than covered.
            return Ui.Field<Panel>(p_Main, "pnlMainFrmBody").Controls.Cast<Control>().Single();
        }

        [Fact]
        public void Start_shows_the_titled_window_with_the_welcome_screen()
        {
            Ui.Run(ui =>
            {
                FrmMain l_Main = Start();

                Assert.Equal("PrinoVex Driver Viewer 1.0", l_Main.Text);
                WelCome l_Welcome = Assert.IsType<WelCome>(Body(l_Main));
                // The welcome screen's first link reads the same as the Scan button's tooltip, and
                // both captions come from Messages.
                Assert.Equal(new[] { "Scan for drivers", Messages.FIRST_LINK_TEXT, Messages.HELP_LINK_TEXT },
                    new[] { l_Welcome.FirstLink, l_Welcome.FirstLinkText, l_Welcome.SecondLinkText });
                Assert.True(Ui.Field<ToolStripButton>(l_Main, "toolStripBtnScan").Enabled);
                // Close starts disabled, as the designer sets it, and stays disabled until a scan
                // ends.
                Assert.False(Ui.Field<ToolStripButton>(l_Main, "toolStripBtnClose").Enabled);
                Assert.Empty(ui.Shown);
            });
        }

        [Fact]
        public void Scan_then_Close_returns_to_the_welcome_screen_whose_link_scans_again()
        {
            Ui.Run(ui =>
            {
                FrmMain l_Main = Start();
                ToolStripButton l_Scan = Ui.Field<ToolStripButton>(l_Main, "toolStripBtnScan");
                ToolStripButton l_Close = Ui.Field<ToolStripButton>(l_Main, "toolStripBtnClose");
                Control l_FirstWelcome = Body(l_Main);

                Click(l_Main, "toolStripBtnScan");
                // The click handler disables Scan and disposes the welcome screen at once, before
                // the worker finishes; only the later enabling of Close marks the end of the scan.
                Assert.False(l_Scan.Enabled);
                Assert.True(l_FirstWelcome.IsDisposed);
                ui.WaitFor(() => l_Close.Enabled);
                Assert.Equal("PrinoVex Driver Viewer|" + Messages.SCAN_COMPLETE, ui.Shown.Single());
                // The footer ends at full progress with the completed text.
                Assert.Equal(100, Ui.Field<ProgressBar>(l_Main, "progressBar").Value);
                Assert.Equal("100 %", Ui.Field<Label>(l_Main, "lblPercent").Text);
                Assert.Equal(Messages.COMPLETED, Ui.Field<Label>(l_Main, "lblCurrentDriverClass").Text);
                PreviewUserControl l_Preview = Assert.IsType<PreviewUserControl>(Body(l_Main));
                // Three listed drivers: two under Keyboards, one of them without a description,
                // and one under Net.
                Assert.Equal("SAMPLE-PC (Listed drivers : 3)", l_Preview.treeViewDrivers.Nodes[0].Text);

                Click(l_Main, "toolStripBtnClose");
                // The controls that leave the panel are disposed with their window handles.
                Assert.True(l_Preview.IsDisposed);
                LinkLabel l_ScanLink = Ui.Find<LinkLabel>(Assert.IsType<WelCome>(Body(l_Main)), "lnkFirst");
                // Close empties the progress bar and swaps the toolbar state back, so a new scan
                // starts from the beginning.
                Assert.Equal(0, Ui.Field<ProgressBar>(l_Main, "progressBar").Value);
                Assert.True(l_Scan.Enabled);
                Assert.False(l_Close.Enabled);

                // The welcome screen's scan link starts a scan as the toolbar button does.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(l_ScanLink, new object[] { new LinkLabelLinkClickedEventArgs(l_ScanLink.Links[0]) });
                ui.WaitFor(() => l_Close.Enabled);
                Assert.True(l_ScanLink.IsDisposed);
                // The second scan adds its own scan-complete message after the first.
                Assert.Equal(2, ui.Shown.Count);
                Assert.Equal("SAMPLE-PC (Listed drivers : 3)", Assert.IsType<PreviewUserControl>(Body(l_Main)).treeViewDrivers.Nodes[0].Text);
            });
        }

        [Fact]
        public void Help_hands_the_shipped_help_document_to_the_system_and_logs_its_refusal()
        {
            Ui.Run(ui =>
            {
                string l_Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriverBackupApp.log");
                FrmMain l_Main = Start();
                // Only log text written after this offset is read, so entries from earlier runs or
                // tests cannot satisfy the asserts.
                long l_Start = File.Exists(l_Log) ? new FileInfo(l_Log).Length : 0;

                Click(l_Main, "toolStripBtnHelp");

                // The help file exists next to the program, so the logged failure comes from
                // opening it, not from a missing file.
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.HelpFile)));
                // Debian's Mono refuses to shell-open a document; the handler logs that through log4net.
                using (FileStream l_Stream = new FileStream(l_Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The log is opened with FileShare.ReadWrite because the logger may still hold
                    // it open for writing; reading starts at the recorded offset.
                    l_Stream.Seek(l_Start, SeekOrigin.Begin);
                    string l_Text = new StreamReader(l_Stream).ReadToEnd();
                    // Both the handler's name and the failing call must appear in the logged
                    // error.
                    Assert.Contains("ERROR IN :toolStripBtnHelp_Click_1", l_Text);
                    Assert.Contains("Process.Start", l_Text);
                }
            });
        }

        [Fact]
        public void About_Us_shows_title_version_and_website()
        {
            Ui.Run(ui =>
            {
                FrmMain l_Main = Start();

                Click(l_Main, "toolStripBtnAboutUs");

                // About Us raises exactly one dialog, whose text holds the title, the version and
                // the site.
                string l_About = ui.Shown.Single();
                Assert.Contains("PrinoVex Driver Viewer", l_About);
                Assert.Contains("1.0", l_About);
                Assert.Contains("https://www.example.com", l_About);
            });
        }

        [Fact]
        public void Exit_asks_and_closes_only_on_yes()
        {
            Ui.Run(ui =>
            {
                FrmMain l_Main = Start();

                ui.Answer = DialogResult.No;
                Click(l_Main, "toolStripButtonExit");
                Assert.Equal("PrinoVex Driver Viewer|" + Messages.CLOSE_CONFIRM, ui.Shown.Single());
                // Answering No leaves the window shown and open.
                Assert.True(l_Main.Visible);

                ui.Answer = DialogResult.Yes;
                Click(l_Main, "toolStripButtonExit");
                // The Yes click adds only one prompt, so closing after Yes does not ask a second
                // time; closing this modeless form also disposes it.
                Assert.Equal(2, ui.Shown.Count);
                Assert.True(l_Main.IsDisposed);
            });
        }
    }
}
