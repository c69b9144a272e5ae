namespace DriverBackupApp
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageListMainFrm = new System.Windows.Forms.ImageList(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.backgroundWorker_Drivers = new System.ComponentModel.BackgroundWorker();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.toolStripMainFrm = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnScan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnAboutUs = new System.Windows.Forms.ToolStripButton();
            this.pnlMainFrmBody = new System.Windows.Forms.Panel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblCurrentDriverClass = new System.Windows.Forms.Label();
            this.toolStripMainFrm.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListMainFrm
            // 
            this.imageListMainFrm.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMainFrm.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListMainFrm.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // backgroundWorker_Drivers
            // 
            this.backgroundWorker_Drivers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Drivers_DoWork);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = global::DriverBackupApp.Properties.Resources.header_driver_viewer;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(800, 60);
            this.pnlHeader.TabIndex = 0;
            // 
            // toolStripMainFrm
            // 
            this.toolStripMainFrm.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMainFrm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnScan,
            this.toolStripSeparator1,
            this.toolStripBtnHelp,
            this.toolStripSeparator2,
            this.toolStripBtnClose,
            this.toolStripSeparator3,
            this.toolStripButtonExit,
            this.toolStripSeparator5,
            this.toolStripBtnAboutUs});
            this.toolStripMainFrm.Location = new System.Drawing.Point(0, 60);
            this.toolStripMainFrm.Name = "toolStripMainFrm";
            this.toolStripMainFrm.Size = new System.Drawing.Size(800, 25);
            this.toolStripMainFrm.TabIndex = 1;
            // 
            // toolStripBtnScan
            // 
            this.toolStripBtnScan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnScan.Name = "toolStripBtnScan";
            this.toolStripBtnScan.Text = "Scan";
            this.toolStripBtnScan.ToolTipText = "Scan for drivers";
            this.toolStripBtnScan.Click += new System.EventHandler(this.toolStripBtnScan_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripBtnHelp
            // 
            this.toolStripBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnHelp.Name = "toolStripBtnHelp";
            this.toolStripBtnHelp.Text = "Help";
            this.toolStripBtnHelp.Click += new System.EventHandler(this.toolStripBtnHelp_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripBtnClose
            // 
            this.toolStripBtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnClose.Enabled = false;
            this.toolStripBtnClose.Name = "toolStripBtnClose";
            this.toolStripBtnClose.Text = "Close";
            this.toolStripBtnClose.Click += new System.EventHandler(this.toolStripBtnClose_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Text = "Exit";
            this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExit_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripBtnAboutUs
            // 
            this.toolStripBtnAboutUs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnAboutUs.Name = "toolStripBtnAboutUs";
            this.toolStripBtnAboutUs.Text = "About Us";
            this.toolStripBtnAboutUs.Click += new System.EventHandler(this.toolStripBtnAboutUs_Click);
            // 
            // pnlMainFrmBody
            // 
            this.pnlMainFrmBody.BackColor = System.Drawing.Color.White;
            this.pnlMainFrmBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainFrmBody.Location = new System.Drawing.Point(0, 85);
            this.pnlMainFrmBody.Name = "pnlMainFrmBody";
            this.pnlMainFrmBody.Size = new System.Drawing.Size(800, 479);
            this.pnlMainFrmBody.TabIndex = 2;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.progressBar);
            this.pnlFooter.Controls.Add(this.lblPercent);
            this.pnlFooter.Controls.Add(this.lblCurrentDriverClass);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 564);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(800, 36);
            this.pnlFooter.TabIndex = 3;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 8);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 20);
            this.progressBar.TabIndex = 0;
            this.progressBar.Visible = false;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(320, 10);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(0, 17);
            this.lblPercent.TabIndex = 1;
            this.lblPercent.Visible = false;
            // 
            // lblCurrentDriverClass
            // 
            this.lblCurrentDriverClass.AutoSize = true;
            this.lblCurrentDriverClass.Location = new System.Drawing.Point(380, 10);
            this.lblCurrentDriverClass.Name = "lblCurrentDriverClass";
            this.lblCurrentDriverClass.Size = new System.Drawing.Size(0, 17);
            this.lblCurrentDriverClass.TabIndex = 2;
            this.lblCurrentDriverClass.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlMainFrmBody);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.toolStripMainFrm);
            this.Controls.Add(this.pnlHeader);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.toolStripMainFrm.ResumeLayout(false);
            this.toolStripMainFrm.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
