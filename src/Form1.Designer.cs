namespace BraviBex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyLocationInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteLocationInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeDuplicatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reOrderbuild = new System.Windows.Forms.ToolStripMenuItem();
            this.delCrate = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceTmpUIDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToCrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mirrorItemsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.manifestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miniControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveExtGrpDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExtGrpDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkOldGrpDatdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveExtNotesDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExtNotesDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circleOrSpiralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyLocationInfoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteLocationInfoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.moveToCrateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.CreateGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addToGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTop = new System.Windows.Forms.Panel();
            this.LoadedFileLbl = new System.Windows.Forms.Label();
            this.Header1lbl = new System.Windows.Forms.Label();
            this.Header2lbl = new System.Windows.Forms.Label();
            this.Header3lbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ItemLoadedLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblcratecount = new System.Windows.Forms.Label();
            this.lbl_offsets = new System.Windows.Forms.Label();
            this.SaveBTN = new System.Windows.Forms.Button();
            this.cbResave = new System.Windows.Forms.CheckBox();
            this.Applybtn = new System.Windows.Forms.Button();
            this.btnDiff = new System.Windows.Forms.Button();
            this.ReDiffBTN = new System.Windows.Forms.Button();
            this.dupBTN = new System.Windows.Forms.Button();
            this.replBTN = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbGroup = new BraviBex.GroupComboBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnRenameGrp = new System.Windows.Forms.Button();
            this.btnRemGrp = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ModgrpBTN = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.HelperString1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.HelperString2 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.MoveAmtTB = new System.Windows.Forms.TextBox();
            this.btnNW = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.btnNE = new System.Windows.Forms.Button();
            this.btnW = new System.Windows.Forms.Button();
            this.btnE = new System.Windows.Forms.Button();
            this.btnSW = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnSE = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnRotUp = new System.Windows.Forms.Button();
            this.btnRotDown = new System.Windows.Forms.Button();
            this.btnPitchUp = new System.Windows.Forms.Button();
            this.btnPitchDown = new System.Windows.Forms.Button();
            this.btnRollUp = new System.Windows.Forms.Button();
            this.btnRollDown = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.ScaleTB = new System.Windows.Forms.TextBox();
            this.btnScaleUp = new System.Windows.Forms.Button();
            this.btnScaleDown = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.tpCrate = new System.Windows.Forms.TabPage();
            this.tpGroups = new System.Windows.Forms.TabPage();
            this.tpDiff = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new BraviBex.LayoutGridView();
            this.dataGridView2 = new BraviBex.LayoutGridView();
            this.dataGridView3 = new BraviBex.LayoutGridView();
            this.dataGridView4 = new BraviBex.LayoutGridView();
            this.itemIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xLocDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zLocDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yLocDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xRotDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zRotDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yRotDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scaleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crateDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortOrderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupColorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.ItemID = new System.Data.DataColumn();
            this.colItemName = new System.Data.DataColumn();
            this.colxLoc = new System.Data.DataColumn();
            this.colzLoc = new System.Data.DataColumn();
            this.colyLoc = new System.Data.DataColumn();
            this.colxRot = new System.Data.DataColumn();
            this.colzRot = new System.Data.DataColumn();
            this.colyRot = new System.Data.DataColumn();
            this.colScale = new System.Data.DataColumn();
            this.Crate = new System.Data.DataColumn();
            this.colNotes = new System.Data.DataColumn();
            this.ZoneItemID = new System.Data.DataColumn();
            this.colSortOrder = new System.Data.DataColumn();
            this.colMarked = new System.Data.DataColumn();
            this.colGroupColor = new System.Data.DataColumn();
            this.colID = new System.Data.DataColumn();
            this.Compare1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.Compare2 = new System.Data.DataTable();
            this.C2ItemID = new System.Data.DataColumn();
            this.C2ItemName = new System.Data.DataColumn();
            this.C2xLoc = new System.Data.DataColumn();
            this.C2zLoc = new System.Data.DataColumn();
            this.C2yLoc = new System.Data.DataColumn();
            this.C2xRot = new System.Data.DataColumn();
            this.C2zRot = new System.Data.DataColumn();
            this.C2yRot = new System.Data.DataColumn();
            this.C2Scale = new System.Data.DataColumn();
            this.C2Crate = new System.Data.DataColumn();
            this.C2Notes = new System.Data.DataColumn();
            this.C2ZoneItemID = new System.Data.DataColumn();
            this.dataView1 = new System.Data.DataView();
            this.bindingSourceMain = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceCrate = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceGroups = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDiff = new System.Windows.Forms.BindingSource(this.components);
            this.dtGroups = new System.Data.DataTable();
            this.colGroupName = new System.Data.DataColumn();
            this.colGroupString = new System.Data.DataColumn();
            this.colColor = new System.Data.DataColumn();
            this.dataSetGroups = new System.Data.DataSet();
            this.dtZones = new System.Data.DataTable();
            this.colZoneID = new System.Data.DataColumn();
            this.colZoneGUID = new System.Data.DataColumn();
            this.dataTableGroups = new System.Data.DataTable();
            this.colGrpZoneGUID = new System.Data.DataColumn();
            this.colGrpName = new System.Data.DataColumn();
            this.colGrpString = new System.Data.DataColumn();
            this.dataSetGroupsOld = new System.Data.DataSet();
            this.dtZonesOld = new System.Data.DataTable();
            this.colOldZoneID = new System.Data.DataColumn();
            this.colOldZoneGUID = new System.Data.DataColumn();
            this.dtGroupsOld = new System.Data.DataTable();
            this.colOldGrpZoneGUID = new System.Data.DataColumn();
            this.colOldGrpName = new System.Data.DataColumn();
            this.colOldGrpString = new System.Data.DataColumn();
            this.dtNotes = new System.Data.DataTable();
            this.colNoteZone = new System.Data.DataColumn();
            this.colNoteZoneItemID = new System.Data.DataColumn();
            this.colNoteNotes = new System.Data.DataColumn();
            this.dtOffsets = new System.Data.DataTable();
            this.colOffZone = new System.Data.DataColumn();
            this.colOffZone2 = new System.Data.DataColumn();
            this.colXoff = new System.Data.DataColumn();
            this.colZoff = new System.Data.DataColumn();
            this.colYoff = new System.Data.DataColumn();
            this.dtItemsList = new System.Data.DataTable();
            this.colListItemID = new System.Data.DataColumn();
            this.colListItemName = new System.Data.DataColumn();
            this.DTFontList = new System.Data.DataTable();
            this.colFontName = new System.Data.DataColumn();
            this.colFileName = new System.Data.DataColumn();
            this.colSampleImage = new System.Data.DataColumn();
            this.colIndex = new System.Data.DataColumn();
            this.colHeight = new System.Data.DataColumn();
            this.colWidth = new System.Data.DataColumn();
            this.colDescription = new System.Data.DataColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.backgroundWorkerDiff = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpCrate.SuspendLayout();
            this.tpGroups.SuspendLayout();
            this.tpDiff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Compare1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Compare2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGroupsOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZonesOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGroupsOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOffsets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItemsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTFontList)).BeginInit();
            this.SuspendLayout();
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.fileToolStripMenuItem,
                        this.editToolStripMenuItem,
                        this.itemsToolStripMenuItem,
                        this.groupsToolStripMenuItem,
                        this.createObjectsToolStripMenuItem,
                        this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1180, 24);
            this.menuStrip1.Text = "menuStrip1";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.openToolStripMenuItem,
                        this.saveToolStripMenuItem1,
                        this.saveToolStripMenuItem,
                        this.toolStripSeparator1,
                        this.settingsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            this.saveToolStripMenuItem1.Enabled = false;
            this.saveToolStripMenuItem1.Text = "&Save";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Text = "Save &As...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            this.settingsToolStripMenuItem.Text = "Se&ttings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.copyLocationInfoToolStripMenuItem,
                        this.pasteLocationInfoToolStripMenuItem,
                        this.toolStripSeparator2,
                        this.removeDuplicatesToolStripMenuItem,
                        this.reOrderbuild,
                        this.delCrate,
                        this.replaceTmpUIDsToolStripMenuItem,
                        this.offsetsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            this.copyLocationInfoToolStripMenuItem.Text = "&Copy location info";
            this.copyLocationInfoToolStripMenuItem.Click += new System.EventHandler(this.copyLocationInfoToolStripMenuItem_Click);
            this.pasteLocationInfoToolStripMenuItem.Enabled = false;
            this.pasteLocationInfoToolStripMenuItem.Text = "&Paste location info";
            this.pasteLocationInfoToolStripMenuItem.Click += new System.EventHandler(this.pasteLocationInfoToolStripMenuItem_Click);
            this.removeDuplicatesToolStripMenuItem.Text = "Remove &duplicates";
            this.removeDuplicatesToolStripMenuItem.Click += new System.EventHandler(this.removeDuplicatesToolStripMenuItem_Click);
            this.reOrderbuild.Text = "Re-&order build";
            this.reOrderbuild.Click += new System.EventHandler(this.reOrderbuild_Click);
            this.delCrate.Text = "Delete crated &items";
            this.delCrate.Click += new System.EventHandler(this.delCrate_Click);
            this.replaceTmpUIDsToolStripMenuItem.Text = "Replace &temp UIDs...";
            this.replaceTmpUIDsToolStripMenuItem.Click += new System.EventHandler(this.replaceTmpUIDsToolStripMenuItem_Click);
            this.offsetsToolStripMenuItem.Text = "O&ffsets...";
            this.offsetsToolStripMenuItem.Click += new System.EventHandler(this.offsetsToolStripMenuItem_Click);
            this.itemsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.moveToCrateToolStripMenuItem,
                        this.buildFromToolStripMenuItem,
                        this.mirrorItemsToolStripMenuItem1,
                        this.manifestToolStripMenuItem,
                        this.miniControlsToolStripMenuItem});
            this.itemsToolStripMenuItem.Name = "itemsToolStripMenuItem";
            this.itemsToolStripMenuItem.Text = "&Items";
            this.moveToCrateToolStripMenuItem.Text = "Move to &crate";
            this.moveToCrateToolStripMenuItem.Click += new System.EventHandler(this.moveToCrateToolStripMenuItem_Click);
            this.buildFromToolStripMenuItem.Text = "&Build from...";
            this.buildFromToolStripMenuItem.Click += new System.EventHandler(this.buildFromToolStripMenuItem_Click_1);
            this.mirrorItemsToolStripMenuItem1.Text = "M&irror items...";
            this.mirrorItemsToolStripMenuItem1.Click += new System.EventHandler(this.mirrorItemsToolStripMenuItem1_Click);
            this.manifestToolStripMenuItem.Text = "&Manifest";
            this.manifestToolStripMenuItem.Click += new System.EventHandler(this.Manifest_Click);
            this.miniControlsToolStripMenuItem.Text = "Mini c&ontrols";
            this.miniControlsToolStripMenuItem.Click += new System.EventHandler(this.miniControlsToolStripMenuItem_Click);
            this.groupsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.CreateGroupToolStripMenuItem,
                        this.addToGroupToolStripMenuItem,
                        this.removeFromGroupToolStripMenuItem,
                        this.toolStripSeparator3,
                        this.saveExtGrpDateToolStripMenuItem,
                        this.importExtGrpDataToolStripMenuItem,
                        this.checkOldGrpDatdToolStripMenuItem,
                        this.toolStripSeparator4,
                        this.saveExtNotesDataToolStripMenuItem,
                        this.importExtNotesDataToolStripMenuItem});
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Text = "&Groups";
            this.CreateGroupToolStripMenuItem.Text = "&Create group...";
            this.CreateGroupToolStripMenuItem.Click += new System.EventHandler(this.CreateGroupToolStripMenuItem_Click);
            this.addToGroupToolStripMenuItem.Text = "&Add to group...";
            this.addToGroupToolStripMenuItem.Click += new System.EventHandler(this.addToGroupToolStripMenuItem_Click);
            this.removeFromGroupToolStripMenuItem.Text = "&Remove from group";
            this.removeFromGroupToolStripMenuItem.Click += new System.EventHandler(this.removeFromGroupToolStripMenuItem_Click);
            this.saveExtGrpDateToolStripMenuItem.Text = "&Save ext group data";
            this.saveExtGrpDateToolStripMenuItem.Click += new System.EventHandler(this.saveExtGrpDateToolStripMenuItem_Click);
            this.importExtGrpDataToolStripMenuItem.Text = "&Import ext group data";
            this.importExtGrpDataToolStripMenuItem.Click += new System.EventHandler(this.importExtGrpDataToolStripMenuItem_Click);
            this.checkOldGrpDatdToolStripMenuItem.Text = "Check &old group data";
            this.checkOldGrpDatdToolStripMenuItem.Click += new System.EventHandler(this.checkOldGrpDatdToolStripMenuItem_Click);
            this.saveExtNotesDataToolStripMenuItem.Text = "Save ext &notes";
            this.saveExtNotesDataToolStripMenuItem.Click += new System.EventHandler(this.saveExtNotesDataToolStripMenuItem_Click);
            this.importExtNotesDataToolStripMenuItem.Text = "Import ext n&otes";
            this.importExtNotesDataToolStripMenuItem.Click += new System.EventHandler(this.importExtNotesDataToolStripMenuItem_Click);
            this.createObjectsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.circleOrSpiralToolStripMenuItem,
                        this.tileAreaToolStripMenuItem,
                        this.textCreatorToolStripMenuItem});
            this.createObjectsToolStripMenuItem.Name = "createObjectsToolStripMenuItem";
            this.createObjectsToolStripMenuItem.Text = "&Create";
            this.createObjectsToolStripMenuItem.Click += new System.EventHandler(this.createObjectsToolStripMenuItem_Click);
            this.circleOrSpiralToolStripMenuItem.Text = "&Circle or spiral...";
            this.circleOrSpiralToolStripMenuItem.Click += new System.EventHandler(this.circleOrSpiralToolStripMenuItem_Click);
            this.tileAreaToolStripMenuItem.Text = "&Tile area...";
            this.tileAreaToolStripMenuItem.Click += new System.EventHandler(this.tileAreaToolStripMenuItem_Click);
            this.textCreatorToolStripMenuItem.Text = "Te&xt creator...";
            this.textCreatorToolStripMenuItem.Click += new System.EventHandler(this.textCreatorToolStripMenuItem_Click);
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.aboutToolStripMenuItem,
                        this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for &updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.copyLocationInfoToolStripMenuItem1,
                        this.pasteLocationInfoToolStripMenuItem1,
                        this.toolStripSeparator5,
                        this.moveToCrateToolStripMenuItem1,
                        this.duplicateToolStripMenuItem,
                        this.replaceToolStripMenuItem,
                        this.createShapesToolStripMenuItem,
                        this.toolStripSeparator6,
                        this.CreateGroupToolStripMenuItem1,
                        this.addToGroupToolStripMenuItem1,
                        this.removeFromGroupToolStripMenuItem1});
            this.contextMenuStrip1.Size = new System.Drawing.Size(200, 300);
            this.copyLocationInfoToolStripMenuItem1.Text = "Copy location info";
            this.copyLocationInfoToolStripMenuItem1.Click += new System.EventHandler(this.copyLocationInfoToolStripMenuItem_Click);
            this.pasteLocationInfoToolStripMenuItem1.Enabled = false;
            this.pasteLocationInfoToolStripMenuItem1.Text = "Paste location info";
            this.pasteLocationInfoToolStripMenuItem1.Click += new System.EventHandler(this.pasteLocationInfoToolStripMenuItem_Click);
            this.moveToCrateToolStripMenuItem1.Text = "Move to crate";
            this.moveToCrateToolStripMenuItem1.Click += new System.EventHandler(this.moveToCrateToolStripMenuItem_Click);
            this.duplicateToolStripMenuItem.Text = "Duplicate";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.dupBTN_Click);
            this.replaceToolStripMenuItem.Text = "Replace...";
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.replBTN_Click);
            this.createShapesToolStripMenuItem.Text = "Create shapes...";
            this.createShapesToolStripMenuItem.Click += new System.EventHandler(this.createShapesToolStripMenuItem_Click);
            this.CreateGroupToolStripMenuItem1.Text = "Create group...";
            this.CreateGroupToolStripMenuItem1.Click += new System.EventHandler(this.CreateGroupToolStripMenuItem_Click);
            this.addToGroupToolStripMenuItem1.Text = "Add to group...";
            this.addToGroupToolStripMenuItem1.Click += new System.EventHandler(this.addToGroupToolStripMenuItem_Click);
            this.removeFromGroupToolStripMenuItem1.Text = "Remove from group";
            this.removeFromGroupToolStripMenuItem1.Click += new System.EventHandler(this.removeFromGroupToolStripMenuItem_Click);
            this.panelTop.Controls.Add(this.LoadedFileLbl);
            this.panelTop.Controls.Add(this.Header1lbl);
            this.panelTop.Controls.Add(this.Header2lbl);
            this.panelTop.Controls.Add(this.Header3lbl);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.ItemLoadedLbl);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.lblcratecount);
            this.panelTop.Controls.Add(this.lbl_offsets);
            this.panelTop.Controls.Add(this.SaveBTN);
            this.panelTop.Controls.Add(this.cbResave);
            this.panelTop.Controls.Add(this.Applybtn);
            this.panelTop.Controls.Add(this.btnDiff);
            this.panelTop.Controls.Add(this.ReDiffBTN);
            this.panelTop.Controls.Add(this.dupBTN);
            this.panelTop.Controls.Add(this.replBTN);
            this.panelTop.Controls.Add(this.button1);
            this.panelTop.Controls.Add(this.btnTest);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.cbGroup);
            this.panelTop.Controls.Add(this.lblColor);
            this.panelTop.Controls.Add(this.btnRenameGrp);
            this.panelTop.Controls.Add(this.btnRemGrp);
            this.panelTop.Controls.Add(this.button2);
            this.panelTop.Controls.Add(this.ModgrpBTN);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.HelperString1);
            this.panelTop.Controls.Add(this.label5);
            this.panelTop.Controls.Add(this.HelperString2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 24);
            this.panelTop.Size = new System.Drawing.Size(1180, 124);
            this.LoadedFileLbl.Location = new System.Drawing.Point(8, 6);
            this.LoadedFileLbl.Text = "No file loaded";
            this.LoadedFileLbl.AutoSize = true;
            this.Header1lbl.Location = new System.Drawing.Point(8, 26);
            this.Header1lbl.Text = "";
            this.Header1lbl.AutoSize = true;
            this.Header2lbl.Location = new System.Drawing.Point(160, 26);
            this.Header2lbl.Text = "";
            this.Header2lbl.AutoSize = true;
            this.Header3lbl.Location = new System.Drawing.Point(460, 26);
            this.Header3lbl.Text = "";
            this.Header3lbl.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 46);
            this.label1.Text = "Items:";
            this.label1.AutoSize = true;
            this.ItemLoadedLbl.Location = new System.Drawing.Point(50, 46);
            this.ItemLoadedLbl.Text = "0";
            this.ItemLoadedLbl.AutoSize = true;
            this.ItemLoadedLbl.TextChanged += new System.EventHandler(this.ItemLoadedLbl_TextChanged);
            this.label2.Location = new System.Drawing.Point(110, 46);
            this.label2.Text = "Crated:";
            this.label2.AutoSize = true;
            this.lblcratecount.Location = new System.Drawing.Point(160, 46);
            this.lblcratecount.Text = "0";
            this.lblcratecount.AutoSize = true;
            this.lblcratecount.TextChanged += new System.EventHandler(this.lblcratecount_TextChanged);
            this.lbl_offsets.Location = new System.Drawing.Point(240, 46);
            this.lbl_offsets.Text = "Offsets - X : 0  Z : 0  Y : 0";
            this.lbl_offsets.AutoSize = true;
            this.SaveBTN.Location = new System.Drawing.Point(8, 66);
            this.SaveBTN.Size = new System.Drawing.Size(75, 23);
            this.SaveBTN.Text = "Save All";
            this.SaveBTN.Enabled = false;
            this.SaveBTN.Click += new System.EventHandler(this.SaveBTN_Click);
            this.cbResave.AutoSize = true;
            this.cbResave.Location = new System.Drawing.Point(88, 70);
            this.cbResave.Text = "Resave";
            this.cbResave.UseVisualStyleBackColor = true;
            this.cbResave.Visible = false;
            this.Applybtn.Location = new System.Drawing.Point(160, 66);
            this.Applybtn.Size = new System.Drawing.Size(75, 23);
            this.Applybtn.Text = "Apply";
            this.Applybtn.Click += new System.EventHandler(this.Applybtn_Click);
            this.btnDiff.Location = new System.Drawing.Point(240, 66);
            this.btnDiff.Size = new System.Drawing.Size(75, 23);
            this.btnDiff.Text = "Diff Files";
            this.btnDiff.Click += new System.EventHandler(this.btnDiff_Click);
            this.ReDiffBTN.Location = new System.Drawing.Point(320, 66);
            this.ReDiffBTN.Size = new System.Drawing.Size(75, 23);
            this.ReDiffBTN.Text = "ReDiff";
            this.ReDiffBTN.Click += new System.EventHandler(this.ReDiffBTN_Click);
            this.dupBTN.Location = new System.Drawing.Point(400, 66);
            this.dupBTN.Size = new System.Drawing.Size(75, 23);
            this.dupBTN.Text = "Duplicate";
            this.dupBTN.Click += new System.EventHandler(this.dupBTN_Click);
            this.replBTN.Location = new System.Drawing.Point(480, 66);
            this.replBTN.Size = new System.Drawing.Size(75, 23);
            this.replBTN.Text = "Replace";
            this.replBTN.Click += new System.EventHandler(this.replBTN_Click);
            this.button1.Location = new System.Drawing.Point(560, 66);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "Item List";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btnTest.Location = new System.Drawing.Point(640, 66);
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            this.label3.Location = new System.Drawing.Point(8, 99);
            this.label3.Text = "Group:";
            this.label3.AutoSize = true;
            this.cbGroup.DataSource = this.dtGroups;
            this.cbGroup.DisplayMember = "GroupName";
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.Location = new System.Drawing.Point(55, 95);
            this.cbGroup.Size = new System.Drawing.Size(200, 21);
            this.cbGroup.ValueMember = "GroupString";
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            this.lblColor.Location = new System.Drawing.Point(262, 95);
            this.lblColor.Text = "";
            this.lblColor.AutoSize = false;
            this.lblColor.BackColor = System.Drawing.Color.White;
            this.lblColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor.Size = new System.Drawing.Size(23, 21);
            this.lblColor.Click += new System.EventHandler(this.lblColor_Click);
            this.btnRenameGrp.Location = new System.Drawing.Point(292, 94);
            this.btnRenameGrp.Size = new System.Drawing.Size(75, 23);
            this.btnRenameGrp.Text = "Rename";
            this.btnRenameGrp.Click += new System.EventHandler(this.btnRenameGrp_Click);
            this.btnRemGrp.Location = new System.Drawing.Point(372, 94);
            this.btnRemGrp.Size = new System.Drawing.Size(75, 23);
            this.btnRemGrp.Text = "Remove";
            this.btnRemGrp.Click += new System.EventHandler(this.btnRemGrp_Click);
            this.button2.Location = new System.Drawing.Point(452, 94);
            this.button2.Size = new System.Drawing.Size(85, 23);
            this.button2.Text = "Save Groups";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.ModgrpBTN.Location = new System.Drawing.Point(542, 94);
            this.ModgrpBTN.Size = new System.Drawing.Size(85, 23);
            this.ModgrpBTN.Text = "Group Moves";
            this.ModgrpBTN.Click += new System.EventHandler(this.ModgrpBTN_Click);
            this.label4.Location = new System.Drawing.Point(640, 99);
            this.label4.Text = "Helper 1:";
            this.label4.AutoSize = true;
            this.HelperString1.Location = new System.Drawing.Point(695, 95);
            this.HelperString1.Size = new System.Drawing.Size(100, 20);
            this.label5.Location = new System.Drawing.Point(805, 99);
            this.label5.Text = "Helper 2:";
            this.label5.AutoSize = true;
            this.HelperString2.Location = new System.Drawing.Point(860, 95);
            this.HelperString2.Size = new System.Drawing.Size(100, 20);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.MoveAmtTB);
            this.panel4.Controls.Add(this.btnNW);
            this.panel4.Controls.Add(this.btnN);
            this.panel4.Controls.Add(this.btnNE);
            this.panel4.Controls.Add(this.btnW);
            this.panel4.Controls.Add(this.btnE);
            this.panel4.Controls.Add(this.btnSW);
            this.panel4.Controls.Add(this.btnS);
            this.panel4.Controls.Add(this.btnSE);
            this.panel4.Controls.Add(this.btnUp);
            this.panel4.Controls.Add(this.btnDown);
            this.panel4.Controls.Add(this.btnRotUp);
            this.panel4.Controls.Add(this.btnRotDown);
            this.panel4.Controls.Add(this.btnPitchUp);
            this.panel4.Controls.Add(this.btnPitchDown);
            this.panel4.Controls.Add(this.btnRollUp);
            this.panel4.Controls.Add(this.btnRollDown);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.ScaleTB);
            this.panel4.Controls.Add(this.btnScaleUp);
            this.panel4.Controls.Add(this.btnScaleDown);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(1010, 148);
            this.panel4.Size = new System.Drawing.Size(170, 572);
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint_1);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 10);
            this.label6.Text = "Amount:";
            this.MoveAmtTB.Location = new System.Drawing.Point(60, 7);
            this.MoveAmtTB.Size = new System.Drawing.Size(100, 20);
            this.MoveAmtTB.Text = "1";
            this.MoveAmtTB.Leave += new System.EventHandler(this.MoveAmtTB_Leave);
            this.btnNW.Location = new System.Drawing.Point(8, 36);
            this.btnNW.Size = new System.Drawing.Size(48, 23);
            this.btnNW.Text = "NW";
            this.btnNW.Tag = "NW";
            this.btnNW.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnN.Location = new System.Drawing.Point(60, 36);
            this.btnN.Size = new System.Drawing.Size(48, 23);
            this.btnN.Text = "N";
            this.btnN.Tag = "N";
            this.btnN.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnNE.Location = new System.Drawing.Point(112, 36);
            this.btnNE.Size = new System.Drawing.Size(48, 23);
            this.btnNE.Text = "NE";
            this.btnNE.Tag = "NE";
            this.btnNE.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnW.Location = new System.Drawing.Point(8, 64);
            this.btnW.Size = new System.Drawing.Size(48, 23);
            this.btnW.Text = "W";
            this.btnW.Tag = "W";
            this.btnW.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnE.Location = new System.Drawing.Point(112, 64);
            this.btnE.Size = new System.Drawing.Size(48, 23);
            this.btnE.Text = "E";
            this.btnE.Tag = "E";
            this.btnE.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnSW.Location = new System.Drawing.Point(8, 92);
            this.btnSW.Size = new System.Drawing.Size(48, 23);
            this.btnSW.Text = "SW";
            this.btnSW.Tag = "SW";
            this.btnSW.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnS.Location = new System.Drawing.Point(60, 92);
            this.btnS.Size = new System.Drawing.Size(48, 23);
            this.btnS.Text = "S";
            this.btnS.Tag = "S";
            this.btnS.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnSE.Location = new System.Drawing.Point(112, 92);
            this.btnSE.Size = new System.Drawing.Size(48, 23);
            this.btnSE.Text = "SE";
            this.btnSE.Tag = "SE";
            this.btnSE.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnUp.Location = new System.Drawing.Point(8, 128);
            this.btnUp.Size = new System.Drawing.Size(48, 23);
            this.btnUp.Text = "Up";
            this.btnUp.Tag = "Up";
            this.btnUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnDown.Location = new System.Drawing.Point(86, 128);
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.Text = "Down";
            this.btnDown.Tag = "Down";
            this.btnDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRotUp.Location = new System.Drawing.Point(8, 156);
            this.btnRotUp.Size = new System.Drawing.Size(75, 23);
            this.btnRotUp.Text = "Rotate +";
            this.btnRotUp.Tag = "Rot+";
            this.btnRotUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRotDown.Location = new System.Drawing.Point(86, 156);
            this.btnRotDown.Size = new System.Drawing.Size(75, 23);
            this.btnRotDown.Text = "Rotate -";
            this.btnRotDown.Tag = "Rot-";
            this.btnRotDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnPitchUp.Location = new System.Drawing.Point(8, 184);
            this.btnPitchUp.Size = new System.Drawing.Size(75, 23);
            this.btnPitchUp.Text = "Pitch +";
            this.btnPitchUp.Tag = "Pitch+";
            this.btnPitchUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnPitchDown.Location = new System.Drawing.Point(86, 184);
            this.btnPitchDown.Size = new System.Drawing.Size(75, 23);
            this.btnPitchDown.Text = "Pitch -";
            this.btnPitchDown.Tag = "Pitch-";
            this.btnPitchDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRollUp.Location = new System.Drawing.Point(8, 212);
            this.btnRollUp.Size = new System.Drawing.Size(75, 23);
            this.btnRollUp.Text = "Roll +";
            this.btnRollUp.Tag = "Roll+";
            this.btnRollUp.Click += new System.EventHandler(this.MoveBTN_Click);
            this.btnRollDown.Location = new System.Drawing.Point(86, 212);
            this.btnRollDown.Size = new System.Drawing.Size(75, 23);
            this.btnRollDown.Text = "Roll -";
            this.btnRollDown.Tag = "Roll-";
            this.btnRollDown.Click += new System.EventHandler(this.MoveBTN_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 254);
            this.label7.Text = "Scale:";
            this.ScaleTB.Location = new System.Drawing.Point(60, 251);
            this.ScaleTB.Size = new System.Drawing.Size(100, 20);
            this.ScaleTB.Text = "0.1";
            this.ScaleTB.Leave += new System.EventHandler(this.ScaleTB_Leave);
            this.btnScaleUp.Location = new System.Drawing.Point(8, 278);
            this.btnScaleUp.Size = new System.Drawing.Size(75, 23);
            this.btnScaleUp.Text = "Scale +";
            this.btnScaleUp.Tag = "1";
            this.btnScaleUp.Click += new System.EventHandler(this.ScaleBTN_Click);
            this.btnScaleDown.Location = new System.Drawing.Point(86, 278);
            this.btnScaleDown.Size = new System.Drawing.Size(75, 23);
            this.btnScaleDown.Text = "Scale -";
            this.btnScaleDown.Tag = "-1";
            this.btnScaleDown.Click += new System.EventHandler(this.ScaleBTN_Click);
            this.tabControl1.TabPages.AddRange(new System.Windows.Forms.TabPage[] {
                        this.tpMain,
                        this.tpCrate,
                        this.tpGroups,
                        this.tpDiff});
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 148);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1010, 572);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tpMain.Controls.Add(this.dataGridView1);
            this.tpMain.Location = new System.Drawing.Point(4, 22);
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(1002, 546);
            this.tpMain.Text = "Main";
            this.tpMain.UseVisualStyleBackColor = true;
            this.tpCrate.Controls.Add(this.dataGridView2);
            this.tpCrate.Location = new System.Drawing.Point(4, 22);
            this.tpCrate.Padding = new System.Windows.Forms.Padding(3);
            this.tpCrate.Size = new System.Drawing.Size(1002, 546);
            this.tpCrate.Text = "Crate";
            this.tpCrate.UseVisualStyleBackColor = true;
            this.tpGroups.Controls.Add(this.dataGridView3);
            this.tpGroups.Location = new System.Drawing.Point(4, 22);
            this.tpGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tpGroups.Size = new System.Drawing.Size(1002, 546);
            this.tpGroups.Text = "Groups";
            this.tpGroups.UseVisualStyleBackColor = true;
            this.tpDiff.Controls.Add(this.dataGridView4);
            this.tpDiff.Location = new System.Drawing.Point(4, 22);
            this.tpDiff.Padding = new System.Windows.Forms.Padding(3);
            this.tpDiff.Size = new System.Drawing.Size(1002, 546);
            this.tpDiff.Text = "Diff";
            this.tpDiff.UseVisualStyleBackColor = true;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.itemIDDataGridViewTextBoxColumn,
                        this.itemNameDataGridViewTextBoxColumn,
                        this.xLocDataGridViewTextBoxColumn,
                        this.zLocDataGridViewTextBoxColumn,
                        this.yLocDataGridViewTextBoxColumn,
                        this.xRotDataGridViewTextBoxColumn,
                        this.zRotDataGridViewTextBoxColumn,
                        this.yRotDataGridViewTextBoxColumn,
                        this.scaleDataGridViewTextBoxColumn,
                        this.crateDataGridViewCheckBoxColumn,
                        this.dataGridViewTextBoxColumn2,
                        this.dataGridViewTextBoxColumn1,
                        this.sortOrderDataGridViewTextBoxColumn,
                        this.markedDataGridViewCheckBoxColumn,
                        this.groupColorDataGridViewTextBoxColumn,
                        this.iDDataGridViewTextBoxColumn});
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.DataSource = this.bindingSourceMain;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(996, 540);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete_1);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.DataSource = this.bindingSourceCrate;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(996, 540);
            this.dataGridView2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_ColumnHeaderMouseClick);
            this.dataGridView2.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView2_ColumnWidthChanged);
            this.dataGridView2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.DataSource = this.bindingSourceGroups;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(3, 3);
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(996, 540);
            this.dataGridView3.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView3_ColumnHeaderMouseClick);
            this.dataGridView3.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView3_ColumnWidthChanged);
            this.dataGridView3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView3_DataBindingComplete);
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.DataSource = this.bindingSourceDiff;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(3, 3);
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.Size = new System.Drawing.Size(996, 540);
            this.dataGridView4.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView4_ColumnHeaderMouseClick);
            this.dataGridView4.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView4_ColumnWidthChanged);
            this.dataGridView4.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView4_DataBindingComplete);
            this.itemIDDataGridViewTextBoxColumn.DataPropertyName = "ItemID";
            this.itemIDDataGridViewTextBoxColumn.HeaderText = "ItemID";
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "ItemName";
            this.xLocDataGridViewTextBoxColumn.DataPropertyName = "xLoc";
            this.xLocDataGridViewTextBoxColumn.HeaderText = "xLoc";
            this.zLocDataGridViewTextBoxColumn.DataPropertyName = "zLoc";
            this.zLocDataGridViewTextBoxColumn.HeaderText = "zLoc";
            this.yLocDataGridViewTextBoxColumn.DataPropertyName = "yLoc";
            this.yLocDataGridViewTextBoxColumn.HeaderText = "yLoc";
            this.xRotDataGridViewTextBoxColumn.DataPropertyName = "xRot";
            this.xRotDataGridViewTextBoxColumn.HeaderText = "xRot";
            this.zRotDataGridViewTextBoxColumn.DataPropertyName = "zRot";
            this.zRotDataGridViewTextBoxColumn.HeaderText = "zRot";
            this.yRotDataGridViewTextBoxColumn.DataPropertyName = "yRot";
            this.yRotDataGridViewTextBoxColumn.HeaderText = "yRot";
            this.scaleDataGridViewTextBoxColumn.DataPropertyName = "Scale";
            this.scaleDataGridViewTextBoxColumn.HeaderText = "Scale";
            this.crateDataGridViewCheckBoxColumn.DataPropertyName = "Crate";
            this.crateDataGridViewCheckBoxColumn.HeaderText = "Crate";
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Notes";
            this.dataGridViewTextBoxColumn2.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ZoneItemID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ZoneItemID";
            this.sortOrderDataGridViewTextBoxColumn.DataPropertyName = "SortOrder";
            this.sortOrderDataGridViewTextBoxColumn.HeaderText = "SortOrder";
            this.markedDataGridViewCheckBoxColumn.DataPropertyName = "Marked";
            this.markedDataGridViewCheckBoxColumn.HeaderText = "Marked";
            this.groupColorDataGridViewTextBoxColumn.DataPropertyName = "GroupColor";
            this.groupColorDataGridViewTextBoxColumn.HeaderText = "GroupColor";
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
                        this.dataTable1,
                        this.Compare1,
                        this.Compare2});
            this.dataSet1.DataSetName = "LayoutData";
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
                        this.ItemID,
                        this.colItemName,
                        this.colxLoc,
                        this.colzLoc,
                        this.colyLoc,
                        this.colxRot,
                        this.colzRot,
                        this.colyRot,
                        this.colScale,
                        this.Crate,
                        this.colNotes,
                        this.ZoneItemID,
                        this.colSortOrder,
                        this.colMarked,
                        this.colGroupColor,
                        this.colID});
            this.dataTable1.TableName = "dataTable1";
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.colID};
            this.ItemID.ColumnName = "ItemID";
            this.ItemID.DataType = typeof(long);
            this.colItemName.ColumnName = "ItemName";
            this.colxLoc.ColumnName = "xLoc";
            this.colxLoc.DataType = typeof(decimal);
            this.colzLoc.ColumnName = "zLoc";
            this.colzLoc.DataType = typeof(decimal);
            this.colyLoc.ColumnName = "yLoc";
            this.colyLoc.DataType = typeof(decimal);
            this.colxRot.ColumnName = "xRot";
            this.colxRot.DataType = typeof(decimal);
            this.colzRot.ColumnName = "zRot";
            this.colzRot.DataType = typeof(decimal);
            this.colyRot.ColumnName = "yRot";
            this.colyRot.DataType = typeof(decimal);
            this.colScale.ColumnName = "Scale";
            this.colScale.DataType = typeof(decimal);
            this.Crate.ColumnName = "Crate";
            this.Crate.DataType = typeof(bool);
            this.colNotes.ColumnName = "Notes";
            this.ZoneItemID.ColumnName = "ZoneItemID";
            this.ZoneItemID.DataType = typeof(decimal);
            this.colSortOrder.ColumnName = "SortOrder";
            this.colSortOrder.DataType = typeof(int);
            this.colMarked.ColumnName = "Marked";
            this.colMarked.DataType = typeof(bool);
            this.colMarked.DefaultValue = false;
            this.colGroupColor.ColumnName = "GroupColor";
            this.colGroupColor.DataType = typeof(int);
            this.colID.ColumnName = "ID";
            this.colID.DataType = typeof(int);
            this.colID.AutoIncrement = true;
            this.Compare1.Columns.AddRange(new System.Data.DataColumn[] {
                        this.dataColumn1,
                        this.dataColumn2,
                        this.dataColumn3,
                        this.dataColumn4,
                        this.dataColumn5,
                        this.dataColumn6,
                        this.dataColumn7,
                        this.dataColumn8,
                        this.dataColumn9,
                        this.dataColumn10,
                        this.dataColumn11,
                        this.dataColumn12});
            this.Compare1.TableName = "Compare1";
            this.dataColumn1.ColumnName = "ItemID";
            this.dataColumn1.DataType = typeof(long);
            this.dataColumn2.ColumnName = "ItemName";
            this.dataColumn3.ColumnName = "xLoc";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn4.ColumnName = "zLoc";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn5.ColumnName = "yLoc";
            this.dataColumn5.DataType = typeof(decimal);
            this.dataColumn6.ColumnName = "xRot";
            this.dataColumn6.DataType = typeof(decimal);
            this.dataColumn7.ColumnName = "zRot";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn8.ColumnName = "yRot";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn9.ColumnName = "Scale";
            this.dataColumn9.DataType = typeof(decimal);
            this.dataColumn10.ColumnName = "Crate";
            this.dataColumn10.DataType = typeof(bool);
            this.dataColumn11.ColumnName = "Notes";
            this.dataColumn12.ColumnName = "ZoneItemID";
            this.dataColumn12.DataType = typeof(decimal);
            this.Compare2.Columns.AddRange(new System.Data.DataColumn[] {
                        this.C2ItemID,
                        this.C2ItemName,
                        this.C2xLoc,
                        this.C2zLoc,
                        this.C2yLoc,
                        this.C2xRot,
                        this.C2zRot,
                        this.C2yRot,
                        this.C2Scale,
                        this.C2Crate,
                        this.C2Notes,
                        this.C2ZoneItemID});
            this.Compare2.TableName = "Compare2";
            this.C2ItemID.ColumnName = "ItemID";
            this.C2ItemID.DataType = typeof(long);
            this.C2ItemName.ColumnName = "ItemName";
            this.C2xLoc.ColumnName = "xLoc";
            this.C2xLoc.DataType = typeof(decimal);
            this.C2zLoc.ColumnName = "zLoc";
            this.C2zLoc.DataType = typeof(decimal);
            this.C2yLoc.ColumnName = "yLoc";
            this.C2yLoc.DataType = typeof(decimal);
            this.C2xRot.ColumnName = "xRot";
            this.C2xRot.DataType = typeof(decimal);
            this.C2zRot.ColumnName = "zRot";
            this.C2zRot.DataType = typeof(decimal);
            this.C2yRot.ColumnName = "yRot";
            this.C2yRot.DataType = typeof(decimal);
            this.C2Scale.ColumnName = "Scale";
            this.C2Scale.DataType = typeof(decimal);
            this.C2Crate.ColumnName = "Crate";
            this.C2Crate.DataType = typeof(bool);
            this.C2Notes.ColumnName = "Notes";
            this.C2ZoneItemID.ColumnName = "ZoneItemID";
            this.C2ZoneItemID.DataType = typeof(decimal);
            this.dataView1.Table = this.dataTable1;
            this.bindingSourceMain.DataSource = this.dataSet1;
            this.bindingSourceMain.DataMember = "dataTable1";
            this.bindingSourceMain.Filter = "Crate = false";
            this.bindingSourceCrate.DataSource = this.dataSet1;
            this.bindingSourceCrate.DataMember = "dataTable1";
            this.bindingSourceCrate.Filter = "Crate = true";
            this.bindingSourceGroups.DataSource = this.dataSet1;
            this.bindingSourceGroups.DataMember = "dataTable1";
            this.bindingSourceGroups.Filter = "ZoneItemID = 0";
            this.bindingSourceDiff.DataSource = this.dataSet1;
            this.bindingSourceDiff.DataMember = "dataTable1";
            this.bindingSourceDiff.Filter = "ZoneItemID = 0";
            this.dtGroups.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colGroupName,
                        this.colGroupString,
                        this.colColor});
            this.dtGroups.TableName = "dtGroups";
            this.dtGroups.PrimaryKey = new System.Data.DataColumn[] {
        this.colGroupName};
            this.colGroupName.ColumnName = "GroupName";
            this.colGroupString.ColumnName = "GroupString";
            this.colColor.ColumnName = "Color";
            this.colColor.DataType = typeof(int);
            this.dataSetGroups.Tables.AddRange(new System.Data.DataTable[] {
                        this.dtZones,
                        this.dataTableGroups});
            this.dataSetGroups.DataSetName = "GroupsData";
            this.dtZones.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colZoneID,
                        this.colZoneGUID});
            this.dtZones.TableName = "dtZones";
            this.dtZones.PrimaryKey = new System.Data.DataColumn[] {
        this.colZoneID};
            this.colZoneID.ColumnName = "ZoneID";
            this.colZoneGUID.ColumnName = "ZoneGUID";
            this.colZoneGUID.DataType = typeof(int);
            this.colZoneGUID.AutoIncrement = true;
            this.colZoneGUID.AutoIncrementSeed = 1L;
            this.dataTableGroups.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colGrpZoneGUID,
                        this.colGrpName,
                        this.colGrpString});
            this.dataTableGroups.TableName = "dataTableGroups";
            this.colGrpZoneGUID.ColumnName = "ZoneGUID";
            this.colGrpZoneGUID.DataType = typeof(int);
            this.colGrpName.ColumnName = "GroupName";
            this.colGrpString.ColumnName = "GroupString";
            this.dataSetGroupsOld.Tables.AddRange(new System.Data.DataTable[] {
                        this.dtZonesOld,
                        this.dtGroupsOld});
            this.dataSetGroupsOld.DataSetName = "GroupsData";
            this.dtZonesOld.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colOldZoneID,
                        this.colOldZoneGUID});
            this.dtZonesOld.TableName = "dtZones";
            this.dtZonesOld.PrimaryKey = new System.Data.DataColumn[] {
        this.colOldZoneID};
            this.colOldZoneID.ColumnName = "ZoneID";
            this.colOldZoneGUID.ColumnName = "ZoneGUID";
            this.colOldZoneGUID.DataType = typeof(int);
            this.colOldZoneGUID.AutoIncrement = true;
            this.colOldZoneGUID.AutoIncrementSeed = 1L;
            this.dtGroupsOld.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colOldGrpZoneGUID,
                        this.colOldGrpName,
                        this.colOldGrpString});
            this.dtGroupsOld.TableName = "dataTableGroups";
            this.colOldGrpZoneGUID.ColumnName = "ZoneGUID";
            this.colOldGrpZoneGUID.DataType = typeof(int);
            this.colOldGrpName.ColumnName = "GroupName";
            this.colOldGrpString.ColumnName = "GroupString";
            this.dtNotes.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colNoteZone,
                        this.colNoteZoneItemID,
                        this.colNoteNotes});
            this.dtNotes.TableName = "dtNotes";
            this.dtNotes.PrimaryKey = new System.Data.DataColumn[] {
        this.colNoteZoneItemID};
            this.colNoteZone.ColumnName = "Zone";
            this.colNoteZoneItemID.ColumnName = "ZoneItemID";
            this.colNoteNotes.ColumnName = "Notes";
            this.dtOffsets.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colOffZone,
                        this.colOffZone2,
                        this.colXoff,
                        this.colZoff,
                        this.colYoff});
            this.dtOffsets.TableName = "dtOffsets";
            this.dtOffsets.PrimaryKey = new System.Data.DataColumn[] {
        this.colOffZone};
            this.colOffZone.ColumnName = "Zone";
            this.colOffZone2.ColumnName = "Zone2";
            this.colXoff.ColumnName = "Xoff";
            this.colXoff.DataType = typeof(decimal);
            this.colZoff.ColumnName = "Zoff";
            this.colZoff.DataType = typeof(decimal);
            this.colYoff.ColumnName = "Yoff";
            this.colYoff.DataType = typeof(decimal);
            this.dtItemsList.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colListItemID,
                        this.colListItemName});
            this.dtItemsList.TableName = "dtItemsList";
            this.colListItemID.ColumnName = "ItemID";
            this.colListItemName.ColumnName = "ItemName";
            this.DTFontList.Columns.AddRange(new System.Data.DataColumn[] {
                        this.colFontName,
                        this.colFileName,
                        this.colSampleImage,
                        this.colIndex,
                        this.colHeight,
                        this.colWidth,
                        this.colDescription});
            this.DTFontList.TableName = "DTFontList";
            this.colFontName.ColumnName = "FontName";
            this.colFileName.ColumnName = "FileName";
            this.colSampleImage.ColumnName = "SampleImage";
            this.colIndex.ColumnName = "Index";
            this.colIndex.DataType = typeof(int);
            this.colHeight.ColumnName = "Height";
            this.colWidth.ColumnName = "Width";
            this.colDescription.ColumnName = "Description";
            this.openFileDialog1.Filter = "Layout files (*.txt)|*.txt|All files (*.*)|*.*";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            this.saveFileDialog1.Filter = "Layout files (*.txt)|*.txt|All files (*.*)|*.*";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            this.saveFileDialog2.Filter = "Layout files (*.txt)|*.txt|All files (*.*)|*.*";
            this.backgroundWorkerDiff.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDiff_DoWork);
            this.backgroundWorkerDiff.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerDiff_ProgressChanged);
            this.backgroundWorkerDiff.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDiff_RunWorkerCompleted);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "BraviBex Layout Editor";
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.menuStrip1);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Compare1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Compare2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGroupsOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZonesOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGroupsOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOffsets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItemsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTFontList)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.tpCrate.ResumeLayout(false);
            this.tpCrate.PerformLayout();
            this.tpGroups.ResumeLayout(false);
            this.tpGroups.PerformLayout();
            this.tpDiff.ResumeLayout(false);
            this.tpDiff.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyLocationInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteLocationInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem removeDuplicatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reOrderbuild;
        private System.Windows.Forms.ToolStripMenuItem delCrate;
        private System.Windows.Forms.ToolStripMenuItem replaceTmpUIDsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offsetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToCrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildFromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mirrorItemsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem manifestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miniControlsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CreateGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem saveExtGrpDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importExtGrpDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkOldGrpDatdToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem saveExtNotesDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importExtNotesDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createObjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem circleOrSpiralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textCreatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyLocationInfoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pasteLocationInfoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem moveToCrateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem CreateGroupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addToGroupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeFromGroupToolStripMenuItem1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label LoadedFileLbl;
        private System.Windows.Forms.Label Header1lbl;
        private System.Windows.Forms.Label Header2lbl;
        private System.Windows.Forms.Label Header3lbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label ItemLoadedLbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblcratecount;
        private System.Windows.Forms.Label lbl_offsets;
        private System.Windows.Forms.Button SaveBTN;
        private System.Windows.Forms.CheckBox cbResave;
        private System.Windows.Forms.Button Applybtn;
        private System.Windows.Forms.Button btnDiff;
        private System.Windows.Forms.Button ReDiffBTN;
        private System.Windows.Forms.Button dupBTN;
        private System.Windows.Forms.Button replBTN;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label label3;
        private BraviBex.GroupComboBox cbGroup;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnRenameGrp;
        private System.Windows.Forms.Button btnRemGrp;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button ModgrpBTN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox HelperString1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox HelperString2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox MoveAmtTB;
        private System.Windows.Forms.Button btnNW;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Button btnNE;
        private System.Windows.Forms.Button btnW;
        private System.Windows.Forms.Button btnE;
        private System.Windows.Forms.Button btnSW;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Button btnSE;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnRotUp;
        private System.Windows.Forms.Button btnRotDown;
        private System.Windows.Forms.Button btnPitchUp;
        private System.Windows.Forms.Button btnPitchDown;
        private System.Windows.Forms.Button btnRollUp;
        private System.Windows.Forms.Button btnRollDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ScaleTB;
        private System.Windows.Forms.Button btnScaleUp;
        private System.Windows.Forms.Button btnScaleDown;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpCrate;
        private System.Windows.Forms.TabPage tpGroups;
        private System.Windows.Forms.TabPage tpDiff;
        private BraviBex.LayoutGridView dataGridView1;
        private BraviBex.LayoutGridView dataGridView2;
        private BraviBex.LayoutGridView dataGridView3;
        private BraviBex.LayoutGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xLocDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zLocDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yLocDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xRotDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zRotDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yRotDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scaleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn crateDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortOrderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn markedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupColorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn ItemID;
        private System.Data.DataColumn colItemName;
        private System.Data.DataColumn colxLoc;
        private System.Data.DataColumn colzLoc;
        private System.Data.DataColumn colyLoc;
        private System.Data.DataColumn colxRot;
        private System.Data.DataColumn colzRot;
        private System.Data.DataColumn colyRot;
        private System.Data.DataColumn colScale;
        private System.Data.DataColumn Crate;
        private System.Data.DataColumn colNotes;
        private System.Data.DataColumn ZoneItemID;
        private System.Data.DataColumn colSortOrder;
        private System.Data.DataColumn colMarked;
        private System.Data.DataColumn colGroupColor;
        private System.Data.DataColumn colID;
        private System.Data.DataTable Compare1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataTable Compare2;
        private System.Data.DataColumn C2ItemID;
        private System.Data.DataColumn C2ItemName;
        private System.Data.DataColumn C2xLoc;
        private System.Data.DataColumn C2zLoc;
        private System.Data.DataColumn C2yLoc;
        private System.Data.DataColumn C2xRot;
        private System.Data.DataColumn C2zRot;
        private System.Data.DataColumn C2yRot;
        private System.Data.DataColumn C2Scale;
        private System.Data.DataColumn C2Crate;
        private System.Data.DataColumn C2Notes;
        private System.Data.DataColumn C2ZoneItemID;
        private System.Data.DataView dataView1;
        private System.Windows.Forms.BindingSource bindingSourceMain;
        private System.Windows.Forms.BindingSource bindingSourceCrate;
        private System.Windows.Forms.BindingSource bindingSourceGroups;
        private System.Windows.Forms.BindingSource bindingSourceDiff;
        private System.Data.DataTable dtGroups;
        private System.Data.DataColumn colGroupName;
        private System.Data.DataColumn colGroupString;
        private System.Data.DataColumn colColor;
        private System.Data.DataSet dataSetGroups;
        private System.Data.DataTable dtZones;
        private System.Data.DataColumn colZoneID;
        private System.Data.DataColumn colZoneGUID;
        private System.Data.DataTable dataTableGroups;
        private System.Data.DataColumn colGrpZoneGUID;
        private System.Data.DataColumn colGrpName;
        private System.Data.DataColumn colGrpString;
        private System.Data.DataSet dataSetGroupsOld;
        private System.Data.DataTable dtZonesOld;
        private System.Data.DataColumn colOldZoneID;
        private System.Data.DataColumn colOldZoneGUID;
        private System.Data.DataTable dtGroupsOld;
        private System.Data.DataColumn colOldGrpZoneGUID;
        private System.Data.DataColumn colOldGrpName;
        private System.Data.DataColumn colOldGrpString;
        private System.Data.DataTable dtNotes;
        private System.Data.DataColumn colNoteZone;
        private System.Data.DataColumn colNoteZoneItemID;
        private System.Data.DataColumn colNoteNotes;
        private System.Data.DataTable dtOffsets;
        private System.Data.DataColumn colOffZone;
        private System.Data.DataColumn colOffZone2;
        private System.Data.DataColumn colXoff;
        private System.Data.DataColumn colZoff;
        private System.Data.DataColumn colYoff;
        private System.Data.DataTable dtItemsList;
        private System.Data.DataColumn colListItemID;
        private System.Data.DataColumn colListItemName;
        private System.Data.DataTable DTFontList;
        private System.Data.DataColumn colFontName;
        private System.Data.DataColumn colFileName;
        private System.Data.DataColumn colSampleImage;
        private System.Data.DataColumn colIndex;
        private System.Data.DataColumn colHeight;
        private System.Data.DataColumn colWidth;
        private System.Data.DataColumn colDescription;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDiff;
    }
}
