using System.Data;
using System.Windows.Forms;

namespace REVEXplusPC
{
    /// <summary>
    /// Holds the macros of the keys F1..F10 and shows them on the toolbar.
    /// </summary>
    public class MacroHolder
    {
        private dsMain.tbMacrosDataTable _data = new dsMain.tbMacrosDataTable();

        /// <summary>
        /// The macros table; AppConfigCore copies it into the settings file.
        /// </summary>
        public dsMain.tbMacrosDataTable Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Takes the macros read back from the settings file.
        /// </summary>
        public void Load(DataTable macros)
        {
            foreach (DataRow dr in macros.Rows)
            {
                SetMacro(dr["Key"].ToString(), dr["Label"].ToString(), dr["Definition"].ToString());
            }
        }

        /// <summary>
        /// The macro of a key; a key with no macro gets a row with empty Label and Definition that is
        /// not stored.
        /// </summary>
        public dsMain.tbMacrosRow GetMacroByKey(string key)
        {
            dsMain.tbMacrosRow row = _data.FindByKey(key);
            if (row == null)
            {
                row = _data.NewtbMacrosRow();
                row.Key = key;
            }
            return row;
        }

        public void SetMacro(string key, string label, string definition)
        {
            dsMain.tbMacrosRow row = _data.FindByKey(key);
            if (row == null)
            {
                row = _data.NewtbMacrosRow();
                row.Key = key;
                _data.Rows.Add(row);
            }
            row.Label = label;
            row.Definition = definition;
        }

        public void EraseMacro(string key)
        {
            dsMain.tbMacrosRow row = _data.FindByKey(key);
            if (row != null)
            {
                _data.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Each button's Tag is its key: the button shows the macro's label, or the key when it has
        /// none, and its definition as tool tip.
        /// </summary>
        public void SetToolStrip(ToolStrip toolStrip)
        {
            foreach (ToolStripItem item in toolStrip.Items)
            {
                if (item.Tag == null)
                    continue;
                dsMain.tbMacrosRow row = GetMacroByKey(item.Tag.ToString());
                item.Text = (row.Label == "") ? item.Tag.ToString() : row.Label;
                item.ToolTipText = row.Definition;
            }
        }
    }
}
