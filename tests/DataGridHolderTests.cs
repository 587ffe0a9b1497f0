/*
 * These tests check how ucDataGridHolder turns parsed tester lines into rows of its ResultData
 * table, including how the measurement number advances. They also check that an edit rejected in a
 * sorted view leaves the stored rows alone. Because Mono raises no validation when a cell is left,
 * cell validation is driven by reflection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class DataGridHolderTests
    {
        /// <summary>
        /// Parses a tester line, passes every parsed field to AddLine, and returns the last row of
        /// ResultData. This assumes AddLine appends the new row at the end.
        /// </summary>
        private static DataRow add(ucDataGridHolder grid, string line)
        {
            RevexDataParser parser = new RevexDataParser();
            parser.ParseRevexData(line);
            grid.AddLine(parser.Description, parser.MeasureType, parser.MeasuredValue, parser.MeasuredValueExceeded,
                parser.Unit, parser.Id, parser.Cal, parser.Inv, DateTime.Now, parser.PrimeData);
            return grid.ResultData.Rows[grid.ResultData.Rows.Count - 1];
        }

        // Mono's grid raises no CellValidating, so the cell is validated here as leaving it does on Windows.
        private static bool rejects(DataGridView view, string column, string text)
        {
            // The arguments are built through their non-public constructor: the column index, view
            // row 0 and the proposed text.
            DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { view.Columns[column].Index, 0, text }, null);
            // Returns true when a CellValidating handler set Cancel, which means the grid refused
            // the text.
            typeof(DataGridView).GetMethod("OnCellValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { e });
            return e.Cancel;
        }

        [Fact]
        public void ResultLinesBecomeNumberedRows()
        {
            using (Form form = new Form())
            {
                ucDataGridHolder grid = new ucDataGridHolder();
                form.Controls.Add(grid);
                form.Show();
                int added = 0;
                // OnMeasureAdded is expected to fire once for each AddLine, so the count reaches
                // 4.
                grid.OnMeasureAdded += delegate { added++; };

                DataRow first = add(grid, "bod 1\tIsub\t0,523\tA\tId\t\t\r\n");
                // "1----" is an over-range value, so the row shows "> 20" for Rpe instead of a
                // number.
                DataRow second = add(grid, "\tRpe\t1----\tMOhm\t\t\t\r\n");
                ((CheckBox)grid.Controls.Find("cbDoNotIncrement", true)[0]).Checked = true;
                DataRow third = add(grid, "\tcosF\t0,92\t-\t\t\tInv\r\n");
                // The test expects the type name "t_Uo_Battery" to be stored as "Uo".
                DataRow fourth = add(grid, "\tt_Uo_Battery\t0\tV\t\t\t\r\n");

                Assert.Equal(4, added);
                // MeasuredValue is stored as text, so it is parsed back under the current culture
                // before being compared with 0.523.
                Assert.Equal(new object[] { 1, "bod 1", "Isub", 0.523, "A", true, false, false },
                    new object[] { first["MeasureNum"], first["Note"], first["MeasuringType"], double.Parse((string)first["MeasuredValue"]), first["UnitType"], first["Id"], first["Cal"], first["Inv"] });
                Assert.Equal(new object[] { 2, "> 20" }, new object[] { second["MeasureNum"], second["MeasuredValue"] });
                Assert.Equal(new object[] { 3, "-", true }, new object[] { third["MeasureNum"], third["UnitType"], third["Inv"] });
                Assert.Equal(new object[] { 3, "Uo", "0" }, new object[] { fourth["MeasureNum"], fourth["MeasuringType"], fourth["MeasuredValue"] });
                Assert.Equal(3, grid.CurrentMeasuringNumber);
            }
        }

        [Fact]
        public void ARejectedEditInASortedGridLeavesTheOtherRowsAlone()
        {
            using (Form form = new Form())
            {
                ucDataGridHolder grid = new ucDataGridHolder();
                form.Controls.Add(grid);
                form.Show();
                // AddLine is called directly with explicit dates, so the check below can tell
                // whether a date was overwritten.
                grid.AddLine("a", enRevexMeasureType.Rpe, 0.1, "", enRevexUnit.Ohm, false, false, false, new DateTime(2026, 1, 1), "a\tRpe\t0,1\tOhm\t\t\t\r\n");
                grid.AddLine("b", enRevexMeasureType.Rpe, 0.2, "", enRevexUnit.Ohm, false, false, false, new DateTime(2026, 1, 2), "b\tRpe\t0,2\tOhm\t\t\t\r\n");
                DataGridView view = (DataGridView)grid.Controls.Find("dgvMain", true)[0];
                // After a descending sort, view row 0 is row "b", not the first stored row, so a
                // rejected edit must not land on the wrong row.
                view.Sort(view.Columns["colMeasuringNum"], ListSortDirection.Descending);

                Assert.True(rejects(view, "colCreatedOn", "x"));
                Assert.True(rejects(view, "colMeasuringNum", "x"));
                DataTable data = grid.ResultData;
                // Both stored rows keep their numbers and dates in the order they were added.
                Assert.Equal(new object[] { 1, new DateTime(2026, 1, 1), 2, new DateTime(2026, 1, 2) },
                    new object[] { data.Rows[0]["MeasureNum"], data.Rows[0]["CreatedOn"], data.Rows[1]["MeasureNum"], data.Rows[1]["CreatedOn"] });
            }
        }
    }
}
