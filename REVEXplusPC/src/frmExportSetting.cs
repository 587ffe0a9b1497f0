using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// Export to CSV: which rows, the column and row delimiters, the header, and the file.
    /// </summary>
    public partial class frmExportSetting : Form
    {
        private DataTable _data;

        public frmExportSetting(DataTable data, Dictionary<string, string> columnLabels)
        {
            InitializeComponent();
            _data = data;

            this.Text = MUIBase.GetLabel("EXPORT_FORM_LABEL");
            lbColumnDelimiter.Text = MUIBase.GetLabel("EXPORT_COLUMN_DELIMITER");
            lbRowDelimiter.Text = MUIBase.GetLabel("EXPORT_ROW_DELIMITER");
            cbIncludeHeader.Text = MUIBase.GetLabel("EXPORT_INCLUDE_HEADER");
            btFile.Text = MUIBase.GetLabel("EXPORT_FILE");
            btOK.Text = MUIBase.GetLabel("COMMON_BUTTON_OK");
            btCancel.Text = MUIBase.GetLabel("COMMON_BUTTON_CANCEL");
            colPicked.HeaderText = MUIBase.GetLabel("EXPORT_PICKED");
            cbColumnDelimiter.SelectedIndex = 0;
            cbRowDelimiter.SelectedIndex = 0;

            // The rows are shown under their labels, every one picked at first.
            foreach (string column in columnLabels.Keys)
            {
                DataGridViewColumn shown = (data.Columns[column].DataType == typeof(bool)) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.Name = column;
                shown.HeaderText = columnLabels[column];
                shown.ReadOnly = true;
                dgvRows.Columns.Add(shown);
            }
            foreach (DataRow row in data.Rows)
            {
                List<object> cells = new List<object>();
                cells.Add(true);
                foreach (string column in columnLabels.Keys)
                    cells.Add(row[column]);
                dgvRows.Rows[dgvRows.Rows.Add(cells.ToArray())].Tag = row;
            }
        }

        /// <summary>
        /// A table of the picked rows.
        /// </summary>
        public DataTable SelectedData
        {
            get
            {
                dgvRows.EndEdit();
                DataTable selected = _data.Clone();
                // Each shown row keeps its data row, so a grid sorted by the user still picks the right ones.
                foreach (DataGridViewRow shown in dgvRows.Rows)
                {
                    if (Convert.ToBoolean(shown.Cells[colPicked.Index].Value))
                        selected.ImportRow((DataRow)shown.Tag);
                }
                return selected;
            }
        }

        public string SelectedColumnDelimiter
        {
            get { return (cbColumnDelimiter.SelectedIndex == 2) ? "\t" : cbColumnDelimiter.Text; }
        }

        public string SelectedRowDelimiter
        {
            get { return (cbRowDelimiter.SelectedIndex == 1) ? "\n" : "\r\n"; }
        }

        public bool SelectedOptionIncludeHeader
        {
            get { return cbIncludeHeader.Checked; }
        }

        public string SelectedFilePath
        {
            get { return tbFile.Text; }
        }

        private void btFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSaveAsCsv = new SaveFileDialog();
            dlgSaveAsCsv.Filter = MUIBase.GetLabel("COMMON_CSVFILTER");
            dlgSaveAsCsv.FileName = MUIBase.GetLabel("COMMON_CSVFILENAME");
            if (dlgSaveAsCsv.ShowDialog(this) == DialogResult.OK)
            {
                tbFile.Text = dlgSaveAsCsv.FileName;
            }
        }

        private void tbFile_TextChanged(object sender, EventArgs e)
        {
            // OK only with a file chosen.
            btOK.Enabled = tbFile.Text != "";
        }
    }
}
