using System;
using System.Data;
using System.Windows.Forms;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class DataGridHolderTests
    {
        private static DataRow add(ucDataGridHolder grid, string line)
        {
            RevexDataParser parser = new RevexDataParser();
            parser.ParseRevexData(line);
            grid.AddLine(parser.Description, parser.MeasureType, parser.MeasuredValue, parser.MeasuredValueExceeded,
                parser.Unit, parser.Id, parser.Cal, parser.Inv, DateTime.Now, parser.PrimeData);
            return grid.ResultData.Rows[grid.ResultData.Rows.Count - 1];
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
                grid.OnMeasureAdded += delegate { added++; };

                DataRow first = add(grid, "bod 1\tIsub\t0,523\tA\tId\t\t\r\n");
                DataRow second = add(grid, "\tRpe\t1----\tMOhm\t\t\t\r\n");
                ((CheckBox)grid.Controls.Find("cbDoNotIncrement", true)[0]).Checked = true;
                DataRow third = add(grid, "\tcosF\t0,92\t-\t\t\tInv\r\n");
                DataRow fourth = add(grid, "\tt_Uo_Battery\t0\tV\t\t\t\r\n");

                Assert.Equal(4, added);
                Assert.Equal(new object[] { 1, "bod 1", "Isub", 0.523, "A", true, false, false },
                    new object[] { first["MeasureNum"], first["Note"], first["MeasuringType"], double.Parse((string)first["MeasuredValue"]), first["UnitType"], first["Id"], first["Cal"], first["Inv"] });
                Assert.Equal(new object[] { 2, "> 20" }, new object[] { second["MeasureNum"], second["MeasuredValue"] });
                Assert.Equal(new object[] { 3, "-", true }, new object[] { third["MeasureNum"], third["UnitType"], third["Inv"] });
                Assert.Equal(new object[] { 3, "Uo", "0" }, new object[] { fourth["MeasureNum"], fourth["MeasuringType"], fourth["MeasuredValue"] });
                Assert.Equal(3, grid.CurrentMeasuringNumber);
            }
        }
    }
}
