/*
 * Runs the main window of a driver backup tool, which swaps a welcome control and a driver preview
 * control in and out of one body panel. The constructor sets up logging and configuration, shows a
 * splash window for three seconds, then shows the welcome control, whose two links call the scan
 * and help handlers. Scan builds a new preview control and subscribes to its two events, so that
 * control drives the form's progress bar and later hides it and enables Close. Close returns to
 * the welcome control, and closing the window asks for confirmation first. Most handlers catch
 * exceptions and log them rather than rethrowing.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using log4net;
using log4net.Config;
using System.Threading;
using System.Diagnostics;
using System.IO;

#endregion

namespace DriverBackupApp
{
    public partial class FrmMain : Form
    {
        #region VARIABLE DECLARATION

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListMainFrm;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Drivers;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.ToolStrip toolStripMainFrm;
        private System.Windows.Forms.ToolStripButton toolStripBtnScan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripBtnHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.Panel pnlMainFrmBody;
        private System.Windows.Forms.Label lblCurrentDriverClass;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.ToolStripButton toolStripBtnAboutUs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// Shared log4net logger, fetched by name in the constructor and used by every catch block
        /// that logs.
        /// </summary>
        public ILog m_CLogFile;
        PrinoVex.UIFramework.WelCome obj_Welcome;
        /// <summary>
        /// Null until Scan is first clicked; AddPreviewControl and the worker's DoWork dereference
        /// it, so both depend on the scan handler having run first.
        /// </summary>
        DriverBackupApp.Controls.PreviewUserControl obj_PreviewUserControl;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// The order matters: the designer controls must exist before the welcome control is placed
        /// in pnlMainFrmBody, and configuration is read before anything that uses
        /// ConfigurationManager values.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            m_CLogFile = LogManager.GetLogger(" ");
            
            // Loads log4net settings from the application's configuration, so messages sent
            // through m_CLogFile go to the configured appenders.
            XmlConfigurator.Configure();
            ConfigurationManager.ReadConfigFile();
            // Blocks the constructor for the splash delay, so the main form appears only after the
            // splash has closed.
            doSplash();
            LoadWelComeControl();
            
        }

        #endregion

        #region DISPOSE

        /// <summary>
        /// Disposes the designer's component container (image list, help provider, worker and
        /// similar) along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Also called from the Close button, so it must rebuild the welcome state from any earlier
        /// state: Close disabled, Scan enabled.
        /// </summary>
        private void LoadWelComeControl()
        {
            try
            {
                // Clearing the panel removes whichever control, welcome or preview, was shown
                // before. A new welcome control is built on every call.
                // The removed control is disposed first, so its window handles are freed.
                foreach (Control l_OldControl in this.pnlMainFrmBody.Controls.Cast<Control>().ToList())
                    l_OldControl.Dispose();
                this.pnlMainFrmBody.Controls.Clear();
                obj_Welcome = new PrinoVex.UIFramework.WelCome();
                obj_Welcome.Dock = DockStyle.Fill;
                this.toolStripBtnClose.Enabled = false;
                this.toolStripBtnScan.Enabled = true;
                obj_Welcome.Visible = true;
                // Link Text properties
                obj_Welcome.FirstLink = Messages.FIRST_LINK_NAME;
                obj_Welcome.FirstLinkText = Messages.FIRST_LINK_TEXT;
                obj_Welcome.SecondLinkText = Messages.HELP_LINK_TEXT;
                // The welcome control's product link runs the same handler as the Scan button, and
                // its help link runs the Help handler.
                obj_Welcome.SendProductLinkEvent += new PrinoVex.UIFramework.WelCome.SendEventHandler(toolStripBtnScan_Click);
                obj_Welcome.SendHelpLinkEvent += new PrinoVex.UIFramework.WelCome.SendEventHandler(toolStripBtnHelp_Click_1);
                // adding WelCome control to main form
                this.pnlMainFrmBody.Controls.Add(obj_Welcome);
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :LoadWelComeControl.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the splash synchronously on the UI thread before the message loop runs; any
        /// failure is swallowed without logging.
        /// </summary>
        private void doSplash()
        {
            try
            {
                Splash objSplash = new Splash();
                objSplash.Show();
                objSplash.Opacity = 1;
                // Update forces an immediate repaint, because no message loop is pumping while the
                // thread sleeps.
                objSplash.Update();
                // The splash stays up for 3000 ms, and the UI thread does nothing else during that
                // time.
                System.Threading.Thread.Sleep(3000);
                objSplash.Close();
            }
            catch (System.Exception)
            {               
            }
        }

        /// <summary>
        /// Called only after toolStripBtnScan_Click has created and wired obj_PreviewUserControl;
        /// it shows the progress bar and labels and disables Scan so a second scan can't start.
        /// </summary>
        private void AddPreviewControl()
        {
            try
            {
                // The welcome control shown before is disposed, as in LoadWelComeControl.
                foreach (Control l_OldControl in pnlMainFrmBody.Controls.Cast<Control>().ToList())
                    l_OldControl.Dispose();
                pnlMainFrmBody.Controls.Clear();
                obj_PreviewUserControl.Visible = true;
                lblPercent.Visible = true;
                progressBar.Visible = true;
                lblCurrentDriverClass.Visible = true;
                lblPercent.Visible = true;
                this.toolStripBtnScan.Enabled = false;
                pnlMainFrmBody.Controls.Add(obj_PreviewUserControl);
                obj_PreviewUserControl.Dock= DockStyle.Fill;
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :AddPreviewControl()");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }

        }


        /// <summary>
        /// Sets the caption from the configuration, for example Title "App" and AppVersion "1.0"
        /// give "App 1.0".
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Text = ConfigurationManager.Title + " " + ConfigurationManager.AppVersion;
        }

        // HANDLES CLOSE OF THE MAIN FORM
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a No answer cancels; any other result, or an exception from the alert (which is
            // logged), lets the form close. The Exit button also goes through this check.
            try
            {
                // show alert message
                if (DialogResult.No == PrinoVex.Gadgets.Util.ShowAlert(ConfigurationManager.Title,
                                        Messages.CLOSE_CONFIRM, PrinoVex.Gadgets.Choice.YESNO))
                {
                    // if user selects no, dont close
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :FrmMain_FormClosing");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }


        /// <summary>
        /// Runs on a worker thread, so any UI changes from DisplayDriverDetails reach the form
        /// through UpdateProgress, which marshals its calls.
        /// </summary>
        private void backgroundWorker_Drivers_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                obj_PreviewUserControl.DisplayDriverDetails();
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :backgroundWorker_Drivers_DoWork");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }
        // METHOD SET PROGRESSBAR VALUE AND PERCENTAGE
        private void UpdateProgress(int p_intPercentage)
        {
            // May be called from the worker thread through the preview control's progress event.
            try
            {
                //checking invoke required for progressbar
                if (this.progressBar.InvokeRequired)
                {
                    //if invoke required creating delegate for progressbar
                    progressBar.Invoke(new UpdateProgressBar(UpdateProgress), new object[] { p_intPercentage });
                }
                else
                {
                    // Values above 100 leave the bar unchanged, but the label below still shows
                    // the current bar value. A value the bar's range rejects makes the Value
                    // setter throw, and the catch logs it.
                    if (p_intPercentage <= 100)
                    {
                        progressBar.Value = p_intPercentage;
                        lblCurrentDriverClass.Text = Messages.SEARCHING_FOR_DRIVERS;
                        // For example, 40 shows the searching text and "40 %", while 100 switches
                        // the text to the completed message and shows "100 %".
                        if (p_intPercentage == 100)
                        {
                            lblCurrentDriverClass.Text = Messages.COMPLETED;
                        }
                    }
                    // Reads the value back from the bar instead of using the argument, so an
                    // ignored value never shows in the label.
                    lblPercent.Text = progressBar.Value.ToString() + " %";
                }
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :UpdateProgress");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }


        /// <summary>
        /// Raised by the preview control when its work ends; it hides the progress widgets and
        /// enables Close so the user can go back to the welcome control.
        /// </summary>
        private void SetProgerssbarVisibility()
        {
            try
            {
                progressBar.Visible = false;
                lblCurrentDriverClass.Visible = false;
                lblPercent.Visible = false;
                this.toolStripBtnClose.Enabled = true;
                this.toolStripBtnScan.Enabled = false;
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :SetProgerssbarVisibility");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        private void toolStripBtnClose_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Resets the progress widgets so that the next scan starts from zero.
                progressBar.Value = 0;
                lblPercent.Text = "";
                lblCurrentDriverClass.Text = Messages.SEARCHING_FOR_DRIVERS;
                LoadWelComeControl();
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :toolStripBtnClose_Click_1");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        private void toolStripButtonExit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing, so Exit also asks for confirmation.
                this.Close();
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :toolStripButtonExit_Click");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        private void toolStripBtnHelp_Click_1(object sender, EventArgs e)
        {
            try
            {
                string exepath=Path.GetDirectoryName(Application.ExecutablePath);
                // Builds the path to the help file beside the executable and opens it with
                // Process.Start; if the file is missing or can't be opened, the exception is
                // logged.
                System.Diagnostics.Process.Start( exepath+"\\"+ConfigurationManager.HelpFile);
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :toolStripBtnHelp_Click_1");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Each scan builds a new preview control; the old one is disposed when AddPreviewControl
        /// clears the panel.
        /// </summary>
        private void toolStripBtnScan_Click(object sender, EventArgs e)
        {
            try
            {
                obj_PreviewUserControl = new Controls.PreviewUserControl();
                // Both events are subscribed before the control is shown, so its progress reports
                // and its end signal reach this form.
                obj_PreviewUserControl.MainFrmProgressDelegateEvent += new Controls.PreviewUserControl.MainFrmProgressDelegate(UpdateProgress);
                obj_PreviewUserControl.ProgressBarInvisibleDelegateEvent += new Controls.PreviewUserControl.ProgressBarInvisibleDelegate(SetProgerssbarVisibility);
                AddPreviewControl();
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :toolStripBtnScan_Click.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        private void toolStripBtnAboutUs_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the about box using the title, version and website from the configuration.
                PrinoVex.Gadgets.Util.ShowAboutUs(ConfigurationManager.Title, ConfigurationManager.AppVersion, ConfigurationManager.Website);
            }
            catch (Exception ex)
            {
                m_CLogFile.Error("ERROR IN :toolStripBtnAboutUs_Click.");
                m_CLogFile.Error(ex.Message);
                m_CLogFile.Error(ex.StackTrace);
            }
        }

        #endregion
        #region Delegate Update Progress Details
        /// <summary>
        /// UpdateProgressBar DELEGATE TO AVOID CROSS THREAD CALLS IN UPDATE PROGRESS FUNCTIONS
        /// </summary>
        /// <param name="p_intPercentage"></param>
        public delegate void UpdateProgressBar(int p_intPercentage);
        #endregion

    }
}
