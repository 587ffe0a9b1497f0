using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// User control for data grid with header caption - to display datagrid properly with counter and extra checkbox
    /// </summary>
    public partial class ucDataGridHolder : UserControl
    {
        // measurement data shown in the grid
        private dsMain.tbMeasurementDataTable _data;

        #region *** Ctor ***

        /// <summary>
        /// User control for data grid with header caption - to display datagrid properly with counter and extra checkbox
        /// </summary>
        public ucDataGridHolder()
        {
            // The designer sets this column's NullValue to "-"; the constructor overrides it, so
            // an empty value cell shows "1----".
            InitializeComponent();

            // set to blank to display: 1---- in it
            colMeasuredValue.DefaultCellStyle.NullValue = "1----";

            // reset the data
            this.Clear();

            // set yup the user control..
            this.dgvMain.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvMain_RowsAdded);
        }

        #endregion

        #region *** Events handling ***

        // rows added event - to update parent of grid size, when resizing
        private void dgvMain_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Fires once per RowsAdded event, including rows added by rebinding, and passes null
            // as the event args.
            if (OnMeasureAdded != null)
                OnMeasureAdded(this, null);
        }

        #endregion

        #region *** Properties ***

        // all possible columns in result datatable for this dg - that user can select - for include/exclude from export
        public Dictionary<string, string> ResultColumnList
        {
            get
            {
                Dictionary<string, string> list = new Dictionary<string, string>();

                // Hidden columns such as recID are left out, so they cannot be chosen for export.
                foreach (DataGridViewColumn c in dgvMain.Columns)
                {
                    // Keys are DataPropertyName; two visible columns bound to the same property
                    // would throw on Add.
                    if (c.Visible == true)
                        list.Add(c.DataPropertyName, c.HeaderText);
                }

                return list;
            }
        }

        // get result datatable from grid
        public System.Data.DataTable ResultData
        {
            // Accepting here makes grid edits the baseline, so the table is returned with no
            // pending changes.
            get { _data.AcceptChanges();  return _data; }
        }

        // current measuring number - int
        // (only check that text entered is digit.. no need to validate if exist or not - since it is incremented to nonexisting)
        public int CurrentMeasuringNumber
        {
            get
            {
                // The check may rewrite the box (0 becomes 1, above 999999999 becomes 999999999,
                // unparsable becomes "0") before the parse below; a number that fits a long but
                // not an int still throws here.
                checkMeasuringNo();
                return Int32.Parse(this.tbNextMeasuringOrderNum.Text);
            }
            set
            {
                this.tbNextMeasuringOrderNum.Text = value.ToString();
            }
        }

        #endregion

        #region *** Public functions ***        

        // clear all the data (when new file created)
        public void Clear()
        {           
            // Parsing and writing back drops leading zeros, e.g. "007" becomes "7"; text that is
            // not a number throws here.
            tbNextMeasuringOrderNum.Text = Int32.Parse(this.tbNextMeasuringOrderNum.Text).ToString();

            // reset table
            _data = new dsMain.tbMeasurementDataTable();
            // Binding straight to the new table replaces the designer's BindingSource, so later
            // edits go only to this table.
            dgvMain.DataSource = _data;
        }

        // public call to add new data to data source
        public void AddLine(string description, enRevexMeasureType type, double value, string valueExceeded, enRevexUnit unit, bool id, bool cal, bool inv, DateTime created, string  primedata)
        {
            this.AccessFormMarshall(description, type, value, valueExceeded, unit, id, cal, inv, created, primedata);
        }

        // refere translation
        public void RefreshTranslation()
        {
            // Labels are read again on each call, so this must be rerun after the language
            // changes.
            lbNextMeasuringNum.Text = MUIBase.GetLabel("MAINFORM_DG_NEXTMEASURINGNUM");
            cbDoNotIncrement.Text = MUIBase.GetLabel("MAINFORM_DG_DONOTINCREMENT");

            colMeasuringNum.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_MEASURINGNUM");
            colDescription.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_DESCRIPTION");
            colMeasuringType.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_MEASURINGTYPE");
            colMeasuredValue.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_MEASUREDVALUE");
            colUnitType.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_UNITTYPE");

            colId.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_ID");
            colCal.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_CAL");
            colInv.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_INV");
            colCreatedOn.HeaderText = MUIBase.GetLabel("MAINFORM_DGCOL_CREATEDON");
        }

        public event EventHandler OnMeasureAdded;

        #endregion

        #region *** Private functions ***        

        /// <summary>
        /// Add data to datatable
        /// </summary>        
        private void AccessForm(string description, enRevexMeasureType type, double value, string valueExceeded, enRevexUnit unit, bool id, bool cal, bool inv, DateTime created, string  primedata)
        {
            dsMain.tbMeasurementRow row = _data.NewtbMeasurementRow();

            // The row takes the number as it stands before the increment below, so the box always
            // shows the number the next reading will get.
            row.MeasureNum = Int32.Parse(tbNextMeasuringOrderNum.Text);                   // and current value in box

            row.Note = description;

            // Both Uo variants share one label in the table, so the grid cannot tell them apart
            // afterwards.
            if (type == enRevexMeasureType.t_Uo_Battery || type == enRevexMeasureType.t_Uo_SignalSource)
                // there are sub cases, so put general type ..
                row.MeasuringType = "Uo";
            else
                row.MeasuringType = type.ToString();
            // value (exceeded column should never be used, but used for security reasons - should be tested if ever working)
            if (value == 0)
                row.MeasuredValue = primedata.Split(new string[] { "\t" }, StringSplitOptions.None)[2];
            else if (value == -1)
                row.MeasuredValue = valueExceeded;
            else                            
                row.MeasuredValue = RevexDataParser.GetPrimeValue(primedata);
            
            // none shows as "-" rather than the enum name.
            row.UnitType = (unit == enRevexUnit.none) ? "-" : unit.ToString();
            
            // this should have been set
            row.Id = id;
            row.Cal = cal;
            row.Inv = inv;

            row.CreatedOn = created;

            // add data and fit size again
            _data.Rows.Add(row);
            // increment based on cb_Checked value, once the row is in, so a failed add uses no number
            CurrentMeasuringNumber = CurrentMeasuringNumber + ((this.cbDoNotIncrement.Checked || (this.CurrentMeasuringNumber >= getMaxMeasuringNum())) ? 0 : 1);
            // Accepting at once keeps every row Unchanged, so ResultData never holds pending
            // inserts.
            _data.AcceptChanges();
            // Mono's DataGridView raises no RowsAdded for rows added to its data source, so there
            // the new row is reported here.
            if (Type.GetType("Mono.Runtime") != null)
                dgvMain_RowsAdded(dgvMain, null);

            // scroll to last + 1 row (title)
            dgvMain.FirstDisplayedScrollingRowIndex = dgvMain.Rows.GetLastRow(DataGridViewElementStates.None);
        }

        // delegate for data addition
        private delegate void AccessFormMarshalDelegate(string description, enRevexMeasureType type, double value, string valueExceeded, enRevexUnit unit, bool id, bool cal, bool inv, DateTime created, string  primedata);

        /// <summary>
        /// access form - but same thread safe way
        /// </summary>
        private void AccessFormMarshall(string description, enRevexMeasureType type, double value, string valueExceeded, enRevexUnit unit, bool id, bool cal, bool inv, DateTime created, string  primedata)
        {
            try
            {
                AccessFormMarshalDelegate d = new AccessFormMarshalDelegate(AccessForm);
                object[] o = new object[] { description, type, value, valueExceeded, unit, id, cal, inv, created, primedata };
                // Invoke blocks the calling thread until AccessForm has run on the UI thread, so
                // rows are added in call order and the counter is read and advanced by one thread
                // only.
                this.Invoke(d, o);
            }
            catch (Exception ex)
            {
                // Any exception from Invoke or from AccessForm, such as a bad primedata split or
                // no window handle yet, is logged and swallowed, so the caller never sees a failed
                // add; the measuring number is not used up by it.
                LogBase.Add("DataGrid.AccessFromMarshall", ex.Message);
            }
        }

        #endregion

        #region *** Events for form ***

        // nums only in this textbox
        private void tbNextMeasuringOrderNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace but  dont allow nondigits
            if (e.KeyChar == (char)Keys.Back)
                return;

            // Pasted text skips this filter; TextChanged and checkMeasuringNo handle non-digit
            // text.
            if (!char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        // check measuring number
        private bool checkMeasuringNo()
        {
            try
            {
                long no = Int64.Parse(this.tbNextMeasuringOrderNum.Text);

                // Parsing as long lets an over-range entry such as 1000000000 be caught and capped
                // instead of failing as an int.
                if (no > getMaxMeasuringNum())
                {
                    MessageBox.Show(MUIBase.GetLabel("MAINFORM_DG_MAXNUM_EXCEEDED"), MUIBase.GetLabel("COMMON_LABEL_WARNING"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting the property raises TextChanged again, which checks the capped value
                    // once more.
                    this.CurrentMeasuringNumber = getMaxMeasuringNum();
                    tbNextMeasuringOrderNum.SelectAll();

                    return false;
                }
                else if (no == 0)   // check that its not below min..
                    this.CurrentMeasuringNumber = 1;
            }
            catch
            {
                // Writing "0" raises TextChanged, whose check then turns 0 into 1.
                tbNextMeasuringOrderNum.Text = "0";
                tbNextMeasuringOrderNum.SelectAll();
                return false;
            }

            return true;
        }

        // get the max measuring number
        private int getMaxMeasuringNum()
        {
            return 999999999;
        }

        // validate a cell - exceptions E7E -> string length when err
        private void dgvMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // measuring num - check that its integer
            if (e.ColumnIndex == colMeasuringNum.Index)
            {
                try
                {
                    // Any text that is not a 32-bit integer cancels the edit and keeps the cell in
                    // edit mode.
                    Int32.Parse(e.FormattedValue.ToString());
                }
                catch
                {
                    e.Cancel = true;
                    // The cell's committed value is written back to the grid row's own data row (the
                    // grid may be sorted) so the rejected text does not reach the row.
                    ((DataRowView)dgvMain.Rows[e.RowIndex].DataBoundItem).Row[colMeasuringNum.Index] = dgvMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                }
            }
            // check it see if the datetime is ok (in case user edits it)
            if (e.ColumnIndex == colCreatedOn.Index)
            {
                try
                {
                    // The date is parsed with the current culture, the same one the "G" format
                    // uses to show it.
                    DateTime.Parse(e.FormattedValue.ToString());
                }
                catch
                {
                    e.Cancel = true;
                    ((DataRowView)dgvMain.Rows[e.RowIndex].DataBoundItem).Row[colCreatedOn.Index] = dgvMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                }
            }
        }

        // simply check that measuring ID is integer
        private void tbNextMeasuringOrderNum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Int32.Parse(this.tbNextMeasuringOrderNum.Text);
                // Both paths run the same check; only the failing path also reselects the text.
                checkMeasuringNo();
            }
            catch
            {
                checkMeasuringNo();
                tbNextMeasuringOrderNum.SelectAll();
            }
        }

        #endregion
    }
}
