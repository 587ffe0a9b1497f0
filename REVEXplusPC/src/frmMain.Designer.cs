namespace REVEXplusPC
{
	partial class frmMain
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAsCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAsTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMacro = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRunMacro = new System.Windows.Forms.ToolStripMenuItem();
            this.f1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditMacro = new System.Windows.Forms.ToolStripMenuItem();
            this.editF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editF10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommandMeasureType = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRpe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRiso = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIsub = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIpe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIdif = new System.Windows.Forms.ToolStripMenuItem();
            this.menuU = new System.Windows.Forms.ToolStripMenuItem();
            this.menuI = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIextA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIextmA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuP = new System.Windows.Forms.ToolStripMenuItem();
            this.menuS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCosF = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCosFext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWeld = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommandRunAction = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRepeat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommandParameterMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuId = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInv = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHyperterminalView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDataGridView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuLanguageSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowREVEXHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabelConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelElapsed = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ucHyperTerminal1 = new ucHyperTerminal();
            this.ucDataGridHolder1 = new ucDataGridHolder();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuErase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbF1 = new System.Windows.Forms.ToolStripButton();
            this.tsbF2 = new System.Windows.Forms.ToolStripButton();
            this.tsbF3 = new System.Windows.Forms.ToolStripButton();
            this.tsbF4 = new System.Windows.Forms.ToolStripButton();
            this.tsbF5 = new System.Windows.Forms.ToolStripButton();
            this.tsbF6 = new System.Windows.Forms.ToolStripButton();
            this.tsbF7 = new System.Windows.Forms.ToolStripButton();
            this.tsbF8 = new System.Windows.Forms.ToolStripButton();
            this.tsbF9 = new System.Windows.Forms.ToolStripButton();
            this.tsbF10 = new System.Windows.Forms.ToolStripButton();
            this.imageListFShortcuts = new System.Windows.Forms.ImageList(this.components);
            this.menuStripMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuMacro,
            this.menuCommandMeasureType,
            this.menuCommandRunAction,
            this.menuCommandParameterMethod,
            this.menuShowSettings,
            this.menuLanguageSelection,
            this.menuHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1072, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSaveAsCSV,
            this.menuSaveAsTXT,
            this.toolStripMenuItem4,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(68, 20);
            this.menuFile.Text = "menuFile";
            // 
            // menuSaveAsCSV
            // 
            this.menuSaveAsCSV.Name = "menuSaveAsCSV";
            this.menuSaveAsCSV.Size = new System.Drawing.Size(163, 22);
            this.menuSaveAsCSV.Text = "menuSaveAsCSV";
            this.menuSaveAsCSV.Click += new System.EventHandler(this.menuSaveAsCSV_Click);
            // 
            // menuSaveAsTXT
            // 
            this.menuSaveAsTXT.Name = "menuSaveAsTXT";
            this.menuSaveAsTXT.Size = new System.Drawing.Size(163, 22);
            this.menuSaveAsTXT.Text = "menuSaveAsTXT";
            this.menuSaveAsTXT.Click += new System.EventHandler(this.menuSaveAsTXT_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(163, 22);
            this.menuExit.Text = "menuExit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuMacro
            // 
            this.menuMacro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRunMacro,
            this.menuEditMacro});
            this.menuMacro.Name = "menuMacro";
            this.menuMacro.Size = new System.Drawing.Size(84, 20);
            this.menuMacro.Text = "menuMacro";
            // 
            // menuRunMacro
            // 
            this.menuRunMacro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.f1ToolStripMenuItem,
            this.f2ToolStripMenuItem,
            this.f3ToolStripMenuItem,
            this.f4ToolStripMenuItem,
            this.f5ToolStripMenuItem,
            this.f6ToolStripMenuItem,
            this.f7ToolStripMenuItem,
            this.f8ToolStripMenuItem,
            this.f9ToolStripMenuItem,
            this.f10ToolStripMenuItem});
            this.menuRunMacro.Name = "menuRunMacro";
            this.menuRunMacro.Size = new System.Drawing.Size(160, 22);
            this.menuRunMacro.Text = "menuRunMacro";
            this.menuRunMacro.Visible = false;
            // 
            // f1ToolStripMenuItem
            // 
            this.f1ToolStripMenuItem.Name = "f1ToolStripMenuItem";
            this.f1ToolStripMenuItem.ShortcutKeyDisplayString = "F1";
            this.f1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f1ToolStripMenuItem.Text = "Makro 1";
            this.f1ToolStripMenuItem.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // f2ToolStripMenuItem
            // 
            this.f2ToolStripMenuItem.Name = "f2ToolStripMenuItem";
            this.f2ToolStripMenuItem.ShortcutKeyDisplayString = "F2";
            this.f2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f2ToolStripMenuItem.Text = "Makro 2";
            this.f2ToolStripMenuItem.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // f3ToolStripMenuItem
            // 
            this.f3ToolStripMenuItem.Name = "f3ToolStripMenuItem";
            this.f3ToolStripMenuItem.ShortcutKeyDisplayString = "F3";
            this.f3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f3ToolStripMenuItem.Text = "Makro 3";
            this.f3ToolStripMenuItem.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // f4ToolStripMenuItem
            // 
            this.f4ToolStripMenuItem.Name = "f4ToolStripMenuItem";
            this.f4ToolStripMenuItem.ShortcutKeyDisplayString = "F4";
            this.f4ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f4ToolStripMenuItem.Text = "Makro 4";
            // 
            // f5ToolStripMenuItem
            // 
            this.f5ToolStripMenuItem.Name = "f5ToolStripMenuItem";
            this.f5ToolStripMenuItem.ShortcutKeyDisplayString = "F5";
            this.f5ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f5ToolStripMenuItem.Text = "Makro 5";
            // 
            // f6ToolStripMenuItem
            // 
            this.f6ToolStripMenuItem.Name = "f6ToolStripMenuItem";
            this.f6ToolStripMenuItem.ShortcutKeyDisplayString = "F6";
            this.f6ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f6ToolStripMenuItem.Text = "Makro 6";
            // 
            // f7ToolStripMenuItem
            // 
            this.f7ToolStripMenuItem.Name = "f7ToolStripMenuItem";
            this.f7ToolStripMenuItem.ShortcutKeyDisplayString = "F7";
            this.f7ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f7ToolStripMenuItem.Text = "Makro 7";
            // 
            // f8ToolStripMenuItem
            // 
            this.f8ToolStripMenuItem.Name = "f8ToolStripMenuItem";
            this.f8ToolStripMenuItem.ShortcutKeyDisplayString = "F8";
            this.f8ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f8ToolStripMenuItem.Text = "Makro 8";
            // 
            // f9ToolStripMenuItem
            // 
            this.f9ToolStripMenuItem.Name = "f9ToolStripMenuItem";
            this.f9ToolStripMenuItem.ShortcutKeyDisplayString = "F9";
            this.f9ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f9ToolStripMenuItem.Text = "Makro 9";
            // 
            // f10ToolStripMenuItem
            // 
            this.f10ToolStripMenuItem.Name = "f10ToolStripMenuItem";
            this.f10ToolStripMenuItem.ShortcutKeyDisplayString = "F10";
            this.f10ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.f10ToolStripMenuItem.Text = "Makro 10";
            // 
            // menuEditMacro
            // 
            this.menuEditMacro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editF1ToolStripMenuItem,
            this.editF2ToolStripMenuItem,
            this.editF3ToolStripMenuItem,
            this.editF4ToolStripMenuItem,
            this.editF5ToolStripMenuItem,
            this.editF6ToolStripMenuItem,
            this.editF7ToolStripMenuItem,
            this.editF8ToolStripMenuItem,
            this.editF9ToolStripMenuItem,
            this.editF10ToolStripMenuItem});
            this.menuEditMacro.Name = "menuEditMacro";
            this.menuEditMacro.Size = new System.Drawing.Size(160, 22);
            this.menuEditMacro.Text = "menuEditMacro";
            // 
            // editF1ToolStripMenuItem
            // 
            this.editF1ToolStripMenuItem.Name = "editF1ToolStripMenuItem";
            this.editF1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF1ToolStripMenuItem.Tag = "F1";
            this.editF1ToolStripMenuItem.Text = "Makro 1";
            this.editF1ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF2ToolStripMenuItem
            // 
            this.editF2ToolStripMenuItem.Name = "editF2ToolStripMenuItem";
            this.editF2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF2ToolStripMenuItem.Tag = "F2";
            this.editF2ToolStripMenuItem.Text = "Makro 2";
            this.editF2ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF3ToolStripMenuItem
            // 
            this.editF3ToolStripMenuItem.Name = "editF3ToolStripMenuItem";
            this.editF3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF3ToolStripMenuItem.Tag = "F3";
            this.editF3ToolStripMenuItem.Text = "Makro 3";
            this.editF3ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF4ToolStripMenuItem
            // 
            this.editF4ToolStripMenuItem.Name = "editF4ToolStripMenuItem";
            this.editF4ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF4ToolStripMenuItem.Tag = "F4";
            this.editF4ToolStripMenuItem.Text = "Makro 4";
            this.editF4ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF5ToolStripMenuItem
            // 
            this.editF5ToolStripMenuItem.Name = "editF5ToolStripMenuItem";
            this.editF5ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF5ToolStripMenuItem.Tag = "F5";
            this.editF5ToolStripMenuItem.Text = "Makro 5";
            this.editF5ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF6ToolStripMenuItem
            // 
            this.editF6ToolStripMenuItem.Name = "editF6ToolStripMenuItem";
            this.editF6ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF6ToolStripMenuItem.Tag = "F6";
            this.editF6ToolStripMenuItem.Text = "Makro 6";
            this.editF6ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF7ToolStripMenuItem
            // 
            this.editF7ToolStripMenuItem.Name = "editF7ToolStripMenuItem";
            this.editF7ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF7ToolStripMenuItem.Tag = "F7";
            this.editF7ToolStripMenuItem.Text = "Makro 7";
            this.editF7ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF8ToolStripMenuItem
            // 
            this.editF8ToolStripMenuItem.Name = "editF8ToolStripMenuItem";
            this.editF8ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF8ToolStripMenuItem.Tag = "F8";
            this.editF8ToolStripMenuItem.Text = "Makro 8";
            this.editF8ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF9ToolStripMenuItem
            // 
            this.editF9ToolStripMenuItem.Name = "editF9ToolStripMenuItem";
            this.editF9ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF9ToolStripMenuItem.Tag = "F9";
            this.editF9ToolStripMenuItem.Text = "Makro 9";
            this.editF9ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // editF10ToolStripMenuItem
            // 
            this.editF10ToolStripMenuItem.Name = "editF10ToolStripMenuItem";
            this.editF10ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editF10ToolStripMenuItem.Tag = "F10";
            this.editF10ToolStripMenuItem.Text = "Makro 10";
            this.editF10ToolStripMenuItem.Click += new System.EventHandler(this.editMakroClick);
            // 
            // menuCommandMeasureType
            // 
            this.menuCommandMeasureType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRpe,
            this.menuRiso,
            this.menuIsub,
            this.menuIpe,
            this.menuIdif,
            this.menuU,
            this.menuI,
            this.menuIextA,
            this.menuIextmA,
            this.menuP,
            this.menuS,
            this.menuCosF,
            this.menuPext,
            this.menuSext,
            this.menuCosFext,
            this.menuWeld});
            this.menuCommandMeasureType.Name = "menuCommandMeasureType";
            this.menuCommandMeasureType.Size = new System.Drawing.Size(178, 20);
            this.menuCommandMeasureType.Text = "menuCommandMeasureType";
            // 
            // menuRpe
            // 
            this.menuRpe.Name = "menuRpe";
            this.menuRpe.Size = new System.Drawing.Size(139, 22);
            this.menuRpe.Tag = "<Rpe>";
            this.menuRpe.Text = "cmdRpe";
            this.menuRpe.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuRiso
            // 
            this.menuRiso.Name = "menuRiso";
            this.menuRiso.Size = new System.Drawing.Size(139, 22);
            this.menuRiso.Tag = "<Riso>";
            this.menuRiso.Text = "cmdRiso";
            this.menuRiso.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuIsub
            // 
            this.menuIsub.Name = "menuIsub";
            this.menuIsub.Size = new System.Drawing.Size(139, 22);
            this.menuIsub.Tag = "<Isub>";
            this.menuIsub.Text = "cmdIsub";
            this.menuIsub.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuIpe
            // 
            this.menuIpe.Name = "menuIpe";
            this.menuIpe.Size = new System.Drawing.Size(139, 22);
            this.menuIpe.Tag = "<Ipe>";
            this.menuIpe.Text = "cmdIpe";
            this.menuIpe.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuIdif
            // 
            this.menuIdif.Name = "menuIdif";
            this.menuIdif.Size = new System.Drawing.Size(139, 22);
            this.menuIdif.Tag = "<Idif>";
            this.menuIdif.Text = "cmdIdif";
            this.menuIdif.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuU
            // 
            this.menuU.Name = "menuU";
            this.menuU.Size = new System.Drawing.Size(139, 22);
            this.menuU.Tag = "<U>";
            this.menuU.Text = "cmdU";
            this.menuU.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuI
            // 
            this.menuI.Name = "menuI";
            this.menuI.Size = new System.Drawing.Size(139, 22);
            this.menuI.Tag = "<I>";
            this.menuI.Text = "cmdI";
            this.menuI.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuIextA
            // 
            this.menuIextA.Name = "menuIextA";
            this.menuIextA.Size = new System.Drawing.Size(139, 22);
            this.menuIextA.Tag = "<IextA>";
            this.menuIextA.Text = "cmdIextA";
            this.menuIextA.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuIextmA
            // 
            this.menuIextmA.Name = "menuIextmA";
            this.menuIextmA.Size = new System.Drawing.Size(139, 22);
            this.menuIextmA.Tag = "<IextmA>";
            this.menuIextmA.Text = "cmdIextmA";
            this.menuIextmA.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuP
            // 
            this.menuP.Name = "menuP";
            this.menuP.Size = new System.Drawing.Size(139, 22);
            this.menuP.Tag = "<P>";
            this.menuP.Text = "cmdP";
            this.menuP.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuS
            // 
            this.menuS.Name = "menuS";
            this.menuS.Size = new System.Drawing.Size(139, 22);
            this.menuS.Tag = "<S>";
            this.menuS.Text = "cmdS";
            this.menuS.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuCosF
            // 
            this.menuCosF.Name = "menuCosF";
            this.menuCosF.Size = new System.Drawing.Size(139, 22);
            this.menuCosF.Tag = "<cosF>";
            this.menuCosF.Text = "cmdCosF";
            this.menuCosF.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuPext
            // 
            this.menuPext.Name = "menuPext";
            this.menuPext.Size = new System.Drawing.Size(139, 22);
            this.menuPext.Tag = "<Pext>";
            this.menuPext.Text = "cmdPext";
            this.menuPext.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuSext
            // 
            this.menuSext.Name = "menuSext";
            this.menuSext.Size = new System.Drawing.Size(139, 22);
            this.menuSext.Tag = "<Sext>";
            this.menuSext.Text = "cmdSext";
            this.menuSext.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuCosFext
            // 
            this.menuCosFext.Name = "menuCosFext";
            this.menuCosFext.Size = new System.Drawing.Size(139, 22);
            this.menuCosFext.Tag = "<cosFext>";
            this.menuCosFext.Text = "cmdCosFext";
            this.menuCosFext.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuWeld
            // 
            this.menuWeld.Name = "menuWeld";
            this.menuWeld.Size = new System.Drawing.Size(139, 22);
            this.menuWeld.Tag = "<Weld>";
            this.menuWeld.Text = "cmdWeld";
            this.menuWeld.Click += new System.EventHandler(this.menuCommandMeasureType_Run);
            // 
            // menuCommandRunAction
            // 
            this.menuCommandRunAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSingle,
            this.menuRepeat,
            this.toolStripMenuItem1,
            this.menuStart,
            this.menuStop});
            this.menuCommandRunAction.Name = "menuCommandRunAction";
            this.menuCommandRunAction.Size = new System.Drawing.Size(163, 20);
            this.menuCommandRunAction.Text = "menuCommandRunAction";
            // 
            // menuSingle
            // 
            this.menuSingle.Name = "menuSingle";
            this.menuSingle.Size = new System.Drawing.Size(134, 22);
            this.menuSingle.Tag = "<Single>";
            this.menuSingle.Text = "cmdSingle";
            this.menuSingle.Click += new System.EventHandler(this.menuCommandRunAction_Run);
            // 
            // menuRepeat
            // 
            this.menuRepeat.Name = "menuRepeat";
            this.menuRepeat.Size = new System.Drawing.Size(134, 22);
            this.menuRepeat.Tag = "<Repeat>";
            this.menuRepeat.Text = "cmdRepeat";
            this.menuRepeat.Click += new System.EventHandler(this.menuCommandRunAction_Run);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 6);
            // 
            // menuStart
            // 
            this.menuStart.Name = "menuStart";
            this.menuStart.Size = new System.Drawing.Size(134, 22);
            this.menuStart.Tag = "<Start>";
            this.menuStart.Text = "cmdStart";
            this.menuStart.Click += new System.EventHandler(this.menuCommandRunAction_Run);
            // 
            // menuStop
            // 
            this.menuStop.Name = "menuStop";
            this.menuStop.Size = new System.Drawing.Size(134, 22);
            this.menuStop.Tag = "<Stop>";
            this.menuStop.Text = "cmdStop";
            this.menuStop.Click += new System.EventHandler(this.menuCommandRunAction_Run);
            // 
            // menuCommandParameterMethod
            // 
            this.menuCommandParameterMethod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuId,
            this.menuCal,
            this.menuInv});
            this.menuCommandParameterMethod.Name = "menuCommandParameterMethod";
            this.menuCommandParameterMethod.Size = new System.Drawing.Size(203, 20);
            this.menuCommandParameterMethod.Text = "menuCommandParameterMethod";
            // 
            // menuId
            // 
            this.menuId.Name = "menuId";
            this.menuId.Size = new System.Drawing.Size(115, 22);
            this.menuId.Tag = "<Id>";
            this.menuId.Text = "cmdId";
            this.menuId.Click += new System.EventHandler(this.menuCommandParameterMethod_Run);
            // 
            // menuCal
            // 
            this.menuCal.Name = "menuCal";
            this.menuCal.Size = new System.Drawing.Size(115, 22);
            this.menuCal.Tag = "<Cal>";
            this.menuCal.Text = "cmdCal";
            this.menuCal.Click += new System.EventHandler(this.menuCommandParameterMethod_Run);
            // 
            // menuInv
            // 
            this.menuInv.Name = "menuInv";
            this.menuInv.Size = new System.Drawing.Size(115, 22);
            this.menuInv.Tag = "<Inv>";
            this.menuInv.Text = "cmdInv";
            this.menuInv.Click += new System.EventHandler(this.menuCommandParameterMethod_Run);
            // 
            // menuShowSettings
            // 
            this.menuShowSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHyperterminalView,
            this.menuDataGridView,
            this.toolStripMenuItem3});
            this.menuShowSettings.Name = "menuShowSettings";
            this.menuShowSettings.Size = new System.Drawing.Size(121, 20);
            this.menuShowSettings.Text = "menuShowSettings";
            // 
            // menuHyperterminalView
            // 
            this.menuHyperterminalView.Checked = true;
            this.menuHyperterminalView.CheckOnClick = true;
            this.menuHyperterminalView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuHyperterminalView.Name = "menuHyperterminalView";
            this.menuHyperterminalView.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.menuHyperterminalView.Size = new System.Drawing.Size(249, 22);
            this.menuHyperterminalView.Text = "menuHyperterminalView";
            this.menuHyperterminalView.Click += new System.EventHandler(this.menuHyperterminalView_Click);
            // 
            // menuDataGridView
            // 
            this.menuDataGridView.Checked = true;
            this.menuDataGridView.CheckOnClick = true;
            this.menuDataGridView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuDataGridView.Name = "menuDataGridView";
            this.menuDataGridView.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.menuDataGridView.Size = new System.Drawing.Size(249, 22);
            this.menuDataGridView.Text = "menuDataGridView";
            this.menuDataGridView.Click += new System.EventHandler(this.menuDataGridView_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(246, 6);
            // 
            // menuLanguageSelection
            // 
            this.menuLanguageSelection.Name = "menuLanguageSelection";
            this.menuLanguageSelection.Size = new System.Drawing.Size(150, 20);
            this.menuLanguageSelection.Text = "menuLanguageSelection";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowREVEXHelp,
            this.menuShowAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(75, 20);
            this.menuHelp.Text = "menuHelp";
            // 
            // menuShowREVEXHelp
            // 
            this.menuShowREVEXHelp.Name = "menuShowREVEXHelp";
            this.menuShowREVEXHelp.Size = new System.Drawing.Size(192, 22);
            this.menuShowREVEXHelp.Text = "menuShowREVEXHelp";
            this.menuShowREVEXHelp.Click += new System.EventHandler(this.menuShowREVEXHelp_Click);
            // 
            // menuShowAbout
            // 
            this.menuShowAbout.Name = "menuShowAbout";
            this.menuShowAbout.Size = new System.Drawing.Size(192, 22);
            this.menuShowAbout.Text = "menuShowAbout";
            this.menuShowAbout.Click += new System.EventHandler(this.menuShowAbout_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabelConnected,
            this.toolStripStatusLabel1,
            this.statusLabelElapsed});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1072, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabelConnected
            // 
            this.statusLabelConnected.Name = "statusLabelConnected";
            this.statusLabelConnected.Size = new System.Drawing.Size(23, 17);
            this.statusLabelConnected.Text = "-  -";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(979, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "   ";
            // 
            // statusLabelElapsed
            // 
            this.statusLabelElapsed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusLabelElapsed.Name = "statusLabelElapsed";
            this.statusLabelElapsed.Size = new System.Drawing.Size(55, 17);
            this.statusLabelElapsed.Text = "00:00:00";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ucHyperTerminal1);
            this.splitContainer1.Panel1MinSize = 300;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucDataGridHolder1);
            this.splitContainer1.Size = new System.Drawing.Size(1072, 491);
            this.splitContainer1.SplitterDistance = 359;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // ucHyperTerminal1
            // 
            this.ucHyperTerminal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHyperTerminal1.Location = new System.Drawing.Point(0, 0);
            this.ucHyperTerminal1.MinimumSize = new System.Drawing.Size(150, 0);
            this.ucHyperTerminal1.Name = "ucHyperTerminal1";
            this.ucHyperTerminal1.Size = new System.Drawing.Size(359, 491);
            this.ucHyperTerminal1.TabIndex = 0;
            // 
            // ucDataGridHolder1
            // 
            this.ucDataGridHolder1.CurrentMeasuringNumber = 1;
            this.ucDataGridHolder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataGridHolder1.Location = new System.Drawing.Point(0, 0);
            this.ucDataGridHolder1.Name = "ucDataGridHolder1";
            this.ucDataGridHolder1.Size = new System.Drawing.Size(708, 491);
            this.ucDataGridHolder1.TabIndex = 0;
            // 
            // toolStripMain
            // 
            this.toolStripMain.ContextMenuStrip = this.contextMenu;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbF1,
            this.tsbF2,
            this.tsbF3,
            this.tsbF4,
            this.tsbF5,
            this.tsbF6,
            this.tsbF7,
            this.tsbF8,
            this.tsbF9,
            this.tsbF10});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1072, 25);
            this.toolStripMain.TabIndex = 3;
            this.toolStripMain.Text = "<prázdný>";
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuEdit,
            this.contextMenuRun,
            this.toolStripMenuItem2,
            this.contextMenuErase});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(120, 76);
            // 
            // contextMenuEdit
            // 
            this.contextMenuEdit.Name = "contextMenuEdit";
            this.contextMenuEdit.Size = new System.Drawing.Size(119, 22);
            this.contextMenuEdit.Text = "Editovat";
            this.contextMenuEdit.Click += new System.EventHandler(this.editMakroClick);
            // 
            // contextMenuRun
            // 
            this.contextMenuRun.Name = "contextMenuRun";
            this.contextMenuRun.Size = new System.Drawing.Size(119, 22);
            this.contextMenuRun.Text = "Spustit";
            this.contextMenuRun.Click += new System.EventHandler(this.contextMenuRun_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(116, 6);
            // 
            // contextMenuErase
            // 
            this.contextMenuErase.Name = "contextMenuErase";
            this.contextMenuErase.Size = new System.Drawing.Size(119, 22);
            this.contextMenuErase.Text = "Vymazat";
            this.contextMenuErase.Click += new System.EventHandler(this.contextMenuErase_Click);
            // 
            // tsbF1
            // 
            this.tsbF1.Image = global::REVEXplusPC.Properties.Resources.F1Shortcut;
            this.tsbF1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF1.Name = "tsbF1";
            this.tsbF1.Size = new System.Drawing.Size(23, 22);
            this.tsbF1.Tag = "F1";
            this.tsbF1.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF1.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF2
            // 
            this.tsbF2.Image = global::REVEXplusPC.Properties.Resources.F2Shortcut;
            this.tsbF2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF2.Name = "tsbF2";
            this.tsbF2.Size = new System.Drawing.Size(23, 22);
            this.tsbF2.Tag = "F2";
            this.tsbF2.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF2.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF3
            // 
            this.tsbF3.Image = global::REVEXplusPC.Properties.Resources.F3Shortcut;
            this.tsbF3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF3.Name = "tsbF3";
            this.tsbF3.Size = new System.Drawing.Size(23, 22);
            this.tsbF3.Tag = "F3";
            this.tsbF3.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF3.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF4
            // 
            this.tsbF4.Image = global::REVEXplusPC.Properties.Resources.F4Shortcut;
            this.tsbF4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF4.Name = "tsbF4";
            this.tsbF4.Size = new System.Drawing.Size(23, 22);
            this.tsbF4.Tag = "F4";
            this.tsbF4.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF4.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF5
            // 
            this.tsbF5.Image = global::REVEXplusPC.Properties.Resources.F5Shortcut;
            this.tsbF5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF5.Name = "tsbF5";
            this.tsbF5.Size = new System.Drawing.Size(23, 22);
            this.tsbF5.Tag = "F5";
            this.tsbF5.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF5.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF6
            // 
            this.tsbF6.Image = global::REVEXplusPC.Properties.Resources.F6Shortcut;
            this.tsbF6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF6.Name = "tsbF6";
            this.tsbF6.Size = new System.Drawing.Size(23, 22);
            this.tsbF6.Tag = "F6";
            this.tsbF6.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF6.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF7
            // 
            this.tsbF7.Image = global::REVEXplusPC.Properties.Resources.F7Shortcut;
            this.tsbF7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF7.Name = "tsbF7";
            this.tsbF7.Size = new System.Drawing.Size(23, 22);
            this.tsbF7.Tag = "F7";
            this.tsbF7.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF7.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF8
            // 
            this.tsbF8.Image = global::REVEXplusPC.Properties.Resources.F8Shortcut;
            this.tsbF8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF8.Name = "tsbF8";
            this.tsbF8.Size = new System.Drawing.Size(23, 22);
            this.tsbF8.Tag = "F8";
            this.tsbF8.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF8.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF9
            // 
            this.tsbF9.Image = global::REVEXplusPC.Properties.Resources.F9Shortcut;
            this.tsbF9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF9.Name = "tsbF9";
            this.tsbF9.Size = new System.Drawing.Size(23, 22);
            this.tsbF9.Tag = "F9";
            this.tsbF9.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF9.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // tsbF10
            // 
            this.tsbF10.Image = global::REVEXplusPC.Properties.Resources.F10Shortcut;
            this.tsbF10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbF10.Name = "tsbF10";
            this.tsbF10.Size = new System.Drawing.Size(23, 22);
            this.tsbF10.Tag = "F10";
            this.tsbF10.MouseEnter += new System.EventHandler(this.enterMacroButton);
            this.tsbF10.Click += new System.EventHandler(this.btMacroClicked);
            // 
            // imageListFShortcuts
            // 
            this.imageListFShortcuts.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListFShortcuts.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListFShortcuts.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 562);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REVEXplusPC";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private ucHyperTerminal ucHyperTerminal1;
		private ucDataGridHolder ucDataGridHolder1;
		private System.Windows.Forms.ToolStrip toolStripMain;
		private System.Windows.Forms.ToolStripMenuItem menuMacro;
		
		private System.Windows.Forms.ToolStripButton tsbF1;
		private System.Windows.Forms.ToolStripButton tsbF2;
		private System.Windows.Forms.ToolStripButton tsbF3;
		private System.Windows.Forms.ToolStripButton tsbF4;
		private System.Windows.Forms.ToolStripButton tsbF5;
		private System.Windows.Forms.ToolStripButton tsbF6;
		private System.Windows.Forms.ToolStripButton tsbF7;
		private System.Windows.Forms.ToolStripButton tsbF8;
		private System.Windows.Forms.ToolStripButton tsbF9;
		private System.Windows.Forms.ToolStripButton tsbF10;
		
		private System.Windows.Forms.ImageList imageListFShortcuts;
		
		private System.Windows.Forms.ToolStripMenuItem menuRunMacro;
		private System.Windows.Forms.ToolStripMenuItem f1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f6ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f7ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f8ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f9ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f10ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuCommandMeasureType;
		private System.Windows.Forms.ToolStripMenuItem menuRpe;
		private System.Windows.Forms.ToolStripMenuItem menuRiso;
		private System.Windows.Forms.ToolStripMenuItem menuIsub;
		private System.Windows.Forms.ToolStripMenuItem menuIpe;
		private System.Windows.Forms.ToolStripMenuItem menuIdif;
		private System.Windows.Forms.ToolStripMenuItem menuU;
		private System.Windows.Forms.ToolStripMenuItem menuI;
		private System.Windows.Forms.ToolStripMenuItem menuIextA;
		private System.Windows.Forms.ToolStripMenuItem menuIextmA;
		private System.Windows.Forms.ToolStripMenuItem menuP;
		private System.Windows.Forms.ToolStripMenuItem menuS;
		private System.Windows.Forms.ToolStripMenuItem menuCosF;
		private System.Windows.Forms.ToolStripMenuItem menuPext;
		private System.Windows.Forms.ToolStripMenuItem menuSext;
		private System.Windows.Forms.ToolStripMenuItem menuCosFext;
		private System.Windows.Forms.ToolStripMenuItem menuCommandRunAction;
		private System.Windows.Forms.ToolStripMenuItem menuSingle;
		private System.Windows.Forms.ToolStripMenuItem menuRepeat;
		private System.Windows.Forms.ToolStripMenuItem menuStart;
		private System.Windows.Forms.ToolStripMenuItem menuStop;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuCommandParameterMethod;
		private System.Windows.Forms.ToolStripMenuItem menuId;
		private System.Windows.Forms.ToolStripMenuItem menuCal;
		private System.Windows.Forms.ToolStripMenuItem menuInv;
		private System.Windows.Forms.ToolStripMenuItem menuEditMacro;
		private System.Windows.Forms.ToolStripMenuItem editF1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel statusLabelConnected;
		private System.Windows.Forms.ToolStripMenuItem editF2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF6ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF7ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF8ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF9ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editF10ToolStripMenuItem;

        private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem contextMenuEdit;
		private System.Windows.Forms.ToolStripMenuItem contextMenuRun;
		private System.Windows.Forms.ToolStripMenuItem menuShowSettings;
		private System.Windows.Forms.ToolStripMenuItem menuHyperterminalView;
		private System.Windows.Forms.ToolStripMenuItem menuDataGridView;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuSaveAsCSV;
		private System.Windows.Forms.ToolStripMenuItem menuSaveAsTXT;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.ToolStripMenuItem menuLanguageSelection;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStripMenuItem menuShowREVEXHelp;
		private System.Windows.Forms.ToolStripMenuItem menuShowAbout;
		
		private System.Windows.Forms.ToolStripMenuItem contextMenuErase;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripStatusLabel statusLabelElapsed;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripMenuItem menuWeld;
	}
}
