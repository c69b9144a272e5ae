/*
 * Scans the machine's device driver classes on a BackgroundWorker and shows them as a tree of
 * class and driver nodes, with the details and files of whichever driver node the user selects.
 * The constructor hides the detail labels, disables the tree and starts the worker. DoWork runs
 * the engine scan and stores the class list and machine name in fields, passing the engine's
 * progress on through MainFrmProgressDelegateEvent. When the worker completes, the handler either
 * reports the failure or builds the tree under a root node named after the machine, then reports
 * 100 percent and raises ProgressBarInvisibleDelegateEvent. A selection maps the chosen node back
 * to its class or driver in the stored list by comparing node text and key. Most methods log
 * errors through log4net and swallow them, so a failure usually shows as a partial tree or blank
 * fields rather than an exception.
 */
#region  Namespaces

using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using PrinoVex.Gadgets;
#endregion Namespaces |     
using TORTEZA.PrinoVex.Recovery.DriverBackup.DriverBackupLib;
using log4net;
using log4net.Config;
using System.Diagnostics;
using PrinoVex;

namespace DriverBackupApp.Controls
{
    public partial class PreviewUserControl : UserControl
    {

        #region Variables
        /// <summary>
        /// Parameterless callback type for ProgressBarInvisibleDelegateEvent, which is raised at
        /// the end of both the failed and the successful completion path.
        /// </summary>
        public delegate void ProgressBarInvisibleDelegate();
        /// <summary>
        /// Receives every percentage the engine reports through UpdateProgress, then a final 100
        /// once the tree is built; each raise is null-checked, so having no subscriber is allowed.
        /// </summary>
        public event MainFrmProgressDelegate MainFrmProgressDelegateEvent;
        public event ProgressBarInvisibleDelegate ProgressBarInvisibleDelegateEvent;
        public delegate void PreviewControlDelegate();
        /// <summary>
        /// Key and text of the root node; written by DisplayDriverDetails on the worker and read by
        /// RunWorkerCompleted, which only runs after DoWork has returned.
        /// </summary>
        string m_strMachineName = null;
        ILog m_CLogFile;
        /// <summary>
        /// DeviceDriverClass items from the last scan, shared by the tree builder and the selection
        /// handler, which finds a clicked node's class or driver here again by text and key.
        /// </summary>
        ArrayList m_driverClassList;
       
        
        public delegate void updateProgressDelegate(int p_intPercentage);
        
        /// <summary>
        /// Reset to false at the start of each selection and set to true when the selected node
        /// matched a driver.
        /// </summary>
        bool g_boolDriverClickedFlag;

        #endregion Variables- End

        #region Constructors

        /// <summary>
        /// Callback type for progress, carrying a percentage.
        /// </summary>
        public delegate void MainFrmProgressDelegate(int p_intPercentage);
        
        public PreviewUserControl()
         {
            // Created before the worker starts, so the field is non-null even before a scan result
            // replaces it.
            m_driverClassList = new ArrayList();
            InitializeComponent();

            // The logger is obtained before InitializeLabel runs, because that method's catch
            // block writes to it.
            m_CLogFile = LogManager.GetLogger(" ");
            // Loads the log4net settings from the application configuration; this runs again for
            // every instance of the control.
            XmlConfigurator.Configure();

            InitializeLabel();
            treeViewDrivers.Nodes.Clear();
            // The tree stays disabled until RunWorkerCompleted enables it, so no selection can
            // read m_driverClassList while the worker is still replacing it.
            treeViewDrivers.Enabled = false;
            // A newly created worker is never busy, so in the constructor the scan starts every
            // time.
            if (!backgroundWorker_Driver.IsBusy)
            {
                backgroundWorker_Driver.RunWorkerAsync();
            }


        }
        # endregion Constructors - End
       #region  Methods

        /// <summary>
        /// This Funstion Initialize the labels
        /// </summary>
        private void InitializeLabel()
        {
            try
            {
                
                this.lblDriverDesc.Visible = false;
                this.lblDriverDescValue.Visible = false;
                this.lblVersion.Visible = false;
                this.lblVersionValue.Visible = false;
                this.lblInfFile.Visible = false;
                this.lblInfFileValue.Visible = false;
                this.lblDate.Visible = false;
                this.lblDateValue.Visible = false;
                this.lblProvider.Visible = false;
                this.lblProviderValue.Visible = false;
                this.lblClass.Visible = false;
                this.lblClassValue.Visible = false;
                this.lblHardwareId.Visible = false;
                this.lblHardwareIdValue.Visible = false;
                this.lblSetupSection.Visible = false;
                this.lblSetupSectionValue.Visible = false;
                this.lblDigitalSignature.Visible = false;
                this.lblDigitalSignatureValue.Visible = false;
                // The driver count caption is hidden too, while lblDriverCountValue stays visible
                // because it has no text until a class node is selected.
                lblDriverCount.Visible = false;
            }
            catch (Exception x)
            {
                // Each catch in this class writes three error entries: where it failed, the
                // message and the stack trace.
                m_CLogFile.Error("ERROR IN :InitializeLabel.");
                m_CLogFile.Error(x.Message);
                m_CLogFile.Error(x.StackTrace);
            }

        }

        /// <summary>
        /// This function get the driver details from system
        /// </summary>
        public void DisplayDriverDetails()
        {
            ArrayList l_objDriverClassList = null;
            TORTEZADriverBackupEngine l_objDriverBackupEngine = null;
            string l_strMachineName = null;
            
            
            try
            {
                m_CLogFile.Debug("--------------------IN btnScanSystem_Click----------------------------");
                l_objDriverClassList = new ArrayList();
                // A new engine is created for each scan, and its progress event is wired to
                // UpdateProgress so that its reports reach MainFrmProgressDelegateEvent.
                l_objDriverBackupEngine = new TORTEZADriverBackupEngine();

                l_objDriverBackupEngine.UpdateProgressBarEvent += new TORTEZADriverBackupEngine.UpdateProgressBarDelegate(this.UpdateProgress);

                // The list is cleared first. If the engine throws, the error is logged and handed
                // on to RunWorkerCompleted, which then builds no tree.
                m_driverClassList.Clear();
                // A null machine name falls back to Messages.DRIVER, so the root node always gets
                // a key and text.
                l_strMachineName = l_objDriverBackupEngine.getMachineName();
             
                if (l_strMachineName == null)
                    l_strMachineName = Messages.DRIVER;

                // getDriverClasses performs the scan; DriverClassList is read only after it
                // returns.
                l_objDriverBackupEngine.getDriverClasses();
                l_objDriverClassList = l_objDriverBackupEngine.DriverClassList;

               
                // The field is pointed at the list the engine exposes, which replaces the one
                // cleared above. The machine name is stored in the same step, so
                // RunWorkerCompleted reads both from the same scan.
                m_driverClassList = l_objDriverClassList;
                m_strMachineName = l_strMachineName;
                
            }
            catch(Exception X)
            {
                m_CLogFile.Error("ERROR IN :DisplayDriverDetails.");
                m_CLogFile.Error(X.Message);
                m_CLogFile.Error(X.StackTrace);
                // A bare throw keeps the original stack trace in the exception that the worker
                // passes on as e.Error.
                throw;
            }
        }

        /// <summary>
        /// This function used to display the tree view
        /// </summary>
        /// <param name="p_objRootNode"></param>
        /// <param name="p_objDriverClassList"></param>
        private void DisplayDriverTreeView(TreeNode p_objRootNode, System.Collections.ArrayList p_objDriverClassList)
        {
            
            TreeNode ChildNode = null;
            m_CLogFile.Debug("--------------------IN DisplayDriverTreeView--------------------------------");
            try
            {
                // The ArrayList is untyped, so an item that is not a DeviceDriverClass throws at
                // this cast. The outer catch then stops the build and skips the count suffix on
                // the root.
                foreach (DeviceDriverClass l_DeviceDriverClass in p_objDriverClassList)
                {
                    ChildNode = null;

                    // Each pass expands the whole tree inside BeginUpdate/EndUpdate, so the
                    // control repaints once instead of once for every node it expands.
                    treeViewDrivers.BeginUpdate();
                    treeViewDrivers.ExpandAll();
                    treeViewDrivers.EndUpdate();

                    // The class node text is m_strDefault when it is set, otherwise m_strClass,
                    // and the red not-set marker when both are empty; for example Default empty
                    // and Class "Ports" gives a black "Ports" node. Key and text are the same
                    // string, which the selection handler compares with both names.
                    if (l_DeviceDriverClass.m_strDefault.Equals("") && !l_DeviceDriverClass.m_strClass.Equals(""))
                    {
                        ChildNode = AddNode(p_objRootNode, l_DeviceDriverClass.m_strClass, l_DeviceDriverClass.m_strClass, Messages.m_strBlack,0);
                    }
                    else if (l_DeviceDriverClass.m_strDefault.Equals("") && l_DeviceDriverClass.m_strClass.Equals(""))
                    {
                        ChildNode = AddNode(p_objRootNode, Messages.m_msgNotSet, Messages.m_msgNotSet, Messages.m_strRed,0);
                    }
                    else if (l_DeviceDriverClass.m_strDefault.Equals(""))
                    {
                        ChildNode = AddNode(p_objRootNode, Messages.m_msgNotSet, Messages.m_msgNotSet, Messages.m_strRed,0);
                    }
                    else
                    {
                        ChildNode = AddNode(p_objRootNode, l_DeviceDriverClass.m_strDefault, l_DeviceDriverClass.m_strDefault, Messages.m_strBlack,0);
                    }
                    // Class nodes with no drivers still get added, but they add nothing to the
                    // listed count.
                    if (l_DeviceDriverClass.m_objDriverList.Count > 0)
                    {

                        // This try wraps the whole driver loop, so a failure stops the remaining
                        // drivers of this class but not the classes after it.
                        try
                        {
                            
                            foreach (Driver l_driver in l_DeviceDriverClass.m_objDriverList)
                            {
                                try
                                {
                                    foreach (TreeNode l_DriverNode in ChildNode.Nodes)
                                    {
                                        l_DriverNode.Text.Equals(l_driver.m_strDriverDisc);
                                    }
                                }
                                catch (Exception x)
                                {
                                    m_CLogFile.Error("ERROR IN :btnScanSystem_Click > Iterate Drivers>Iterate Nodes");
                                    m_CLogFile.Error(x.Message);
                                    m_CLogFile.Error(x.StackTrace);
                                }
                                // A driver without a description gets a red not-set node.
                                // Otherwise the key is the hardware ID and the text is the
                                // description, which is the pair the selection handler matches.
                                // Both kinds use image index 6.
                                if (l_driver.m_strDriverDisc.Equals(""))
                                {
                                    AddNode(ChildNode, Messages.m_msgNotSet, Messages.m_msgNotSet, Messages.m_strRed, 6);
                                }
                                else
                                {
                                    AddNode(ChildNode, l_driver.m_HardwareId, l_driver.m_strDriverDisc, Messages.m_strBlack,6);
                                }
                            }
                        }
                        catch (Exception x)
                        {
                            m_CLogFile.Error("ERROR IN :btnScanSystem_Click > Iterate Drivers");
                            m_CLogFile.Error(x.Message);
                            m_CLogFile.Error(x.StackTrace);
                        }
                    }

                }
                // GetNodeCount(true) counts every node below the root, which is one per class plus
                // one per driver, so subtracting the class count leaves the driver nodes. With 3
                // classes holding 2, 0 and 5 drivers this is 10 - 3 = 7, shown as "(Listed drivers
                // : 7)".
                p_objRootNode.Text = p_objRootNode.Text + " (Listed drivers : " + (p_objRootNode.GetNodeCount(true) - p_objDriverClassList.Count).ToString() + ")";
            }
            catch (Exception X)
            {
                m_CLogFile.Error("ERROR IN :DisplayDriverTreeView.");
                m_CLogFile.Error(X.Message);
                m_CLogFile.Error(X.StackTrace);
            }
            m_CLogFile.Debug("--------------------OUT DisplayDriverTreeView--------------------------------");
        }


        /// <summary>
        /// This function adds the child nodes
        /// </summary>
        /// <param name="p_objNode"></param>
        /// <param name="p_strNodeKey"></param>
        /// <param name="p_strNodeData"></param>
        /// <param name="p_strColor"></param>
        /// <param name="p_intImageindex"></param>
        /// <returns></returns>
        private TreeNode AddNode(TreeNode p_objNode, string p_strNodeKey, string p_strNodeData, string p_strColor, int p_intImageindex)
        {
            m_CLogFile.Debug("--------------------IN AddNode--------------------------------");
            TreeNode l_AddedNode = null;
            try
            {
                treeViewDrivers.BeginUpdate();
                // Nodes.Add(key, text) stores the key as the node's Name, which the selection
                // handler reads as e.Node.Name; expanding each new node at once keeps every parent
                // open as children arrive.
                l_AddedNode = p_objNode.Nodes.Add(p_strNodeKey, p_strNodeData);
                l_AddedNode.Expand();
                treeViewDrivers.EndUpdate();

                l_AddedNode.ImageIndex = p_intImageindex;
                // Every node shows image index 7 while selected, whatever its normal image is.
                l_AddedNode.SelectedImageIndex = 7;

               

                // The argument is upper-cased before it is compared with the Messages colour
                // constants. Any name that matches no case gives black.
                switch (p_strColor.ToUpper())
                {
                    case (Messages.m_strRed):
                        l_AddedNode.ForeColor = Color.Red;
                        break;
                    case (Messages.m_strYellow):
                        l_AddedNode.ForeColor = Color.Yellow;
                        break;
                    case (Messages.m_strGreen):
                        l_AddedNode.ForeColor = Color.Green;
                        break;
                    case (Messages.m_strBlue):
                        l_AddedNode.ForeColor = Color.Blue;
                        break;
                    default:
                        l_AddedNode.ForeColor = Color.Black;
                        break;
                }
            }
            catch (Exception X)
            {
                m_CLogFile.Error("ERROR IN :AddNode.");
                m_CLogFile.Error(X.Message);
                m_CLogFile.Error(X.StackTrace);
            }
            m_CLogFile.Debug("--------------------OUT AddNode--------------------------------");
            // The result is null only if Nodes.Add failed; a null parent passed back in makes the
            // next AddNode fail and log as well, instead of throwing to the caller.
            return l_AddedNode;
        }

        /// <summary>
        /// This functin displays the driver details when the tree node selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewDrivers_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

            m_CLogFile.Debug("--------------------IN trviewDrivers_AfterSelect--------------------------------");
            ArrayList l_fileList = new ArrayList();
            // The grid and all value labels are reset on every selection, so a node that matches
            // nothing leaves empty values under visible captions.
            dataGridViewDriverFiles.Rows.Clear();
            l_fileList.Clear();
            this.lblDriverDesc.Visible = true;
            this.lblDriverDescValue.Visible = true;
            this.lblVersion.Visible = true;
            this.lblVersionValue.Visible = true;
            this.lblInfFile.Visible = true;
            this.lblInfFileValue.Visible = true;
            this.lblDate.Visible = true;
            this.lblDateValue.Visible = true;
            this.lblProvider.Visible = true;
            this.lblProviderValue.Visible = true;
            this.lblClass.Visible = true;
            this.lblClassValue.Visible = true;
            this.lblHardwareId.Visible = true;
            this.lblHardwareIdValue.Visible = true;
            this.lblSetupSection.Visible = true;
            this.lblSetupSectionValue.Visible = true;
            this.lblDigitalSignature.Visible = true;
            this.lblDigitalSignatureValue.Visible = true;

            lblDriverDescValue.Text = null;
            lblVersionValue.Text = null;
            lblInfFileValue.Text = null;
            lblSetupSectionValue.Text = null;
            lblDateValue.Text = null;
            lblProviderValue.Text = null;
            lblHardwareIdValue.Text = null;
            lblDigitalSignatureValue.Text = null;
            lblClassValue.Text = null;
            lblDriverCountValue.Text = null;

            
            try
            {
                g_boolDriverClickedFlag = false;
                // Every class and driver is checked with no early exit, so when several entries
                // match the same node the labels show the last match and the grid collects the
                // files of all of them.
                foreach (DeviceDriverClass l_DeviceDriverClass in m_driverClassList)
                {

                    // A class node is recognised because its text equals the class or default
                    // name; GetNodeCount(true) on it counts its driver nodes, for example 5 for a
                    // class with five drivers.
                    if (l_DeviceDriverClass.m_strClass.Equals(e.Node.Text) || l_DeviceDriverClass.m_strDefault.Equals(e.Node.Text))
                    {
                        lblDriverCount.Visible = true;
                        lblDriverCountValue.Text = e.Node.GetNodeCount(true).ToString();
                    }
                    try
                    {
                        foreach (Driver l_driver in l_DeviceDriverClass.m_objDriverList)
                        {
                            // A driver node is matched by its description against the node text
                            // and its hardware ID against the node key, as DisplayDriverTreeView
                            // set them.
                            if (l_driver.m_strDriverDisc.Equals(e.Node.Text) && l_driver.m_HardwareId.Equals(e.Node.Name))
                            {


                                string[] row;
                                bool l_ExistRows;
                                l_ExistRows = false;
                                g_boolDriverClickedFlag = true;
                                // A driver, not a class, is selected, so the count caption that a
                                // class match may have shown is hidden again.
                                lblDriverCount.Visible = false;

                                lblDriverDescValue.Text = l_driver.m_strDriverDisc;
                                lblVersionValue.Text = l_driver.m_strDriverVersion;
                                lblInfFileValue.Text = l_driver.m_strInfPath;
                                // The setup section shown is the section name followed by its
                                // extension.
                                lblSetupSectionValue.Text = l_driver.m_strInfSection + l_driver.m_InfSectionExt;
                                lblDateValue.Text = l_driver.m_DriverDate;
                                lblProviderValue.Text = l_driver.m_Provider;
                                lblHardwareIdValue.Text = l_driver.m_HardwareId;
                                lblDigitalSignatureValue.Text = l_driver.m_isDigitalSignature;

                                try
                                {
                                    foreach (string l_str_File in l_driver.m_objFileList)
                                    {
                                        l_ExistRows = false;
                                        // FileInfo is used only for Extension, which includes the
                                        // leading dot. A path that FileInfo rejects throws here,
                                        // and the catch below drops the rest of this driver's
                                        // files.
                                        FileInfo l_fi_FileExtension = new FileInfo(l_str_File);

                                        string l_str_FileType = GetFileType(l_fi_FileExtension.Extension);

                                        row = new string[] { l_str_File, l_str_FileType };

                                        // Linear search of the first column for the same path;
                                        // with files [x.sys, y.inf, x.sys] only two rows are
                                        // added.
                                        for (int i = 0; i < dataGridViewDriverFiles.Rows.Count; i++)
                                        {
                                            if (dataGridViewDriverFiles.Rows[i].Cells[0].Value.Equals(l_str_File))
                                            {
                                                l_ExistRows = true;
                                            }
                                        }

                                        if (l_ExistRows == false)
                                        {
                                            dataGridViewDriverFiles.Rows.Add(row);
                                        }
                                    }
                                }
                                catch (Exception X)
                                {
                                    m_CLogFile.Error("ERROR IN :trviewDrivers_AfterSelect > Iterate Driver Class > Iterate Drivers > Iterate File List");
                                    m_CLogFile.Error(X.Message);
                                    m_CLogFile.Error(X.StackTrace);
                                }

                                try
                                {
                                    // Included INFs are added after the driver's own files, and
                                    // they get their file type the same way.
                                    foreach (string l_str_File in l_driver.m_objIncludedInfs)
                                    {
                                        FileInfo l_fi_FileExtension = new FileInfo(l_str_File);

                                        string l_str_FileType = GetFileType(l_fi_FileExtension.Extension);
                                        string[] l_str_row = new string[] { l_str_File, l_str_FileType };

                                        // An included INF already in the first column, as one of
                                        // the driver's own files or of a matching driver, is not
                                        // added a second time.
                                        if (!dataGridViewDriverFiles.Rows.Cast<DataGridViewRow>().Any(l_Row => l_Row.Cells[0].Value.Equals(l_str_File)))
                                        {
                                            dataGridViewDriverFiles.Rows.Add(l_str_row);
                                        }
                                    }
                                }
                                catch (Exception X)
                                {
                                    m_CLogFile.Error("ERROR IN :trviewDrivers_AfterSelect > Iterate Driver Class > Iterate Drivers > Iterate Included Inf File List");
                                    m_CLogFile.Error(X.Message);
                                    m_CLogFile.Error(X.StackTrace);
                                }
                                // The class label comes from the class that holds the matched
                                // driver.
                                lblClassValue.Text = l_DeviceDriverClass.m_strClass;
                               
                            }
                        }
                    }
                    catch (Exception X)
                    {
                        m_CLogFile.Error("ERROR IN :trviewDrivers_AfterSelect > Iterate Driver Class > Iterate Drivers ");
                        m_CLogFile.Error(X.Message);
                        m_CLogFile.Error(X.StackTrace);
                    }

                }

            }
            catch (Exception X)
            {
                m_CLogFile.Error("ERROR IN :trviewDrivers_AfterSelect > Iterate Driver Class");
                m_CLogFile.Error(X.Message);
                m_CLogFile.Error(X.StackTrace);
            }
            m_CLogFile.Debug("--------------------OUT trviewDrivers_AfterSelect--------------------------------");
          
        }

        /// <summary>
        /// This function is used to call the function run in background
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_Driver_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a thread-pool thread and touches only fields and the engine, leaving
            // all control updates to RunWorkerCompleted.
            DisplayDriverDetails();
        }

        /// <summary>
        /// This function builds the driver tree once the background scan is complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_Driver_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TreeNode l_RootNode = null;
            // The tree is enabled before the error check, so after a failed scan it is usable but
            // empty.
            treeViewDrivers.Enabled = true;
            if (e.Error != null)
            {
                // A failed scan is reported as such, with no tree; Close is still enabled.
                PrinoVex.Gadgets.Util.ShowAlert(ConfigurationManager.Title, Messages.SCAN_FAILED);
                if (ProgressBarInvisibleDelegateEvent != null)
                {
                    ProgressBarInvisibleDelegateEvent();
                }
                return;
            }
            // The root node uses the machine name as key and text, with image index 6, and the
            // class nodes are added beneath it.
            l_RootNode = treeViewDrivers.Nodes.Add(m_strMachineName, m_strMachineName,6);
            DisplayDriverTreeView(l_RootNode, m_driverClassList);
            treeViewDrivers.EndUpdate();
           

            if (MainFrmProgressDelegateEvent != null)
            {
                // Reports 100 once the tree is built, whatever percentage the engine reported
                // last.
                MainFrmProgressDelegateEvent(100);
            }
            // The completion alert is shown before the progress bar is hidden.
            PrinoVex.Gadgets.Util.ShowAlert(ConfigurationManager.Title, Messages.SCAN_COMPLETE);
            if (ProgressBarInvisibleDelegateEvent != null)
            {
                ProgressBarInvisibleDelegateEvent();
            }

        }

        /// <summary>
        /// This Function  totalDriverCount
        /// </summary>
        /// <param name="f_objRootNode"></param>
        void totalDriverCount(TreeNode f_objRootNode)
        {
           
        }

        /// <summary>
        /// This function updates the progress
        /// </summary>
        /// <param name="p_intPercentage"></param>
        public void UpdateProgress(int p_intPercentage)
        {
            try
            {
                // A subscriber's exception is logged here and does not reach the engine that
                // raised the progress event.
                if (this.MainFrmProgressDelegateEvent != null)
                {
                    this.MainFrmProgressDelegateEvent(p_intPercentage);
                }

            }
            catch (Exception X)
            {
                m_CLogFile.Error("ERROR IN :UpdateProgress");
                m_CLogFile.Error(X.Message);
                m_CLogFile.Error(X.StackTrace);
            }
        }

        /// <summary>
        /// This function return the file types
        /// </summary>
        /// <param name="p_strExtension"></param>
        /// <returns></returns>
        private string GetFileType(string p_strExtension)
        {
            string l_strFileType = null;
            try
            {
                // The upper-cased extension is compared with the Messages constants. An extension
                // matching no case returns null, which leaves the grid's file-type cell empty.
                switch (p_strExtension.ToUpper())
                {
                    case (Messages.m_strInf):
                        l_strFileType = Messages.m_strINF;
                        break;
                    case (Messages.m_strCat):
                        l_strFileType = Messages.m_strCAT;
                        break;
                    case (Messages.m_strDll):
                        l_strFileType = Messages.m_strDLL;
                        break;
                    case (Messages.m_strExe):
                        l_strFileType = Messages.m_strEXE;
                        break;
                    case (Messages.m_strSys):
                        l_strFileType = Messages.m_strSYS;
                        break;
                    case (Messages.m_strResources):
                        l_strFileType = Messages.m_strRESOURCES;
                        break;
                    case (Messages.m_strLrc):
                        l_strFileType = Messages.m_strLRC;
                        break;

                }
            }
            catch (Exception X)
            {
                // A failure, such as a null extension making ToUpper throw, is logged, and null is
                // returned.
                m_CLogFile.Error("ERROR IN :GetFileType");
                m_CLogFile.Error(X.Message);
                m_CLogFile.Error(X.StackTrace);
            }
            return l_strFileType;
        }

         #endregion Methods - End
    }
}
