/*
 * Lists the languages from MUIBase.Languages and returns the code of the one picked. The code is
 * empty unless the dialog ends with OK, which the OK button, Enter or a double-click on an item
 * gives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// Asks for the language of the program.
    /// </summary>
    public partial class frmLangSelect : Form
    {
        /// <summary>
        /// Codes kept in the same order as the list items, so a list index maps straight to its
        /// code.
        /// </summary>
        private List<string> _codes = new List<string>();

        public frmLangSelect()
        {
            InitializeComponent();
            this.Text = MUIBase.GetLabel("LANGSELECT_FORM_LABEL");
            btOK.Text = MUIBase.GetLabel("COMMON_BUTTON_OK");
            foreach (KeyValuePair<string, string> lang in MUIBase.Languages)
            {
                _codes.Add(lang.Key);
                // Shows the name, then the code: key "en" with value "English" becomes "English
                // (en)".
                lbLanguages.Items.Add(string.Format("{1} ({0})", lang.Key, lang.Value));
            }
            // Preselecting the first entry lets OK alone yield a code; an empty list leaves the
            // index at -1.
            if (lbLanguages.Items.Count > 0)
                lbLanguages.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen code; "" when the dialog was closed without a choice.
        /// </summary>
        public string SelectedLangCode
        {
            // The code is read through the shared index, not parsed back out of the item text.
            get { return (DialogResult == DialogResult.OK && lbLanguages.SelectedIndex >= 0) ? _codes[lbLanguages.SelectedIndex] : ""; }
        }

        private void lbLanguages_DoubleClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog as OK does; a double-click with nothing
            // selected is ignored.
            if (lbLanguages.SelectedIndex >= 0)
                DialogResult = DialogResult.OK;
        }
    }
}
