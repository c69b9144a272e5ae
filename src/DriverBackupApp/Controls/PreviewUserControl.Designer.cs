namespace DriverBackupApp.Controls
{
    partial class PreviewUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewUserControl));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRight = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewDriverFiles = new System.Windows.Forms.DataGridView();
            this.ClmnFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnFileType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSectionBar = new System.Windows.Forms.Panel();
            this.labelDriverDetails = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblDriverCountValue = new System.Windows.Forms.Label();
            this.lblDriverCount = new System.Windows.Forms.Label();
            this.lblSetupSectionValue = new System.Windows.Forms.Label();
            this.lblDigitalSignatureValue = new System.Windows.Forms.Label();
            this.lblProviderValue = new System.Windows.Forms.Label();
            this.lblHardwareIdValue = new System.Windows.Forms.Label();
            this.lblDateValue = new System.Windows.Forms.Label();
            this.lblClassValue = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblDriverDescValue = new System.Windows.Forms.Label();
            this.lblInfFileValue = new System.Windows.Forms.Label();
            this.lblDigitalSignature = new System.Windows.Forms.Label();
            this.lblSetupSection = new System.Windows.Forms.Label();
            this.lblHardwareId = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblInfFile = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDriverDesc = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlTreeView = new System.Windows.Forms.Panel();
            this.tableLayoutPanelTreeView = new System.Windows.Forms.TableLayoutPanel();
            this.treeViewDrivers = new System.Windows.Forms.TreeView();
            this.imageList_PreviewControl = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker_Driver = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDriverFiles)).BeginInit();
            this.panelSectionBar.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTreeView.SuspendLayout();
            this.tableLayoutPanelTreeView.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.0751F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.9249F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelRight, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.pnlTreeView, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(719, 479);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelRight
            // 
            this.tableLayoutPanelRight.ColumnCount = 1;
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRight.Controls.Add(this.dataGridViewDriverFiles, 0, 3);
            this.tableLayoutPanelRight.Controls.Add(this.panelSectionBar, 0, 0);
            this.tableLayoutPanelRight.Controls.Add(this.panelMain, 0, 1);
            this.tableLayoutPanelRight.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRight.Location = new System.Drawing.Point(244, 0);
            this.tableLayoutPanelRight.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 4;
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.260726F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.73927F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRight.Size = new System.Drawing.Size(475, 479);
            this.tableLayoutPanelRight.TabIndex = 22;
            // 
            // dataGridViewDriverFiles
            // 
            this.dataGridViewDriverFiles.AllowUserToAddRows = false;
            this.dataGridViewDriverFiles.AllowUserToDeleteRows = false;
            this.dataGridViewDriverFiles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewDriverFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDriverFiles.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewDriverFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDriverFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmnFile,
            this.clmnFileType});
            this.dataGridViewDriverFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDriverFiles.Location = new System.Drawing.Point(0, 328);
            this.dataGridViewDriverFiles.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewDriverFiles.Name = "dataGridViewDriverFiles";
            this.dataGridViewDriverFiles.ReadOnly = true;
            this.dataGridViewDriverFiles.RowHeadersVisible = false;
            this.dataGridViewDriverFiles.RowTemplate.Height = 24;
            this.dataGridViewDriverFiles.Size = new System.Drawing.Size(475, 151);
            this.dataGridViewDriverFiles.TabIndex = 18;
            // 
            // ClmnFile
            // 
            this.ClmnFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ClmnFile.HeaderText = "File(s)";
            this.ClmnFile.Name = "ClmnFile";
            this.ClmnFile.ReadOnly = true;
            this.ClmnFile.ToolTipText = "File";
            // 
            // clmnFileType
            // 
            this.clmnFileType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmnFileType.HeaderText = "File Type";
            this.clmnFileType.Name = "clmnFileType";
            this.clmnFileType.ReadOnly = true;
            this.clmnFileType.ToolTipText = "(Type of the file)";
            // 
            // panelSectionBar
            // 
            this.panelSectionBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSectionBar.BackgroundImage")));
            this.panelSectionBar.Controls.Add(this.labelDriverDetails);
            this.panelSectionBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSectionBar.Location = new System.Drawing.Point(0, 0);
            this.panelSectionBar.Margin = new System.Windows.Forms.Padding(0);
            this.panelSectionBar.Name = "panelSectionBar";
            this.panelSectionBar.Size = new System.Drawing.Size(475, 22);
            this.panelSectionBar.TabIndex = 1;
            // 
            // labelDriverDetails
            // 
            this.labelDriverDetails.AutoSize = true;
            this.labelDriverDetails.BackColor = System.Drawing.Color.Transparent;
            this.labelDriverDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDriverDetails.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDriverDetails.ForeColor = System.Drawing.Color.White;
            this.labelDriverDetails.Location = new System.Drawing.Point(0, 0);
            this.labelDriverDetails.Name = "labelDriverDetails";
            this.labelDriverDetails.Size = new System.Drawing.Size(139, 20);
            this.labelDriverDetails.TabIndex = 0;
            this.labelDriverDetails.Text = "Driver Details";
            // 
            // panelMain
            // 
            this.panelMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMain.BackgroundImage")));
            this.panelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMain.Controls.Add(this.lblDriverCountValue);
            this.panelMain.Controls.Add(this.lblDriverCount);
            this.panelMain.Controls.Add(this.lblSetupSectionValue);
            this.panelMain.Controls.Add(this.lblDigitalSignatureValue);
            this.panelMain.Controls.Add(this.lblProviderValue);
            this.panelMain.Controls.Add(this.lblHardwareIdValue);
            this.panelMain.Controls.Add(this.lblDateValue);
            this.panelMain.Controls.Add(this.lblClassValue);
            this.panelMain.Controls.Add(this.lblVersionValue);
            this.panelMain.Controls.Add(this.lblDriverDescValue);
            this.panelMain.Controls.Add(this.lblInfFileValue);
            this.panelMain.Controls.Add(this.lblDigitalSignature);
            this.panelMain.Controls.Add(this.lblSetupSection);
            this.panelMain.Controls.Add(this.lblHardwareId);
            this.panelMain.Controls.Add(this.lblClass);
            this.panelMain.Controls.Add(this.lblProvider);
            this.panelMain.Controls.Add(this.lblDate);
            this.panelMain.Controls.Add(this.lblInfFile);
            this.panelMain.Controls.Add(this.lblVersion);
            this.panelMain.Controls.Add(this.lblDriverDesc);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 22);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(475, 283);
            this.panelMain.TabIndex = 2;
            // 
            // lblDriverCountValue
            // 
            this.lblDriverCountValue.AutoSize = true;
            this.lblDriverCountValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverCountValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverCountValue.ForeColor = System.Drawing.Color.Red;
            this.lblDriverCountValue.Location = new System.Drawing.Point(240, 242);
            this.lblDriverCountValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblDriverCountValue.Name = "lblDriverCountValue";
            this.lblDriverCountValue.Size = new System.Drawing.Size(0, 17);
            this.lblDriverCountValue.TabIndex = 38;
            // 
            // lblDriverCount
            // 
            this.lblDriverCount.AutoSize = true;
            this.lblDriverCount.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverCount.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverCount.Location = new System.Drawing.Point(65, 242);
            this.lblDriverCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblDriverCount.Name = "lblDriverCount";
            this.lblDriverCount.Size = new System.Drawing.Size(118, 17);
            this.lblDriverCount.TabIndex = 37;
            this.lblDriverCount.Text = "Driver Count :";
            // 
            // lblSetupSectionValue
            // 
            this.lblSetupSectionValue.AutoSize = true;
            this.lblSetupSectionValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSetupSectionValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupSectionValue.Location = new System.Drawing.Point(240, 217);
            this.lblSetupSectionValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblSetupSectionValue.Name = "lblSetupSectionValue";
            this.lblSetupSectionValue.Size = new System.Drawing.Size(0, 17);
            this.lblSetupSectionValue.TabIndex = 36;
            this.lblSetupSectionValue.UseMnemonic = false;
            // 
            // lblDigitalSignatureValue
            // 
            this.lblDigitalSignatureValue.AutoSize = true;
            this.lblDigitalSignatureValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDigitalSignatureValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigitalSignatureValue.ForeColor = System.Drawing.Color.Red;
            this.lblDigitalSignatureValue.Location = new System.Drawing.Point(240, 165);
            this.lblDigitalSignatureValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblDigitalSignatureValue.Name = "lblDigitalSignatureValue";
            this.lblDigitalSignatureValue.Size = new System.Drawing.Size(0, 17);
            this.lblDigitalSignatureValue.TabIndex = 35;
            this.lblDigitalSignatureValue.UseMnemonic = false;
            // 
            // lblProviderValue
            // 
            this.lblProviderValue.AutoSize = true;
            this.lblProviderValue.BackColor = System.Drawing.Color.Transparent;
            this.lblProviderValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderValue.Location = new System.Drawing.Point(240, 140);
            this.lblProviderValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblProviderValue.Name = "lblProviderValue";
            this.lblProviderValue.Size = new System.Drawing.Size(0, 17);
            this.lblProviderValue.TabIndex = 34;
            this.lblProviderValue.UseMnemonic = false;
            // 
            // lblHardwareIdValue
            // 
            this.lblHardwareIdValue.AutoSize = true;
            this.lblHardwareIdValue.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareIdValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareIdValue.Location = new System.Drawing.Point(240, 114);
            this.lblHardwareIdValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblHardwareIdValue.Name = "lblHardwareIdValue";
            this.lblHardwareIdValue.Size = new System.Drawing.Size(0, 17);
            this.lblHardwareIdValue.TabIndex = 33;
            this.lblHardwareIdValue.UseMnemonic = false;
            // 
            // lblDateValue
            // 
            this.lblDateValue.AutoSize = true;
            this.lblDateValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDateValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateValue.Location = new System.Drawing.Point(240, 191);
            this.lblDateValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateValue.Name = "lblDateValue";
            this.lblDateValue.Size = new System.Drawing.Size(0, 17);
            this.lblDateValue.TabIndex = 32;
            this.lblDateValue.UseMnemonic = false;
            // 
            // lblClassValue
            // 
            this.lblClassValue.AutoSize = true;
            this.lblClassValue.BackColor = System.Drawing.Color.Transparent;
            this.lblClassValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassValue.Location = new System.Drawing.Point(240, 87);
            this.lblClassValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblClassValue.Name = "lblClassValue";
            this.lblClassValue.Size = new System.Drawing.Size(0, 17);
            this.lblClassValue.TabIndex = 31;
            this.lblClassValue.UseMnemonic = false;
            // 
            // lblVersionValue
            // 
            this.lblVersionValue.AutoSize = true;
            this.lblVersionValue.BackColor = System.Drawing.Color.Transparent;
            this.lblVersionValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionValue.Location = new System.Drawing.Point(240, 60);
            this.lblVersionValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.Size = new System.Drawing.Size(0, 17);
            this.lblVersionValue.TabIndex = 30;
            this.lblVersionValue.UseMnemonic = false;
            // 
            // lblDriverDescValue
            // 
            this.lblDriverDescValue.AutoSize = true;
            this.lblDriverDescValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverDescValue.Location = new System.Drawing.Point(240, 32);
            this.lblDriverDescValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblDriverDescValue.Name = "lblDriverDescValue";
            this.lblDriverDescValue.Size = new System.Drawing.Size(0, 17);
            this.lblDriverDescValue.TabIndex = 29;
            this.lblDriverDescValue.UseMnemonic = false;
            // 
            // lblInfFileValue
            // 
            this.lblInfFileValue.AutoSize = true;
            this.lblInfFileValue.BackColor = System.Drawing.Color.Transparent;
            this.lblInfFileValue.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfFileValue.Location = new System.Drawing.Point(240, 5);
            this.lblInfFileValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblInfFileValue.Name = "lblInfFileValue";
            this.lblInfFileValue.Size = new System.Drawing.Size(0, 17);
            this.lblInfFileValue.TabIndex = 28;
            this.lblInfFileValue.UseMnemonic = false;
            // 
            // lblDigitalSignature
            // 
            this.lblDigitalSignature.AutoSize = true;
            this.lblDigitalSignature.BackColor = System.Drawing.Color.Transparent;
            this.lblDigitalSignature.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigitalSignature.Location = new System.Drawing.Point(36, 165);
            this.lblDigitalSignature.Margin = new System.Windows.Forms.Padding(0);
            this.lblDigitalSignature.Name = "lblDigitalSignature";
            this.lblDigitalSignature.Size = new System.Drawing.Size(147, 17);
            this.lblDigitalSignature.TabIndex = 26;
            this.lblDigitalSignature.Text = "Digital Signature :";
            // 
            // lblSetupSection
            // 
            this.lblSetupSection.AutoSize = true;
            this.lblSetupSection.BackColor = System.Drawing.Color.Transparent;
            this.lblSetupSection.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupSection.Location = new System.Drawing.Point(57, 217);
            this.lblSetupSection.Margin = new System.Windows.Forms.Padding(0);
            this.lblSetupSection.Name = "lblSetupSection";
            this.lblSetupSection.Size = new System.Drawing.Size(126, 17);
            this.lblSetupSection.TabIndex = 25;
            this.lblSetupSection.Text = "Setup Section :";
            // 
            // lblHardwareId
            // 
            this.lblHardwareId.AutoSize = true;
            this.lblHardwareId.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareId.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareId.Location = new System.Drawing.Point(64, 114);
            this.lblHardwareId.Margin = new System.Windows.Forms.Padding(0);
            this.lblHardwareId.Name = "lblHardwareId";
            this.lblHardwareId.Size = new System.Drawing.Size(119, 17);
            this.lblHardwareId.TabIndex = 24;
            this.lblHardwareId.Text = "Hardware ID :";
            this.lblHardwareId.UseMnemonic = false;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.BackColor = System.Drawing.Color.Transparent;
            this.lblClass.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.Location = new System.Drawing.Point(124, 87);
            this.lblClass.Margin = new System.Windows.Forms.Padding(0);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(59, 17);
            this.lblClass.TabIndex = 23;
            this.lblClass.Text = "Class :";
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.BackColor = System.Drawing.Color.Transparent;
            this.lblProvider.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.Location = new System.Drawing.Point(98, 140);
            this.lblProvider.Margin = new System.Windows.Forms.Padding(0);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(85, 17);
            this.lblProvider.TabIndex = 22;
            this.lblProvider.Text = "Provider :";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(65, 191);
            this.lblDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(118, 17);
            this.lblDate.TabIndex = 21;
            this.lblDate.Text = "Release Date :";
            // 
            // lblInfFile
            // 
            this.lblInfFile.AutoSize = true;
            this.lblInfFile.BackColor = System.Drawing.Color.Transparent;
            this.lblInfFile.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfFile.Location = new System.Drawing.Point(45, 5);
            this.lblInfFile.Margin = new System.Windows.Forms.Padding(0);
            this.lblInfFile.Name = "lblInfFile";
            this.lblInfFile.Size = new System.Drawing.Size(138, 17);
            this.lblInfFile.TabIndex = 20;
            this.lblInfFile.Text = "Installation File :";
            this.lblInfFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(105, 60);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(78, 17);
            this.lblVersion.TabIndex = 19;
            this.lblVersion.Text = "Version :";
            this.lblVersion.UseMnemonic = false;
            // 
            // lblDriverDesc
            // 
            this.lblDriverDesc.AutoSize = true;
            this.lblDriverDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverDesc.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverDesc.Location = new System.Drawing.Point(117, 32);
            this.lblDriverDesc.Margin = new System.Windows.Forms.Padding(0);
            this.lblDriverDesc.Name = "lblDriverDesc";
            this.lblDriverDesc.Size = new System.Drawing.Size(66, 17);
            this.lblDriverDesc.TabIndex = 18;
            this.lblDriverDesc.Text = "Driver :";
            this.lblDriverDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::DriverBackupApp.Properties.Resources.sectionheader;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 305);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 23);
            this.panel1.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "List of Driver file(s)";
            // 
            // pnlTreeView
            // 
            this.pnlTreeView.Controls.Add(this.tableLayoutPanelTreeView);
            this.pnlTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreeView.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTreeView.Name = "pnlTreeView";
            this.pnlTreeView.Size = new System.Drawing.Size(244, 479);
            this.pnlTreeView.TabIndex = 23;
            // 
            // tableLayoutPanelTreeView
            // 
            this.tableLayoutPanelTreeView.ColumnCount = 1;
            this.tableLayoutPanelTreeView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTreeView.Controls.Add(this.treeViewDrivers, 0, 0);
            this.tableLayoutPanelTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTreeView.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelTreeView.Name = "tableLayoutPanelTreeView";
            this.tableLayoutPanelTreeView.RowCount = 1;
            this.tableLayoutPanelTreeView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTreeView.Size = new System.Drawing.Size(244, 479);
            this.tableLayoutPanelTreeView.TabIndex = 0;
            // 
            // treeViewDrivers
            // 
            this.treeViewDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDrivers.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewDrivers.ImageIndex = 0;
            this.treeViewDrivers.ImageList = this.imageList_PreviewControl;
            this.treeViewDrivers.Location = new System.Drawing.Point(0, 0);
            this.treeViewDrivers.Margin = new System.Windows.Forms.Padding(0);
            this.treeViewDrivers.Name = "treeViewDrivers";
            this.treeViewDrivers.SelectedImageIndex = 0;
            this.treeViewDrivers.Size = new System.Drawing.Size(244, 479);
            this.treeViewDrivers.TabIndex = 11;
            this.treeViewDrivers.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDrivers_AfterSelect_1);
            // 
            // imageList_PreviewControl
            // 
            this.imageList_PreviewControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_PreviewControl.ImageStream")));
            this.imageList_PreviewControl.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_PreviewControl.Images.SetKeyName(0, "driver.ico");
            this.imageList_PreviewControl.Images.SetKeyName(1, "Computer-icon.png");
            this.imageList_PreviewControl.Images.SetKeyName(2, "hp_keyboard_2.png");
            this.imageList_PreviewControl.Images.SetKeyName(3, "CinemaDisplay-icon.png");
            this.imageList_PreviewControl.Images.SetKeyName(4, "Hard-disk.ico");
            this.imageList_PreviewControl.Images.SetKeyName(5, "HD-DVD-icon.png");
            this.imageList_PreviewControl.Images.SetKeyName(6, "driver-class.ico");
            this.imageList_PreviewControl.Images.SetKeyName(7, "driver-class1.ico");
            // 
            // backgroundWorker_Driver
            // 
            this.backgroundWorker_Driver.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Driver_DoWork);
            this.backgroundWorker_Driver.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Driver_RunWorkerCompleted);
            // 
            // PreviewUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PreviewUserControl";
            this.Size = new System.Drawing.Size(719, 479);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDriverFiles)).EndInit();
            this.panelSectionBar.ResumeLayout(false);
            this.panelSectionBar.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTreeView.ResumeLayout(false);
            this.tableLayoutPanelTreeView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRight;
        private System.Windows.Forms.Panel panelSectionBar;
        private System.Windows.Forms.Label labelDriverDetails;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblDigitalSignature;
        private System.Windows.Forms.Label lblSetupSection;
        private System.Windows.Forms.Label lblHardwareId;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblInfFile;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblDriverDesc;
        private System.Windows.Forms.Label lblSetupSectionValue;
        private System.Windows.Forms.Label lblDigitalSignatureValue;
        private System.Windows.Forms.Label lblProviderValue;
        private System.Windows.Forms.Label lblDateValue;
        private System.Windows.Forms.Label lblClassValue;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblDriverDescValue;
        private System.Windows.Forms.Label lblInfFileValue;
        private System.Windows.Forms.Label lblHardwareIdValue;
        private System.Windows.Forms.Panel pnlTreeView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTreeView;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Driver;
        public System.Windows.Forms.TreeView treeViewDrivers;
        private System.Windows.Forms.ImageList imageList_PreviewControl;
        private System.Windows.Forms.DataGridView dataGridViewDriverFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmnFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnFileType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDriverCount;
        private System.Windows.Forms.Label lblDriverCountValue;
    }
}
