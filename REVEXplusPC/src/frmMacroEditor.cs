/*
 * Lets a caller load a macro's name and definition, title the window with its shortcut, and read
 * the edited values back after the dialog closes with Yes (save) or Cancel. Each edit of the
 * definition reparses it with MacroParser and refills the warning list.
 */
using System;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// Edits the name and definition of one macro key, showing the definition's warnings as it
    /// changes.
    /// </summary>
    public partial class frmMacroEditor : Form
    {
        /// <summary>
        /// Set only through SetMacroShortcut; null until that is called.
        /// </summary>
        private string _macro_shortcut;

        public frmMacroEditor()
        {
            InitializeComponent();
            lbName.Text = MUIBase.GetLabel("MACROEDITOR_NAME");
            lbDefinition.Text = MUIBase.GetLabel("MACROEDITOR_DEFINITION");
            lbWarningsTitle.Text = MUIBase.GetLabel("MACROEDITOR_WARNINGS");
            btSave.Text = MUIBase.GetLabel("COMMON_BUTTON_SAVE");
            btCancel.Text = MUIBase.GetLabel("COMMON_BUTTON_CANCEL");
        }

        public string MacroShortcut
        {
            get { return _macro_shortcut; }
        }

        public string MacroName
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        public string MacroDefinition
        {
            get { return tbDefinition.Text; }
            // Assigning a different text raises TextChanged, so the warnings for a loaded
            // definition appear at once.
            set { tbDefinition.Text = value; }
        }

        public void SetMacroShortcut(string macroShortcut)
        {
            _macro_shortcut = macroShortcut;
            // The title is the localized label, a space, then the shortcut.
            this.Text = MUIBase.GetLabel("MACROEDITOR_FORM_LABEL") + " " + macroShortcut;
        }

        private void tbDefinition_TextChanged(object sender, EventArgs e)
        {
            // Cleared first so warnings from the previous text do not linger; an empty list means
            // the parser reported none.
            lbWarnings.Items.Clear();
            foreach (string warning in new MacroParser(tbDefinition.Text).DefinitionWarnings)
            {
                lbWarnings.Items.Add(warning);
            }
        }
    }
}
