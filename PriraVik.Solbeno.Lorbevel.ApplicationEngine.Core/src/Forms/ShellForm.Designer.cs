namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class ShellForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellForm));
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBarDownloadDelta = new System.Windows.Forms.ToolStripProgressBar();
            this.pageStack = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PageStack();
            this.priraVikHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikHeader();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.importExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToFSMfedexcomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnShipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etdPostUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailroomProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorS1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorS2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorS3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorDB1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorDB2 = new System.Windows.Forms.ToolStripSeparator();
            this.documentTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etdPsduToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorSup1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorSup2 = new System.Windows.Forms.ToolStripSeparator();
            this.userPromptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorSup3 = new System.Windows.Forms.ToolStripSeparator();
            this.DbBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DbRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorSup4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearanceInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.halToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconcileBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorAs1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorAs2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorAs3 = new System.Windows.Forms.ToolStripSeparator();
            this.integrationToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayWaitMessageBgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgwClearClientLogs = new System.ComponentModel.BackgroundWorker();
            this.toolTipDeltaProgress = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem shipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem shipToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem shipmentInProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem newIPDIEDIDFShipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem endOfDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem uploadToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem uploadFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem shipmentHistorySUCTSFEDEXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem requiredFieldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem transactionProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem batchProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem transactionLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem transactionEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem transactionFieldDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem trackHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem trackHistoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem pickupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem scheduleAPickupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem pickupOverviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDatabases = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem addressBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem commoditiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem displaySenderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem displayRecipientListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem shipmentReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem departmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem messageDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem exportDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem accessFedexcomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem contactUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem orderSuppliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem labelPrinterSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem communicationsSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem weightScalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem passwordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem systemParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem aWBRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem uRSAConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem ratingConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem advancedSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem usersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem userGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem meterAccountEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem labelsPerLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem parametersEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.pageStack);
            this.toolStripContainer.ContentPanel.Controls.Add(this.priraVikHeader);
            resources.ApplyResources(this.toolStripContainer.ContentPanel, "toolStripContainer.ContentPanel");
            resources.ApplyResources(this.toolStripContainer, "toolStripContainer");
            this.toolStripContainer.Name = "toolStripContainer";
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenu);
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusProgressBar,
            this.statusLabel,
            this.progressBarDownloadDelta});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Resize += new System.EventHandler(this.statusStrip_Resize);
            // 
            // statusProgressBar
            // 
            resources.ApplyResources(this.statusProgressBar, "statusProgressBar");
            this.statusProgressBar.CausesValidation = false;
            this.statusProgressBar.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusLabel.Name = "statusLabel";
            // 
            // progressBarDownloadDelta
            // 
            this.progressBarDownloadDelta.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.progressBarDownloadDelta, "progressBarDownloadDelta");
            this.progressBarDownloadDelta.AutoToolTip = true;
            this.progressBarDownloadDelta.CausesValidation = false;
            this.progressBarDownloadDelta.Maximum = 125;
            this.progressBarDownloadDelta.Name = "progressBarDownloadDelta";
            this.progressBarDownloadDelta.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // pageStack
            // 
            this.pageStack.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pageStack, "pageStack");
            this.pageStack.Name = "pageStack";
            // 
            // priraVikHeader
            // 
            this.priraVikHeader.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.priraVikHeader, "priraVikHeader");
            this.priraVikHeader.Name = "priraVikHeader";
            this.priraVikHeader.SubMenuClick += new System.EventHandler(this.priraVikHeader_SubMenuClick);
            this.priraVikHeader.MainMenuClick += new System.EventHandler(this.priraVikHeader_MainMenuClick);
            this.priraVikHeader.MessageMenuClick += new System.EventHandler(this.priraVikHeader_MainMenuClick);
            this.priraVikHeader.QuickHelpRequested += new System.EventHandler(this.priraVikHeader_QuickHelpRequested);
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.mainMenu, "mainMenu");
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileToolStripMenuItem,
            editToolStripMenuItem,
            shipToolStripMenuItem,
            transactionProcessingToolStripMenuItem,
            trackHistoryToolStripMenuItem,
            pickupToolStripMenuItem,
            toolStripMenuItemDatabases,
            reportsToolStripMenuItem,
            helpToolStripMenuItem,
            setupToolStripMenuItem,
            this.messageToolStripMenuItem,
            advancedSetupToolStripMenuItem,
            this.systemToolStripMenuItem});
            this.mainMenu.Name = "mainMenu";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importExportToolStripMenuItem,
            this.exportToFSMfedexcomToolStripMenuItem,
            toolStripSeparator1,
            this.logoutToolStripMenuItem,
            exitToolStripMenuItem1});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(fileToolStripMenuItem, "fileToolStripMenuItem");
            fileToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // importExportToolStripMenuItem
            // 
            this.importExportToolStripMenuItem.Name = "importExportToolStripMenuItem";
            resources.ApplyResources(this.importExportToolStripMenuItem, "importExportToolStripMenuItem");
            this.importExportToolStripMenuItem.Tag = "ImportExport";
            // 
            // exportToFSMfedexcomToolStripMenuItem
            // 
            this.exportToFSMfedexcomToolStripMenuItem.Name = "exportToFSMfedexcomToolStripMenuItem";
            resources.ApplyResources(this.exportToFSMfedexcomToolStripMenuItem, "exportToFSMfedexcomToolStripMenuItem");
            this.exportToFSMfedexcomToolStripMenuItem.Tag = "ExportToWifm";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            resources.ApplyResources(this.logoutToolStripMenuItem, "logoutToolStripMenuItem");
            this.logoutToolStripMenuItem.Tag = "Logout";
            // 
            // exitToolStripMenuItem1
            // 
            exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(exitToolStripMenuItem1, "exitToolStripMenuItem1");
            exitToolStripMenuItem1.Tag = "Exit";
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cutToolStripMenuItem,
            copyToolStripMenuItem,
            pasteToolStripMenuItem});
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(editToolStripMenuItem, "editToolStripMenuItem");
            editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
            editToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // cutToolStripMenuItem
            // 
            cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            resources.ApplyResources(cutToolStripMenuItem, "cutToolStripMenuItem");
            cutToolStripMenuItem.Tag = "EditCut";
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(copyToolStripMenuItem, "copyToolStripMenuItem");
            copyToolStripMenuItem.Tag = "EditCopy";
            // 
            // pasteToolStripMenuItem
            // 
            pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            resources.ApplyResources(pasteToolStripMenuItem, "pasteToolStripMenuItem");
            pasteToolStripMenuItem.Tag = "EditPaste";
            // 
            // shipToolStripMenuItem
            // 
            shipToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            shipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            shipToolStripMenuItem1,
            this.returnShipmentToolStripMenuItem,
            shipmentInProgressToolStripMenuItem,
            this.etdPostUploadToolStripMenuItem,
            this.mailroomProcessingToolStripMenuItem,
            newIPDIEDIDFShipmentToolStripMenuItem,
            endOfDayToolStripMenuItem,
            preferencesToolStripMenuItem,
            this.toolStripSeparatorS1,
            uploadToFileToolStripMenuItem,
            uploadFromFileToolStripMenuItem,
            this.toolStripSeparatorS2,
            shipmentHistorySUCTSFEDEXToolStripMenuItem,
            this.toolStripSeparatorS3,
            requiredFieldsToolStripMenuItem});
            shipToolStripMenuItem.Name = "shipToolStripMenuItem";
            shipToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(shipToolStripMenuItem, "shipToolStripMenuItem");
            shipToolStripMenuItem.DropDownOpening += new System.EventHandler(this.shipToolStripMenuItem_DropDownOpening);
            shipToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // shipToolStripMenuItem1
            // 
            shipToolStripMenuItem1.Name = "shipToolStripMenuItem1";
            resources.ApplyResources(shipToolStripMenuItem1, "shipToolStripMenuItem1");
            shipToolStripMenuItem1.Tag = "Ship";
            // 
            // returnShipmentToolStripMenuItem
            // 
            this.returnShipmentToolStripMenuItem.Name = "returnShipmentToolStripMenuItem";
            resources.ApplyResources(this.returnShipmentToolStripMenuItem, "returnShipmentToolStripMenuItem");
            this.returnShipmentToolStripMenuItem.Tag = "ReturnShipment";
            // 
            // shipmentInProgressToolStripMenuItem
            // 
            shipmentInProgressToolStripMenuItem.Name = "shipmentInProgressToolStripMenuItem";
            resources.ApplyResources(shipmentInProgressToolStripMenuItem, "shipmentInProgressToolStripMenuItem");
            shipmentInProgressToolStripMenuItem.Tag = "ShipInProgress";
            // 
            // etdPostUploadToolStripMenuItem
            // 
            this.etdPostUploadToolStripMenuItem.Name = "etdPostUploadToolStripMenuItem";
            resources.ApplyResources(this.etdPostUploadToolStripMenuItem, "etdPostUploadToolStripMenuItem");
            this.etdPostUploadToolStripMenuItem.Tag = "ETDPSDUShipmentSelection";
            // 
            // mailroomProcessingToolStripMenuItem
            // 
            this.mailroomProcessingToolStripMenuItem.Name = "mailroomProcessingToolStripMenuItem";
            resources.ApplyResources(this.mailroomProcessingToolStripMenuItem, "mailroomProcessingToolStripMenuItem");
            this.mailroomProcessingToolStripMenuItem.Tag = "Mailroom";
            // 
            // newIPDIEDIDFShipmentToolStripMenuItem
            // 
            newIPDIEDIDFShipmentToolStripMenuItem.Name = "newIPDIEDIDFShipmentToolStripMenuItem";
            resources.ApplyResources(newIPDIEDIDFShipmentToolStripMenuItem, "newIPDIEDIDFShipmentToolStripMenuItem");
            newIPDIEDIDFShipmentToolStripMenuItem.Tag = "IpdShipment";
            // 
            // endOfDayToolStripMenuItem
            // 
            endOfDayToolStripMenuItem.Name = "endOfDayToolStripMenuItem";
            resources.ApplyResources(endOfDayToolStripMenuItem, "endOfDayToolStripMenuItem");
            endOfDayToolStripMenuItem.Tag = "EndOfDay";
            // 
            // preferencesToolStripMenuItem
            // 
            preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            resources.ApplyResources(preferencesToolStripMenuItem, "preferencesToolStripMenuItem");
            preferencesToolStripMenuItem.Tag = "PreferencesShip";
            // 
            // toolStripSeparatorS1
            // 
            this.toolStripSeparatorS1.Name = "toolStripSeparatorS1";
            resources.ApplyResources(this.toolStripSeparatorS1, "toolStripSeparatorS1");
            this.toolStripSeparatorS1.Tag = "UploadFileSeparatorBegin";
            // 
            // uploadToFileToolStripMenuItem
            // 
            uploadToFileToolStripMenuItem.Name = "uploadToFileToolStripMenuItem";
            resources.ApplyResources(uploadToFileToolStripMenuItem, "uploadToFileToolStripMenuItem");
            uploadToFileToolStripMenuItem.Tag = "UploadToFile";
            // 
            // uploadFromFileToolStripMenuItem
            // 
            uploadFromFileToolStripMenuItem.Name = "uploadFromFileToolStripMenuItem";
            resources.ApplyResources(uploadFromFileToolStripMenuItem, "uploadFromFileToolStripMenuItem");
            uploadFromFileToolStripMenuItem.Tag = "UploadFromFile";
            // 
            // toolStripSeparatorS2
            // 
            this.toolStripSeparatorS2.Name = "toolStripSeparatorS2";
            resources.ApplyResources(this.toolStripSeparatorS2, "toolStripSeparatorS2");
            this.toolStripSeparatorS2.Tag = "ShipHistory";
            // 
            // shipmentHistorySUCTSFEDEXToolStripMenuItem
            // 
            shipmentHistorySUCTSFEDEXToolStripMenuItem.Name = "shipmentHistorySUCTSFEDEXToolStripMenuItem";
            resources.ApplyResources(shipmentHistorySUCTSFEDEXToolStripMenuItem, "shipmentHistorySUCTSFEDEXToolStripMenuItem");
            shipmentHistorySUCTSFEDEXToolStripMenuItem.Tag = "ShipHistory";
            // 
            // toolStripSeparatorS3
            // 
            this.toolStripSeparatorS3.Name = "toolStripSeparatorS3";
            resources.ApplyResources(this.toolStripSeparatorS3, "toolStripSeparatorS3");
            this.toolStripSeparatorS3.Tag = "RequiredFields";
            // 
            // requiredFieldsToolStripMenuItem
            // 
            requiredFieldsToolStripMenuItem.Name = "requiredFieldsToolStripMenuItem";
            resources.ApplyResources(requiredFieldsToolStripMenuItem, "requiredFieldsToolStripMenuItem");
            requiredFieldsToolStripMenuItem.Tag = "RequiredFields";
            // 
            // transactionProcessingToolStripMenuItem
            // 
            transactionProcessingToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            transactionProcessingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            batchProcessingToolStripMenuItem,
            transactionLogToolStripMenuItem,
            transactionEntryToolStripMenuItem,
            transactionFieldDefaultsToolStripMenuItem});
            transactionProcessingToolStripMenuItem.Name = "transactionProcessingToolStripMenuItem";
            transactionProcessingToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(transactionProcessingToolStripMenuItem, "transactionProcessingToolStripMenuItem");
            transactionProcessingToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // batchProcessingToolStripMenuItem
            // 
            batchProcessingToolStripMenuItem.Name = "batchProcessingToolStripMenuItem";
            resources.ApplyResources(batchProcessingToolStripMenuItem, "batchProcessingToolStripMenuItem");
            batchProcessingToolStripMenuItem.Tag = "BatchProcessing";
            // 
            // transactionLogToolStripMenuItem
            // 
            transactionLogToolStripMenuItem.Name = "transactionLogToolStripMenuItem";
            resources.ApplyResources(transactionLogToolStripMenuItem, "transactionLogToolStripMenuItem");
            transactionLogToolStripMenuItem.Tag = "TransactionLog";
            // 
            // transactionEntryToolStripMenuItem
            // 
            transactionEntryToolStripMenuItem.Name = "transactionEntryToolStripMenuItem";
            resources.ApplyResources(transactionEntryToolStripMenuItem, "transactionEntryToolStripMenuItem");
            transactionEntryToolStripMenuItem.Tag = "TransactionEntry";
            // 
            // transactionFieldDefaultsToolStripMenuItem
            // 
            transactionFieldDefaultsToolStripMenuItem.Name = "transactionFieldDefaultsToolStripMenuItem";
            resources.ApplyResources(transactionFieldDefaultsToolStripMenuItem, "transactionFieldDefaultsToolStripMenuItem");
            transactionFieldDefaultsToolStripMenuItem.Tag = "TransactionDefaults";
            // 
            // trackHistoryToolStripMenuItem
            // 
            trackHistoryToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            trackHistoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            trackHistoryToolStripMenuItem1});
            trackHistoryToolStripMenuItem.Name = "trackHistoryToolStripMenuItem";
            trackHistoryToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(trackHistoryToolStripMenuItem, "trackHistoryToolStripMenuItem");
            trackHistoryToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // trackHistoryToolStripMenuItem1
            // 
            trackHistoryToolStripMenuItem1.Name = "trackHistoryToolStripMenuItem1";
            resources.ApplyResources(trackHistoryToolStripMenuItem1, "trackHistoryToolStripMenuItem1");
            trackHistoryToolStripMenuItem1.Tag = "TrackHistory";
            // 
            // pickupToolStripMenuItem
            // 
            pickupToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            pickupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            scheduleAPickupToolStripMenuItem,
            pickupOverviewToolStripMenuItem,
            preferencesToolStripMenuItem1});
            pickupToolStripMenuItem.Name = "pickupToolStripMenuItem";
            pickupToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(pickupToolStripMenuItem, "pickupToolStripMenuItem");
            pickupToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // scheduleAPickupToolStripMenuItem
            // 
            resources.ApplyResources(scheduleAPickupToolStripMenuItem, "scheduleAPickupToolStripMenuItem");
            scheduleAPickupToolStripMenuItem.Name = "scheduleAPickupToolStripMenuItem";
            scheduleAPickupToolStripMenuItem.Tag = "PickupSchedule";
            // 
            // pickupOverviewToolStripMenuItem
            // 
            pickupOverviewToolStripMenuItem.Name = "pickupOverviewToolStripMenuItem";
            resources.ApplyResources(pickupOverviewToolStripMenuItem, "pickupOverviewToolStripMenuItem");
            pickupOverviewToolStripMenuItem.Tag = "PickupOverview";
            // 
            // preferencesToolStripMenuItem1
            // 
            preferencesToolStripMenuItem1.Name = "preferencesToolStripMenuItem1";
            resources.ApplyResources(preferencesToolStripMenuItem1, "preferencesToolStripMenuItem1");
            preferencesToolStripMenuItem1.Tag = "PreferencesPickup";
            // 
            // toolStripMenuItemDatabases
            // 
            toolStripMenuItemDatabases.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripMenuItemDatabases.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            addressBookToolStripMenuItem,
            commoditiesToolStripMenuItem,
            this.toolStripSeparatorDB1,
            displaySenderListToolStripMenuItem,
            displayRecipientListToolStripMenuItem,
            this.toolStripSeparatorDB2,
            shipmentReferenceToolStripMenuItem,
            departmentsToolStripMenuItem,
            messageDatabaseToolStripMenuItem,
            this.documentTypesToolStripMenuItem});
            toolStripMenuItemDatabases.Name = "toolStripMenuItemDatabases";
            toolStripMenuItemDatabases.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(toolStripMenuItemDatabases, "toolStripMenuItemDatabases");
            toolStripMenuItemDatabases.DropDownOpening += new System.EventHandler(this.toolStripMenuItemDatabases_DropDownOpening);
            toolStripMenuItemDatabases.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // addressBookToolStripMenuItem
            // 
            addressBookToolStripMenuItem.Name = "addressBookToolStripMenuItem";
            resources.ApplyResources(addressBookToolStripMenuItem, "addressBookToolStripMenuItem");
            addressBookToolStripMenuItem.Tag = "AddressBook";
            // 
            // commoditiesToolStripMenuItem
            // 
            commoditiesToolStripMenuItem.Name = "commoditiesToolStripMenuItem";
            resources.ApplyResources(commoditiesToolStripMenuItem, "commoditiesToolStripMenuItem");
            commoditiesToolStripMenuItem.Tag = "Commodities";
            // 
            // toolStripSeparatorDB1
            // 
            this.toolStripSeparatorDB1.Name = "toolStripSeparatorDB1";
            resources.ApplyResources(this.toolStripSeparatorDB1, "toolStripSeparatorDB1");
            // 
            // displaySenderListToolStripMenuItem
            // 
            displaySenderListToolStripMenuItem.Name = "displaySenderListToolStripMenuItem";
            resources.ApplyResources(displaySenderListToolStripMenuItem, "displaySenderListToolStripMenuItem");
            displaySenderListToolStripMenuItem.Tag = "SenderList";
            // 
            // displayRecipientListToolStripMenuItem
            // 
            displayRecipientListToolStripMenuItem.Name = "displayRecipientListToolStripMenuItem";
            resources.ApplyResources(displayRecipientListToolStripMenuItem, "displayRecipientListToolStripMenuItem");
            displayRecipientListToolStripMenuItem.Tag = "RecipientList";
            // 
            // toolStripSeparatorDB2
            // 
            this.toolStripSeparatorDB2.Name = "toolStripSeparatorDB2";
            resources.ApplyResources(this.toolStripSeparatorDB2, "toolStripSeparatorDB2");
            this.toolStripSeparatorDB2.Tag = "ShipmentReference";
            // 
            // shipmentReferenceToolStripMenuItem
            // 
            shipmentReferenceToolStripMenuItem.Name = "shipmentReferenceToolStripMenuItem";
            resources.ApplyResources(shipmentReferenceToolStripMenuItem, "shipmentReferenceToolStripMenuItem");
            shipmentReferenceToolStripMenuItem.Tag = "ShipmentReference";
            // 
            // departmentsToolStripMenuItem
            // 
            departmentsToolStripMenuItem.Name = "departmentsToolStripMenuItem";
            resources.ApplyResources(departmentsToolStripMenuItem, "departmentsToolStripMenuItem");
            departmentsToolStripMenuItem.Tag = "Departments";
            // 
            // messageDatabaseToolStripMenuItem
            // 
            messageDatabaseToolStripMenuItem.Name = "messageDatabaseToolStripMenuItem";
            resources.ApplyResources(messageDatabaseToolStripMenuItem, "messageDatabaseToolStripMenuItem");
            messageDatabaseToolStripMenuItem.Tag = "MessageDatabase";
            // 
            // documentTypesToolStripMenuItem
            // 
            this.documentTypesToolStripMenuItem.Name = "documentTypesToolStripMenuItem";
            resources.ApplyResources(this.documentTypesToolStripMenuItem, "documentTypesToolStripMenuItem");
            this.documentTypesToolStripMenuItem.Tag = "DocumentTypes";
            // 
            // reportsToolStripMenuItem
            // 
            reportsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            reportsToolStripMenuItem1,
            this.advancedReportsToolStripMenuItem,
            exportDocumentsToolStripMenuItem});
            reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            reportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(reportsToolStripMenuItem, "reportsToolStripMenuItem");
            reportsToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // reportsToolStripMenuItem1
            // 
            reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            resources.ApplyResources(reportsToolStripMenuItem1, "reportsToolStripMenuItem1");
            reportsToolStripMenuItem1.Tag = "ReportsList";
            // 
            // advancedReportsToolStripMenuItem
            // 
            this.advancedReportsToolStripMenuItem.Name = "advancedReportsToolStripMenuItem";
            resources.ApplyResources(this.advancedReportsToolStripMenuItem, "advancedReportsToolStripMenuItem");
            this.advancedReportsToolStripMenuItem.Tag = "AdvancedReportsList";
            // 
            // exportDocumentsToolStripMenuItem
            // 
            exportDocumentsToolStripMenuItem.Name = "exportDocumentsToolStripMenuItem";
            resources.ApplyResources(exportDocumentsToolStripMenuItem, "exportDocumentsToolStripMenuItem");
            exportDocumentsToolStripMenuItem.Tag = "ExportDocuments";
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            accessFedexcomToolStripMenuItem,
            contactUsToolStripMenuItem,
            orderSuppliesToolStripMenuItem,
            sToolStripMenuItem,
            this.etdPsduToolStripMenuItem,
            this.iClearToolStripMenuItem,
            toolStripSeparator4,
            aboutToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(helpToolStripMenuItem, "helpToolStripMenuItem");
            helpToolStripMenuItem.DropDownOpening += new System.EventHandler(this.helpToolStripMenuItem_DropDownOpening);
            helpToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // accessFedexcomToolStripMenuItem
            // 
            accessFedexcomToolStripMenuItem.Name = "accessFedexcomToolStripMenuItem";
            resources.ApplyResources(accessFedexcomToolStripMenuItem, "accessFedexcomToolStripMenuItem");
            accessFedexcomToolStripMenuItem.Tag = "HelpAccessPriraVik";
            // 
            // contactUsToolStripMenuItem
            // 
            contactUsToolStripMenuItem.Name = "contactUsToolStripMenuItem";
            resources.ApplyResources(contactUsToolStripMenuItem, "contactUsToolStripMenuItem");
            contactUsToolStripMenuItem.Tag = "HelpContactUs";
            // 
            // orderSuppliesToolStripMenuItem
            // 
            orderSuppliesToolStripMenuItem.Name = "orderSuppliesToolStripMenuItem";
            resources.ApplyResources(orderSuppliesToolStripMenuItem, "orderSuppliesToolStripMenuItem");
            orderSuppliesToolStripMenuItem.Tag = "HelpOrderSupplies";
            // 
            // sToolStripMenuItem
            // 
            sToolStripMenuItem.Name = "sToolStripMenuItem";
            resources.ApplyResources(sToolStripMenuItem, "sToolStripMenuItem");
            sToolStripMenuItem.Tag = "HelpShippingDocuments";
            // 
            // etdPsduToolStripMenuItem
            // 
            this.etdPsduToolStripMenuItem.Name = "etdPsduToolStripMenuItem";
            resources.ApplyResources(this.etdPsduToolStripMenuItem, "etdPsduToolStripMenuItem");
            this.etdPsduToolStripMenuItem.Tag = "HelpEtdPsduGtm";
            // 
            // iClearToolStripMenuItem
            // 
            this.iClearToolStripMenuItem.Name = "iClearToolStripMenuItem";
            resources.ApplyResources(this.iClearToolStripMenuItem, "iClearToolStripMenuItem");
            this.iClearToolStripMenuItem.Tag = "HelpCNiClearLink";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(aboutToolStripMenuItem, "aboutToolStripMenuItem");
            aboutToolStripMenuItem.Tag = "HelpAbout";
            // 
            // setupToolStripMenuItem
            // 
            setupToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            labelPrinterSelectionToolStripMenuItem,
            communicationsSetupToolStripMenuItem,
            weightScalesToolStripMenuItem,
            this.toolStripSeparatorSup1,
            passwordToolStripMenuItem,
            this.toolStripSeparatorSup2,
            setupToolStripMenuItem1,
            systemParametersToolStripMenuItem,
            this.userPromptsToolStripMenuItem,
            this.toolStripSeparatorSup3,
            this.DbBackupToolStripMenuItem,
            this.DbRestoreToolStripMenuItem,
            this.toolStripSeparatorSup4,
            aWBRangeToolStripMenuItem,
            uRSAConfigurationToolStripMenuItem,
            ratingConfigurationToolStripMenuItem,
            this.clearanceInformationToolStripMenuItem,
            this.halToolStripMenuItem,
            this.reconcileBackgroundToolStripMenuItem});
            setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            setupToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(setupToolStripMenuItem, "setupToolStripMenuItem");
            setupToolStripMenuItem.DropDownOpening += new System.EventHandler(this.setupToolStripMenuItem_DropDownOpening);
            setupToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // labelPrinterSelectionToolStripMenuItem
            // 
            labelPrinterSelectionToolStripMenuItem.Name = "labelPrinterSelectionToolStripMenuItem";
            resources.ApplyResources(labelPrinterSelectionToolStripMenuItem, "labelPrinterSelectionToolStripMenuItem");
            labelPrinterSelectionToolStripMenuItem.Tag = "LabelPrinterSelection";
            // 
            // communicationsSetupToolStripMenuItem
            // 
            communicationsSetupToolStripMenuItem.Name = "communicationsSetupToolStripMenuItem";
            resources.ApplyResources(communicationsSetupToolStripMenuItem, "communicationsSetupToolStripMenuItem");
            communicationsSetupToolStripMenuItem.Tag = "CommunicationSetup";
            // 
            // weightScalesToolStripMenuItem
            // 
            weightScalesToolStripMenuItem.Name = "weightScalesToolStripMenuItem";
            resources.ApplyResources(weightScalesToolStripMenuItem, "weightScalesToolStripMenuItem");
            weightScalesToolStripMenuItem.Tag = "ScaleSetup";
            // 
            // toolStripSeparatorSup1
            // 
            this.toolStripSeparatorSup1.Name = "toolStripSeparatorSup1";
            resources.ApplyResources(this.toolStripSeparatorSup1, "toolStripSeparatorSup1");
            this.toolStripSeparatorSup1.Tag = "ScaleSetup";
            // 
            // passwordToolStripMenuItem
            // 
            passwordToolStripMenuItem.Name = "passwordToolStripMenuItem";
            resources.ApplyResources(passwordToolStripMenuItem, "passwordToolStripMenuItem");
            passwordToolStripMenuItem.Tag = "ChangePassword";
            // 
            // toolStripSeparatorSup2
            // 
            this.toolStripSeparatorSup2.Name = "toolStripSeparatorSup2";
            resources.ApplyResources(this.toolStripSeparatorSup2, "toolStripSeparatorSup2");
            this.toolStripSeparatorSup2.Tag = "ChangePassword";
            // 
            // setupToolStripMenuItem1
            // 
            setupToolStripMenuItem1.Name = "setupToolStripMenuItem1";
            resources.ApplyResources(setupToolStripMenuItem1, "setupToolStripMenuItem1");
            setupToolStripMenuItem1.Tag = "MainSetup";
            // 
            // systemParametersToolStripMenuItem
            // 
            systemParametersToolStripMenuItem.Name = "systemParametersToolStripMenuItem";
            resources.ApplyResources(systemParametersToolStripMenuItem, "systemParametersToolStripMenuItem");
            systemParametersToolStripMenuItem.Tag = "SystemParameters";
            // 
            // userPromptsToolStripMenuItem
            // 
            this.userPromptsToolStripMenuItem.Name = "userPromptsToolStripMenuItem";
            resources.ApplyResources(this.userPromptsToolStripMenuItem, "userPromptsToolStripMenuItem");
            this.userPromptsToolStripMenuItem.Tag = "UserPrompts";
            // 
            // toolStripSeparatorSup3
            // 
            this.toolStripSeparatorSup3.Name = "toolStripSeparatorSup3";
            resources.ApplyResources(this.toolStripSeparatorSup3, "toolStripSeparatorSup3");
            this.toolStripSeparatorSup3.Tag = "DatabaseBackup";
            // 
            // DbBackupToolStripMenuItem
            // 
            this.DbBackupToolStripMenuItem.Name = "DbBackupToolStripMenuItem";
            resources.ApplyResources(this.DbBackupToolStripMenuItem, "DbBackupToolStripMenuItem");
            this.DbBackupToolStripMenuItem.Tag = "DatabaseBackup";
            // 
            // DbRestoreToolStripMenuItem
            // 
            this.DbRestoreToolStripMenuItem.Name = "DbRestoreToolStripMenuItem";
            resources.ApplyResources(this.DbRestoreToolStripMenuItem, "DbRestoreToolStripMenuItem");
            this.DbRestoreToolStripMenuItem.Tag = "DatabaseRestore";
            // 
            // toolStripSeparatorSup4
            // 
            this.toolStripSeparatorSup4.Name = "toolStripSeparatorSup4";
            resources.ApplyResources(this.toolStripSeparatorSup4, "toolStripSeparatorSup4");
            this.toolStripSeparatorSup4.Tag = "AWBRange";
            // 
            // aWBRangeToolStripMenuItem
            // 
            aWBRangeToolStripMenuItem.Name = "aWBRangeToolStripMenuItem";
            resources.ApplyResources(aWBRangeToolStripMenuItem, "aWBRangeToolStripMenuItem");
            aWBRangeToolStripMenuItem.Tag = "AWBRange";
            // 
            // uRSAConfigurationToolStripMenuItem
            // 
            uRSAConfigurationToolStripMenuItem.Name = "uRSAConfigurationToolStripMenuItem";
            resources.ApplyResources(uRSAConfigurationToolStripMenuItem, "uRSAConfigurationToolStripMenuItem");
            uRSAConfigurationToolStripMenuItem.Tag = "URSASetup";
            // 
            // ratingConfigurationToolStripMenuItem
            // 
            ratingConfigurationToolStripMenuItem.Name = "ratingConfigurationToolStripMenuItem";
            resources.ApplyResources(ratingConfigurationToolStripMenuItem, "ratingConfigurationToolStripMenuItem");
            ratingConfigurationToolStripMenuItem.Tag = "RatingConfiguration";
            // 
            // clearanceInformationToolStripMenuItem
            // 
            this.clearanceInformationToolStripMenuItem.Name = "clearanceInformationToolStripMenuItem";
            resources.ApplyResources(this.clearanceInformationToolStripMenuItem, "clearanceInformationToolStripMenuItem");
            this.clearanceInformationToolStripMenuItem.Tag = "Policies";
            // 
            // halToolStripMenuItem
            // 
            this.halToolStripMenuItem.Name = "halToolStripMenuItem";
            resources.ApplyResources(this.halToolStripMenuItem, "halToolStripMenuItem");
            this.halToolStripMenuItem.Tag = "HalInfoDownload";
            // 
            // reconcileBackgroundToolStripMenuItem
            // 
            this.reconcileBackgroundToolStripMenuItem.Name = "reconcileBackgroundToolStripMenuItem";
            resources.ApplyResources(this.reconcileBackgroundToolStripMenuItem, "reconcileBackgroundToolStripMenuItem");
            this.reconcileBackgroundToolStripMenuItem.Tag = "RECONCILEBKGRNDSetup";
            // 
            // messageToolStripMenuItem
            // 
            this.messageToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.messageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageToolStripItem});
            this.messageToolStripMenuItem.Name = "messageToolStripMenuItem";
            this.messageToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.messageToolStripMenuItem, "messageToolStripMenuItem");
            this.messageToolStripMenuItem.Tag = "Message";
            this.messageToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // messageToolStripItem
            // 
            this.messageToolStripItem.Name = "messageToolStripItem";
            resources.ApplyResources(this.messageToolStripItem, "messageToolStripItem");
            this.messageToolStripItem.Tag = "Message";
            // 
            // advancedSetupToolStripMenuItem
            // 
            advancedSetupToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            advancedSetupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            usersToolStripMenuItem,
            userGroupMenuItem,
            this.toolStripSeparatorAs1,
            meterAccountEntryToolStripMenuItem,
            this.toolStripSeparatorAs2,
            labelsPerLocationToolStripMenuItem,
            this.toolStripSeparatorAs3,
            parametersEntryToolStripMenuItem,
            this.integrationToolToolStripMenuItem});
            advancedSetupToolStripMenuItem.Name = "advancedSetupToolStripMenuItem";
            advancedSetupToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(advancedSetupToolStripMenuItem, "advancedSetupToolStripMenuItem");
            advancedSetupToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // usersToolStripMenuItem
            // 
            usersToolStripMenuItem.Name = "usersToolStripMenuItem";
            resources.ApplyResources(usersToolStripMenuItem, "usersToolStripMenuItem");
            usersToolStripMenuItem.Tag = "UserMaintenance";
            // 
            // userGroupMenuItem
            // 
            userGroupMenuItem.Name = "userGroupMenuItem";
            resources.ApplyResources(userGroupMenuItem, "userGroupMenuItem");
            userGroupMenuItem.Tag = "UserGroupMaintenance";
            // 
            // toolStripSeparatorAs1
            // 
            this.toolStripSeparatorAs1.Name = "toolStripSeparatorAs1";
            resources.ApplyResources(this.toolStripSeparatorAs1, "toolStripSeparatorAs1");
            // 
            // meterAccountEntryToolStripMenuItem
            // 
            meterAccountEntryToolStripMenuItem.Name = "meterAccountEntryToolStripMenuItem";
            resources.ApplyResources(meterAccountEntryToolStripMenuItem, "meterAccountEntryToolStripMenuItem");
            meterAccountEntryToolStripMenuItem.Tag = "MeterAccountEntry";
            // 
            // toolStripSeparatorAs2
            // 
            this.toolStripSeparatorAs2.Name = "toolStripSeparatorAs2";
            resources.ApplyResources(this.toolStripSeparatorAs2, "toolStripSeparatorAs2");
            // 
            // labelsPerLocationToolStripMenuItem
            // 
            labelsPerLocationToolStripMenuItem.Name = "labelsPerLocationToolStripMenuItem";
            resources.ApplyResources(labelsPerLocationToolStripMenuItem, "labelsPerLocationToolStripMenuItem");
            labelsPerLocationToolStripMenuItem.Tag = "PrintLocations";
            // 
            // toolStripSeparatorAs3
            // 
            this.toolStripSeparatorAs3.Name = "toolStripSeparatorAs3";
            resources.ApplyResources(this.toolStripSeparatorAs3, "toolStripSeparatorAs3");
            this.toolStripSeparatorAs3.Tag = "IntegrationTool";
            // 
            // parametersEntryToolStripMenuItem
            // 
            parametersEntryToolStripMenuItem.Name = "parametersEntryToolStripMenuItem";
            resources.ApplyResources(parametersEntryToolStripMenuItem, "parametersEntryToolStripMenuItem");
            parametersEntryToolStripMenuItem.Tag = "ParameterMaintenance";
            // 
            // integrationToolToolStripMenuItem
            // 
            this.integrationToolToolStripMenuItem.Name = "integrationToolToolStripMenuItem";
            resources.ApplyResources(this.integrationToolToolStripMenuItem, "integrationToolToolStripMenuItem");
            this.integrationToolToolStripMenuItem.Tag = "IntegrationTool";
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backgroundLogToolStripMenuItem});
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            resources.ApplyResources(this.systemToolStripMenuItem, "systemToolStripMenuItem");
            this.systemToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripMenuItem_DropDownItemClicked);
            // 
            // backgroundLogToolStripMenuItem
            // 
            this.backgroundLogToolStripMenuItem.Name = "backgroundLogToolStripMenuItem";
            resources.ApplyResources(this.backgroundLogToolStripMenuItem, "backgroundLogToolStripMenuItem");
            this.backgroundLogToolStripMenuItem.Tag = "BackgroundLog";
            // 
            // bgwClearClientLogs
            // 
            this.bgwClearClientLogs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwClearClientLogs_DoWork);
            this.bgwClearClientLogs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwClearClientLogs_RunWorkerCompleted);
            // 
            // toolTipDeltaProgress
            // 
            this.toolTipDeltaProgress.AutomaticDelay = 5;
            this.toolTipDeltaProgress.AutoPopDelay = 1000000;
            this.toolTipDeltaProgress.InitialDelay = 5;
            this.toolTipDeltaProgress.IsBalloon = true;
            this.toolTipDeltaProgress.ReshowDelay = 5;
            this.toolTipDeltaProgress.ShowAlways = true;
            // 
            // ShellForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStripContainer);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "ShellForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShellForm_FormClosing);
            this.Load += new System.EventHandler(this.ShellForm_Load);
            this.Shown += new System.EventHandler(this.ShellForm_Shown);
            this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.StatusStrip statusStrip;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikHeader priraVikHeader;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PageStack pageStack;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAs1;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSup3;
        private System.Windows.Forms.ToolStripMenuItem DbBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DbRestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem integrationToolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailroomProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedReportsToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker displayWaitMessageBgWorker;
        private System.Windows.Forms.ToolStripMenuItem returnShipmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar statusProgressBar;
        private System.Windows.Forms.ToolStripMenuItem messageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messageToolStripItem;
        private System.ComponentModel.BackgroundWorker bgwClearClientLogs;
        private System.Windows.Forms.ToolStripMenuItem clearanceInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etdPostUploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etdPsduToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar progressBarDownloadDelta;
        private System.Windows.Forms.ToolTip toolTipDeltaProgress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorS1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorS2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorS3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDB1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDB2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSup1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSup2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSup4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAs2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAs3;
        private System.Windows.Forms.ToolStripMenuItem halToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToFSMfedexcomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reconcileBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userPromptsToolStripMenuItem;
    }
}
