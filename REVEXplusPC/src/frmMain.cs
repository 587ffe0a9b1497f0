/*
 * Main window of a serial-port terminal for a measuring device. On load it restores stored
 * settings, picks a language and a COM port, connects the device communication layer and starts a
 * one-second timer. Text typed in the terminal pane, menu commands (each item's Tag text) and
 * macro steps are echoed as user lines and written to the port. Each non-blank reply is echoed as
 * a device line, parsed, added to the data grid, and lets a running macro take its next step.
 * Macros F1–F10 live in the settings object; a flag tracks unsaved grid rows so closing can offer
 * an export before settings are saved and the port closed.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Captured when the form is constructed; the timer shows elapsed time measured from this
		/// moment.
		/// </summary>
		private DateTime        _program_started = DateTime.Now;
		/// <summary>
		/// Tag (for example "F3") of the toolbar macro button the mouse last entered. The context
		/// menu is attached to the whole tool strip, so its edit, run and erase actions use this
		/// value to know which button was meant.
		/// </summary>
		private string          _move_over_sb;
        private Timer           _timer;
		/// <summary>
		/// Port wrapper used for every send and passed to the communication layer; set to null when
		/// no port is chosen or the selected port disappears.
		/// </summary>
		private COMPortBase     _COMCore;
		private blRevexCommunication _blrevex;
		private RevexDataParser _parser;
		private AppConfigCore   _settings;
		/// <summary>
		/// Most recently started macro runner; device replies use it to release a step that is
		/// waiting.
		/// </summary>
		private frmMacroPerforming _macroPreformer;
		/// <summary>
		/// True while nothing is unsaved: set on load, cleared whenever a measurement row is added,
		/// and set again only after an export completes.
		/// </summary>
		private bool		_data_save_flag;
		/// <summary>
		/// Language options from the constructor; only setCurrentLanguage reads them.
		/// </summary>
		private bool		_selectFlag,_selectValue,_useFlag;
		private string	_useValue;
		
		/// <summary>
		/// Only stores the language options; all other setup waits for Load so its dialogs appear
		/// once the form exists.
		/// </summary>
		public frmMain(bool SelectFlag, bool SelectValue, bool UseFlag, string UseValue)
		{
            InitializeComponent();

            _selectFlag = SelectFlag;
            _selectValue = SelectValue;
            _useFlag = UseFlag;
            _useValue = UseValue;
        }

        public COMPortBase COMPortCore
        {
            get { return _COMCore; }
        }

        /// <summary>
        /// Terminal pane visibility, backed by the menu check mark; the setter collapses Panel1 and
        /// keeps the check mark in step.
        /// </summary>
        public bool ShownHyperTerminal
        {
            get { return menuHyperterminalView.Checked; }
            set 
            { 
                splitContainer1.Panel1Collapsed = !value;
                menuHyperterminalView.Checked = value; 
            }
        }

        /// <summary>
        /// Data grid pane visibility, handled the same way through Panel2.
        /// </summary>
        public bool ShownDataGrid
        {
            get { return menuDataGridView.Checked; }
            set 
            {
                splitContainer1.Panel2Collapsed = !value;
                menuDataGridView.Checked = value; 
            }
        }

        /// <summary>
        /// Reapplies every caption from the currently selected language table, then asks both child
        /// controls to do the same; called once during load and after every language change.
        /// </summary>
        public void RefreshTranslation()
        {
            this.Text = MUIBase.GetLabel("MAINFORM_FORM_LABEL");
            this.menuFile.Text = MUIBase.GetLabel("MAINFORM_MENU_FILE");
            this.menuSaveAsCSV.Text = MUIBase.GetLabel("MAINFORM_MENU_SAVEASCSV");
            this.menuSaveAsTXT.Text = MUIBase.GetLabel("MAINFORM_MENU_SAVEASTXT");
            this.menuExit.Text = MUIBase.GetLabel("MAINFORM_MENU_EXIT");
            this.menuMacro.Text = MUIBase.GetLabel("MAINFORM_MENU_MACRO");
            this.menuRunMacro.Text = MUIBase.GetLabel("MAINFORM_MENU_RUNMACRO");
            this.menuEditMacro.Text = MUIBase.GetLabel("MAINFORM_MENU_EDITMACRO");
            this.menuCommandMeasureType.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD");
            this.menuRpe.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_RPE");
            this.menuRiso.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_RISO");
            this.menuIsub.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_ISUB");
            this.menuIpe.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_IPE");
            this.menuIdif.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_IDIF");
            this.menuU.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_U");
            this.menuI.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_I");
            this.menuIextA.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_IEXTA");
            this.menuIextmA.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_IEXTMA");
            this.menuP.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_P");
            this.menuS.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_S");
            this.menuCosF.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_COSF");
            this.menuPext.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_PEXT");
            this.menuSext.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_SEXT");
            this.menuCosFext.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_COSFEXT");
            this.menuWeld.Text = MUIBase.GetLabel("MAINFORM_MENU_CMD_WELD");
            this.menuCommandRunAction.Text = MUIBase.GetLabel("MAINFORM_MENU_ACT");
            this.menuSingle.Text = MUIBase.GetLabel("MAINFORM_MENU_ACT_SINGLE");
            this.menuRepeat.Text = MUIBase.GetLabel("MAINFORM_MENU_ACT_REPEAT");
            this.menuStart.Text = MUIBase.GetLabel("MAINFORM_MENU_ACT_START");
            this.menuStop.Text = MUIBase.GetLabel("MAINFORM_MENU_ACT_STOP");
            this.menuCommandParameterMethod.Text = MUIBase.GetLabel("MAINFORM_MENU_SET");
            this.menuId.Text = MUIBase.GetLabel("MAINFORM_MENU_SET_ID");
            this.menuCal.Text = MUIBase.GetLabel("MAINFORM_MENU_SET_CAL");
            this.menuInv.Text = MUIBase.GetLabel("MAINFORM_MENU_SET_INV");
			this.menuShowSettings.Text = MUIBase.GetLabel("MAINFORM_MENU_SHOW");
			this.menuHyperterminalView.Text = MUIBase.GetLabel("MAINFORM_MENU_SHOW_HYPERTERM");
            this.menuDataGridView.Text = MUIBase.GetLabel("MAINFORM_MENU_SHOW_DATAGRID");
            this.menuLanguageSelection.Text = MUIBase.GetLabel("MAINFORM_MENU_LANGSELECTION");
            this.menuHelp.Text = MUIBase.GetLabel("MAINFORM_MENU_HELP");
            this.menuShowREVEXHelp.Text = MUIBase.GetLabel("MAINFORM_MENU_HELP_HELPWIN");
            this.menuShowAbout.Text = MUIBase.GetLabel("MAINFORM_MENU_HELP_ABOUT");

            // The run and edit submenus use the same label keys, so both lists show the same macro
            // captions.
            f1ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F1");
            f2ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F2");
            f3ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F3");
            f4ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F4");
            f5ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F5");
            f6ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F6");
            f7ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F7");
            f8ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F8");
            f9ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F9");
            f10ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F10");

            editF1ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F1");
            editF2ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F2");
            editF3ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F3");
            editF4ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F4");
            editF5ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F5");
            editF6ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F6");
            editF7ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F7");
            editF8ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F8");
            editF9ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F9");
            editF10ToolStripMenuItem.Text = MUIBase.GetLabel("MAINFORM_MENU_F10");

            contextMenuEdit.Text = MUIBase.GetLabel("MAINFORM_CONTEXMENU_EDIT");
            contextMenuErase.Text = MUIBase.GetLabel("MAINFORM_CONTEXMENU_ERASE");
            contextMenuRun.Text = MUIBase.GetLabel("MAINFORM_CONTEXMENU_RUN");
			
			ucDataGridHolder1.RefreshTranslation();
			ucHyperTerminal1.RefreshTranslation();
		}
		
		/// <summary>
		/// The order matters: settings are restored before the language menu is built, the language
		/// is chosen before the translated port dialog appears, the port is chosen before the
		/// communication object is created, and the timer starts last because its tick reads
		/// _COMCore.
		/// </summary>
		void frmMain_Load(object sender, EventArgs e)
		{
            // KeyPreview lets the form receive F1–F10 before the focused child control does.
            KeyPreview = true;
            KeyDown += new KeyEventHandler(frmMain_KeyDown);


            _data_save_flag = true;
			_settings = new AppConfigCore("REVEXplusPC.settings.xml",this);
			
			_settings.RestoreConfig();
			// Without a language table the application exits before anything else is set up.
			if(!setLanguageMenu())
			{
				Application.Exit();
				return;
			}
			
			//Language translation initialization
			setCurrentLanguage();

            // Cancelling the port dialog closes the form; FormClosing still runs, and with the
            // flag already true it only saves settings.
            if (!selectCOMPort())
            {
                _COMCore = null;
                _blrevex = null;
                Close();
                return;
            }
            else
            {
                if (_blrevex == null)
                    _blrevex = new blRevexCommunication(_COMCore, this);
                // The reply handler is attached before the port is opened.
                _blrevex.OnDataReceived += new blRevexCommunication.RevexDataReceivedDelegate(_blrevex_OnDataReceived);
                _blrevex.SetCommunicationAttributes();
                _blrevex.OpenCommunicationPort();

            }
			
			// Terminal input and new grid rows are hooked up here, after the port exists, because
			// both handlers rely on it or on the save flag.
			ucHyperTerminal1.OnSendDataRequest += new ucHyperTerminal.RevexSentDataDelegate(ucHyperTerminal1_OnSendDataRequest);
			ucDataGridHolder1.OnMeasureAdded += new EventHandler(ucDataGridHolder1_OnMeasureAdded);

			_parser = new RevexDataParser();
			RefreshTranslation();
			
            //Macros initialization
            _settings.Macros.SetToolStrip(toolStripMain);
            // The connection message names the port chosen in the dialog.
            ucHyperTerminal1.AddLine(MUIBase.GetLabel("MAINFORM_HT_CONNMESSAGE1") + " " + _COMCore.COMPortSelected.PortName, enHyperterminalInputType.System);

            // Restores pane visibility and window geometry saved from a previous run.
            applyCurrentSettings();

            // One tick per 1000 ms drives both the elapsed-time label and the check that the port
            // still exists.
            _timer = new Timer();
            _timer.Interval = 1000;
            _timer.Tick += new EventHandler(_timer_Tick);
            _timer.Start();
        }

        /// <summary>
        /// F1–F10 map to macro keys through Keys.ToString(), so Keys.F5 becomes "F5". A key with an
        /// empty definition opens the editor; otherwise the definition is echoed and the macro
        /// runs. Every other key is ignored.
        /// </summary>
        void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            List<Keys> validKeys = new List<Keys>(new Keys[] { Keys.F1, Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.F6, Keys.F7, Keys.F8, Keys.F9, Keys.F10 });
            if (validKeys.Contains(e.KeyCode))
            {
                if (_settings.Macros.GetMacroByKey(e.KeyCode.ToString()).Definition == "")
                {
                    editMacro(e.KeyCode.ToString());
                }
                else
                {
                    ucHyperTerminal1.AddLine(_settings.Macros.GetMacroByKey(e.KeyCode.ToString()).Definition, enHyperterminalInputType.User);
                    runMacro(e.KeyCode.ToString());
                }
            }
        }

		void _timer_Tick(object sender, EventArgs e)
		{
			// Elapsed time is recomputed from the start time on every tick. TimeSpan.Hours is the
			// hours part of the span (0–23), so 3725 s shows 01:02:05 and 25 h shows 01:00:00.
			TimeSpan lasted = new TimeSpan(DateTime.Now.Ticks - _program_started.Ticks);
			statusLabelElapsed.Text = string.Format(MUIBase.GetLabel("MAINFORM_TIMEINFO") + " {0:00}:{1:00}:{2:00}",lasted.Hours,lasted.Minutes,lasted.Seconds);
				
			// update statusLabelConnected by COM port
            COMPortBase.FindCOMPorts();
            // The port list is refreshed on every tick; if the selected port name is still listed,
            // the status label shows it and the tick ends here.
            foreach (string current_port in COMPortBase.COM_PORT_LIST)
            {
                if (_COMCore != null && current_port == _COMCore.COMPortSelected.PortName)
                {
                    statusLabelConnected.Text = MUIBase.GetLabel("MAINFORM_HT_CONNMESSAGE1") + " " + current_port;
                    return; 
                }
            }
            // not found current COM port => device was unplugged
            if (_COMCore != null)
            {
                // The selected port is no longer listed, so it is released, the reference dropped
                // so the close handler skips it, an error shown, and the application exits.
                _COMCore.COMPortSelected.Dispose();
                _COMCore.COMPortSelected.Close();
                _COMCore = null;
                MessageBox.Show(MUIBase.GetLabel("MAINFORM_ERR_UNPLUGGED"), MUIBase.GetLabel("COMMON_LABEL_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
		
		/// <summary>
		/// Whitespace-only replies are dropped before they are echoed or parsed.
		/// </summary>
		void _blrevex_OnDataReceived(string category, object data)
		{
			if(data.ToString().Trim()=="")
				return;

			// Show raw data in the HyperTerminalControl
			ucHyperTerminal1.AddLine(data.ToString(),enHyperterminalInputType.Device);
			
			// Parse Data then add it to the DataGrid
			_parser.ParseRevexData(data.ToString());
			// The parser's properties are read right after ParseRevexData, so each row carries the
			// values from this reply together with the current time.
			ucDataGridHolder1.AddLine(_parser.Description,_parser.MeasureType,_parser.MeasuredValue,
			                          _parser.MeasuredValueExceeded,_parser.Unit,
			                          _parser.Id,_parser.Cal,_parser.Inv,DateTime.Now,_parser.PrimeData);

            // If Macro Performing is in progress let it continue with the next step
            if (_macroPreformer != null && _macroPreformer.IsPerforming)
            {
                // Releases a macro step that is blocked in WaitForPermitNextStep.
                _macroPreformer.PermitNextStep();
            }
		}
		
		/// <summary>
		/// Any new measurement marks the collected data as unsaved.
		/// </summary>
		void ucDataGridHolder1_OnMeasureAdded(object sender, EventArgs e)
		{
			_data_save_flag=false;
		}

        #region Serial port communication and setting calls
        /// <summary>
        /// Text typed in the terminal is echoed as a user line and sent to the port exactly as
        /// typed.
        /// </summary>
        void ucHyperTerminal1_OnSendDataRequest(string sentData)
        {
            ucHyperTerminal1.AddLine(sentData, enHyperterminalInputType.User);
            _COMCore.SendToCOMPort(sentData);
        }

        /// <summary>
        /// Creates the port wrapper on first use and shows the translated port selection dialog;
        /// only OK copies the chosen name into the selected port and returns true.
        /// </summary>
        bool selectCOMPort()
        {
            if (_COMCore == null)
                _COMCore = new COMPortBase();

            frmComPortSelection frmComPortSelect = new frmComPortSelection(_COMCore);
            frmComPortSelect.RefreshTranslation();
            if (frmComPortSelect.ShowDialog() == DialogResult.OK)
            {
                _COMCore.COMPortSelected.PortName = frmComPortSelect.SelectedCOMPortName;
                return true;
            }
            return false;
        }
        #endregion
		void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Ask to save data to the CSV file if some data have
			// been created and no file was saved throughout the collection
			// process.
            if (!_data_save_flag)
            {
                // Yes exports in the format chosen in the dialog; No closes without exporting;
                // Cancel keeps the form open.
                frmSaveBeforeCloseDialog question = new frmSaveBeforeCloseDialog(MUIBase.GetLabel("MAINFORM_SAVEDATA_QUESTION1"), MUIBase.GetLabel("COMMON_LABEL_SAVEDATA"), MessageBoxIcon.Question);
                DialogResult ans = question.ShowDialog();

                if (ans == DialogResult.Yes)
                {
                    if (question.SelectedExportFormat == enRevexExportFormat.Csv)
                        menuSaveAsCSV_Click(this, null);
                    else if (question.SelectedExportFormat == enRevexExportFormat.Txt)
                        menuSaveAsTXT_Click(this, null);
                }
                else if (ans == DialogResult.Cancel)
                {
                    // A cancelled close also skips saving settings and closing the port.
                    e.Cancel = true;
                    return;
                }
            }

            // Settings, including macros and language, are written on every close that goes ahead.
            if (_settings.Macros != null)
                _settings.SaveConfig();
            if (_COMCore != null)
                _COMCore.CloseCOMPort();
		}
		
		#region Button call and macro functionality
		/// <summary>
		/// Edit submenu items carry the macro key in their Tag. The context menu's Edit item has no
		/// Tag, so it falls back to the button the mouse last entered.
		/// </summary>
		void editMakroClick(object sender, EventArgs e)
		{
			if(sender.GetType() == typeof(ToolStripMenuItem))
			{
				ToolStripMenuItem tt = (ToolStripMenuItem)sender;
				string macroShortcut = (tt.Tag==null)?_move_over_sb:tt.Tag.ToString();
				editMacro(macroShortcut);
			}
		}
		/// <summary>
		/// A toolbar button opens the editor when its macro is empty and runs it otherwise.
		/// </summary>
		void btMacroClicked(object sender, EventArgs e)
		{
			if(sender.GetType() == typeof(ToolStripButton))
			{
				ToolStripButton tb = (ToolStripButton)sender;

				if(_settings.Macros.GetMacroByKey(tb.Tag.ToString()).Definition == "")
				{
					editMacro(tb.Tag.ToString());
					return;
				}
				else
					runMacro(tb.Tag.ToString());
			}
            else if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                // Run-menu items are looked up by their ShortcutKeys value turned into text, and
                // run only when that macro has a definition, which is echoed first.
                ToolStripMenuItem tb = (ToolStripMenuItem)sender;

                if (_settings.Macros.GetMacroByKey(tb.ShortcutKeys.ToString()).Definition != "")
                {
                    ucHyperTerminal1.AddLine(_settings.Macros.GetMacroByKey(tb.ShortcutKeys.ToString()).Definition, enHyperterminalInputType.User);
                    runMacro(tb.ShortcutKeys.ToString());
                }
            }
		}
		
		/// <summary>
		/// Recording the button on MouseEnter gives the context menu its target before the right
		/// click opens it.
		/// </summary>
		void enterMacroButton(object sender, EventArgs e)
		{
			_move_over_sb = ((ToolStripButton)sender).Tag.ToString();
		}
		
		void contextMenuRun_Click(object sender, EventArgs e)
		{
			runMacro(_move_over_sb);
		}
		
		void contextMenuErase_Click(object sender, EventArgs e)
		{
			// After erasing, the tool strip is rebuilt so the buttons match the stored macros.
			_settings.Macros.EraseMacro(_move_over_sb);
			_settings.Macros.SetToolStrip(toolStripMain);
		}
		#endregion
		
		#region Macro Editor and Performer
		/// <summary>
		/// The editor is pre-filled with the stored label and definition. Only DialogResult.Yes
		/// stores the result, under the key the editor reports, and then rebuilds the toolbar.
		/// </summary>
		void editMacro(string macroShortcut)
		{
			dsMain.tbMacrosRow d = _settings.Macros.GetMacroByKey(macroShortcut);
			frmMacroEditor frmMacroEdit = new frmMacroEditor();
			frmMacroEdit.SetMacroShortcut(macroShortcut);
			frmMacroEdit.MacroName = d.Label;
			frmMacroEdit.MacroDefinition = d.Definition;
			DialogResult result = frmMacroEdit.ShowDialog();
			if (result == DialogResult.Yes)
			{
				_settings.Macros.SetMacro( frmMacroEdit.MacroShortcut.ToString(),frmMacroEdit.MacroName,frmMacroEdit.MacroDefinition);
				_settings.Macros.SetToolStrip(toolStripMain);
			}
		}
		/// <summary>
		/// Echoes "[label]", replaces any earlier runner with a new one and shows it modally. Each
		/// step arrives through OnStepProgressMacro; a cancelled run is logged in the terminal.
		/// </summary>
		void runMacro(string macroShortcut)
		{
			dsMain.tbMacrosRow d = _settings.Macros.GetMacroByKey(macroShortcut);		
			ucHyperTerminal1.AddLine(string.Format("[{0}]",d.Label),enHyperterminalInputType.User);
			_macroPreformer = new frmMacroPerforming(d.Label,d.Definition);
			_macroPreformer.OnStepProgressMacro += new EventMacroProgressHandler(_macroPreformer_OnStepProgressMacro);
			if(_macroPreformer.ShowDialog() == DialogResult.Cancel)
			{
				ucHyperTerminal1.AddLine(string.Format(MUIBase.GetLabel("MAINFORM_CANCELED_MACRO"),d.Label),enHyperterminalInputType.User);
			}
		}
		/// <summary>
		/// Every step is sent first, then the wait depends on the command, compared in lower case
		/// so "&lt;Start&gt;" also matches. "&lt;single&gt;" blocks this thread for 1000 ms.
		/// "&lt;start&gt;" waits with int.MaxValue, leaving the release to a device reply. An
		/// action "&lt;repeat&gt;" waits with 5 and any other action with 1. Steps that are not
		/// actions go on without waiting.
		/// </summary>
		void _macroPreformer_OnStepProgressMacro(object sender, stcMacroStepItem macroStepItem)
		{
			_COMCore.SendToCOMPort(macroStepItem.StepDefinition);
			if(macroStepItem.Command.ToLower() == "<single>")
			{
				System.Threading.Thread.Sleep(1000);
			}
			else if(macroStepItem.Command.ToLower() == "<start>")
			{
				_macroPreformer.WaitForPermitNextStep(int.MaxValue);
			}
			else if(macroStepItem.CommandType == enRevexCommandType.Action && macroStepItem.Command.ToLower() == "<repeat>")
			{
				_macroPreformer.WaitForPermitNextStep(5);
			}
			else if(macroStepItem.CommandType == enRevexCommandType.Action)
			{
				_macroPreformer.WaitForPermitNextStep(1);
			}
			
		}
		#endregion
		
		#region Menu command handling
		void menuExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		/// <summary>
		/// An empty grid has nothing to export. Otherwise the export dialog picks the rows,
		/// delimiters, header option and path, and the flag is set only after the file is written.
		/// </summary>
		void menuSaveAsCSV_Click(object sender, EventArgs e)
		{
			if(ucDataGridHolder1.ResultData.Rows.Count == 0)
				return;
			frmExportSetting frmExport = new frmExportSetting(ucDataGridHolder1.ResultData,ucDataGridHolder1.ResultColumnList);
			DialogResult ans = frmExport.ShowDialog();
			if(ans == DialogResult.OK)
			{
				ExportData exportResultData = new ExportData(frmExport.SelectedData,ucDataGridHolder1.ResultColumnList);
				exportResultData.DataDelimiter = frmExport.SelectedColumnDelimiter;
				exportResultData.LineDelimiter = frmExport.SelectedRowDelimiter;
				exportResultData.IncludeHeader = frmExport.SelectedOptionIncludeHeader;
				exportResultData.SaveCSV(frmExport.SelectedFilePath );
				_data_save_flag = true;
			}
		}
		
		/// <summary>
		/// TXT export uses fixed options: all result rows, tab-separated columns, CRLF line ends
		/// and a header row.
		/// </summary>
		void menuSaveAsTXT_Click(object sender, EventArgs e)
		{
			if(ucDataGridHolder1.ResultData.Rows.Count == 0)
				return;
			SaveFileDialog dlgSaveAsTxt = new SaveFileDialog();
			dlgSaveAsTxt.Filter = MUIBase.GetLabel("COMMON_TEXTFILTER");
			dlgSaveAsTxt.FileName = MUIBase.GetLabel("COMMON_TEXTFILENAME");
			if(dlgSaveAsTxt.ShowDialog() == DialogResult.OK)
			{
				ExportData exportResultData = new ExportData(ucDataGridHolder1.ResultData,ucDataGridHolder1.ResultColumnList);
				exportResultData.DataDelimiter = "\t";
				exportResultData.LineDelimiter = "\r\n";
				exportResultData.IncludeHeader = true;
				exportResultData.SaveTXT(dlgSaveAsTxt.FileName );
				_data_save_flag = true;
			}
		}
		
		/// <summary>
		/// The help file path comes from the language table, so each language can point to its own
		/// RTF file. The file is read in full and shown in a non-modal viewer. Any failure, such as
		/// a missing file, is reported in a message box, and the cursor is reset either way because
		/// the catch does not rethrow.
		/// </summary>
		void menuShowREVEXHelp_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				string FilePath;
				FilePath = MUIBase.GetLabel("SYSTEM_HELP_FILEPATH");
				using (System.IO.TextReader tr = new System.IO.StreamReader(FilePath))
				{
					frmRtfContent rtfViewForm = new frmRtfContent();
					string sContent = tr.ReadToEnd();
					rtfViewForm.RtfContent = sContent;
					rtfViewForm.StartPosition = FormStartPosition.CenterScreen;
					rtfViewForm.Text = MUIBase.GetLabel("FORM_HELP_LABEL");
					rtfViewForm.Show();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, MUIBase.GetLabel("COMMON_LABEL_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			this.Cursor = Cursors.Default;
		}
		
		void menuShowAbout_Click(object sender, EventArgs e)
		{
			frmREVEXplusUSBAboutBox aboutbox = new frmREVEXplusUSBAboutBox();
			aboutbox.ShowDialog();
		}
		
		/// <summary>
		/// CheckOnClick has already flipped the check mark before Click runs. The collapse state of
		/// the other panel is read back so its check mark matches what the SplitContainer shows,
		/// since the container does not keep both panels collapsed.
		/// </summary>
		void menuHyperterminalView_Click(object sender, EventArgs e)
		{
			splitContainer1.Panel1Collapsed = !menuHyperterminalView.Checked;
			menuDataGridView.Checked = !splitContainer1.Panel2Collapsed;
		}
		void menuDataGridView_Click(object sender, EventArgs e)
		{
			splitContainer1.Panel2Collapsed = !menuDataGridView.Checked;
			menuHyperterminalView.Checked = !splitContainer1.Panel1Collapsed;
		}
		/// <summary>
		/// The three command handlers echo the clicked item's Tag and send it; for example menuRpe
		/// sends "&lt;Rpe&gt;".
		/// </summary>
		void menuCommandMeasureType_Run(object sender, EventArgs e)
		{
			string s = ((ToolStripMenuItem)sender).Tag.ToString();
			ucHyperTerminal1.AddLine( s,enHyperterminalInputType.User);
			_COMCore.SendToCOMPort(s);
		}
		void menuCommandRunAction_Run(object sender, EventArgs e)
		{
			string s = ((ToolStripMenuItem)sender).Tag.ToString();
			ucHyperTerminal1.AddLine( s,enHyperterminalInputType.User);
			_COMCore.SendToCOMPort(s);
		}
		void menuCommandParameterMethod_Run(object sender, EventArgs e)
		{
			string s = ((ToolStripMenuItem)sender).Tag.ToString();
			ucHyperTerminal1.AddLine( s,enHyperterminalInputType.User);
			_COMCore.SendToCOMPort(s);
		}
		#endregion
		
		#region Language selection menu functionality
		/// <summary>
		/// Adds one submenu entry per language code, captioned "name (code)" with the code in Tag
		/// for the click handler. A missing language table shows a fatal message and returns false.
		/// </summary>
		bool setLanguageMenu()
		{
			Dictionary<string,string> langs = MUIBase.Languages;
			if(langs==null)
			{
				MessageBox.Show("Translation file REVEXplusPC.lngsrc.xml missing! Can't load language source.","Fatal Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			else
			{
				foreach(string s in langs.Keys)
				{
					ToolStripMenuItem mi = new ToolStripMenuItem(string.Format("{1} ({0})",s,langs[s]));
					mi.Name = "menuLangSelect" + s;
					mi.Tag = s;
					mi.Click +=  new EventHandler(menuLangSelection_Click);
					menuLanguageSelection.DropDownItems.Add(mi);
				}

            }
			return true;
		}
		/// <summary>
		/// Rules: with no flags, the stored CURRENT_LANGUAGE is used, or a selector dialog when it
		/// is missing or empty. With only the use flag, the given value is used. With only the
		/// select flag, a dialog is shown when the value is true, otherwise the first language is
		/// used. With both flags, no branch applies. Any error is shown in a message box and no
		/// language is selected.
		/// </summary>
		void setCurrentLanguage()
		{
            // Default language selection
            string currentLang = "";
            // True when the key is missing or its stored value is empty.
            bool IsCurrentLangNull = ((_settings.CommonSettings.ContainsKey("CURRENT_LANGUAGE")) ? _settings.CommonSettings["CURRENT_LANGUAGE"] : "") == "";
            try
            {
                if (!_selectFlag && !_useFlag)
                {
                    //  Execution with Language selection when program is started, but nothing is used
                    if (IsCurrentLangNull)
                    {
                        frmLangSelect frmLangSelector = new frmLangSelect();
                        frmLangSelector.StartPosition = FormStartPosition.CenterScreen;
                        frmLangSelector.ShowDialog();
                        currentLang = frmLangSelector.SelectedLangCode;
                    }
                    else
                    {
                        currentLang = _settings.CommonSettings["CURRENT_LANGUAGE"];
                    }
                }

                if (!_selectFlag && _useFlag)
                {
                    //  Execution without Language selection when program is started, but used Language is defined
                    currentLang = _useValue;
                }

                if (_selectFlag && !_useFlag)
                {
                    //  Execution and Language selection or default setting
                    if (_selectValue)
                    {
                        frmLangSelect frmLangSelector = new frmLangSelect();
                        frmLangSelector.StartPosition = FormStartPosition.CenterScreen;
                        frmLangSelector.ShowDialog();
                        currentLang = frmLangSelector.SelectedLangCode;
                    }
                    else
                    {
                        currentLang = MUIBase.GetFirstLanguageCode();
                    }
                }

                // Covers an empty dialog answer and the case with both flags set by falling back
                // to the first language code.
                if (currentLang == "" && MUIBase.Languages.Count > 0)
                {
                    currentLang = MUIBase.GetFirstLanguageCode();
                }

                // Checks only the menu entry whose Tag equals the chosen code.
                foreach (ToolStripMenuItem mi in menuLanguageSelection.DropDownItems)
                {
                    mi.Checked = (mi.Tag.ToString() == currentLang);
                }
                MUIBase.SelectedLanguageCode = currentLang;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
		/// <summary>
		/// Used for switching at run time; it only updates the check marks and the selected code,
		/// and the caller refreshes the captions.
		/// </summary>
		void setCurrentLanguage(string LangCode)
		{
			foreach(ToolStripMenuItem mi in menuLanguageSelection.DropDownItems)
			{
				mi.Checked = (mi.Tag.ToString() == LangCode);
			}
			MUIBase.SelectedLanguageCode = LangCode;
		}
		void menuLangSelection_Click(object sender, EventArgs e)
		{
			setCurrentLanguage(((ToolStripMenuItem)sender).Tag.ToString());
			RefreshTranslation();
		}
		#endregion
		/// <summary>
		/// Each setting is applied only when its key exists, otherwise the designer default stays.
		/// Booleans match "true" in any case, FORM_STATE is parsed by enum name, and size and
		/// position are stored as two numbers joined by ';'.
		/// </summary>
		void applyCurrentSettings()
		{
			// apply other settings stored from previous application run
			if(_settings == null)
				return;

			//	display Hyperterminal 
			if(_settings.CommonSettings.ContainsKey("SHOW_HT"))
				ShownHyperTerminal = (_settings.CommonSettings["SHOW_HT"].ToLower() == "true");
			
			//	display DataGrid
			if(_settings.CommonSettings.ContainsKey("SHOW_DT"))
				ShownDataGrid = (_settings.CommonSettings["SHOW_DT"].ToLower() == "true");
			
			//	set Form State
			if(_settings.CommonSettings.ContainsKey("FORM_STATE"))
				this.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState),_settings.CommonSettings["FORM_STATE"]);
			
			//	set Form Size
			if(_settings.CommonSettings.ContainsKey("FORM_SIZE"))
			{
				// For example "800;600" gives Width 800 and Height 600; position uses the same
				// format for Left and Top.
				this.Width = int.Parse(_settings.CommonSettings["FORM_SIZE"].Split(new string[] {";"},StringSplitOptions.None)[0]);
				this.Height = int.Parse(_settings.CommonSettings["FORM_SIZE"].Split(new string[] {";"},StringSplitOptions.None)[1]);
			}
			
			//	set Form position
			if(_settings.CommonSettings.ContainsKey("FORM_POSITION"))
			{
				this.Left = int.Parse(_settings.CommonSettings["FORM_POSITION"].Split(new string[] {";"},StringSplitOptions.None)[0]);
				this.Top = int.Parse(_settings.CommonSettings["FORM_POSITION"].Split(new string[] {";"},StringSplitOptions.None)[1]);
			}
		}
	}
}
