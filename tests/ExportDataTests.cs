/*
 * These tests write a small table with ExportData to a temporary file and compare the text read
 * back. They cover CSV with and without a header, and the padded TXT layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class ExportDataTests
    {
        private static ExportData export(bool header, string delimiter)
        {
            // recID has no label, and the expected output leaves it out, so only labelled columns
            // are written.
            DataTable table = new DataTable();
            table.Columns.Add("recID", typeof(int));
            table.Columns.Add("Note", typeof(string));
            table.Columns.Add("MeasuredValue", typeof(string));
            table.Columns.Add("Id", typeof(bool));
            table.Rows.Add(1, "bod", "0,52", true);
            table.Rows.Add(2, "x", "223,2", false);
            Dictionary<string, string> labels = new Dictionary<string, string> { { "Note", "Poznamka" }, { "MeasuredValue", "Hodnota" }, { "Id", "Id" } };
            return new ExportData(table, labels) { IncludeHeader = header, DataDelimiter = delimiter, LineDelimiter = "\r\n" };
        }

        private static string save(Action<string> saver)
        {
            // The saver writes to a fresh temporary file, which is read back and deleted.
            string path = Path.GetTempFileName();
            saver(path);
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Fact]
        public void CsvWritesLabelledColumnsWithDelimiterAndHeader()
        {
            ExportData data = export(true, ";");

            // The header uses the labels, a true flag is written as its label and a false flag as
            // empty text, and every line, the last included, ends with LineDelimiter.
            Assert.Equal("Poznamka;Hodnota;Id\r\nbod;0,52;Id\r\nx;223,2;\r\n", save(data.SaveCSV));
            data.IncludeHeader = false;
            Assert.Equal("bod;0,52;Id\r\nx;223,2;\r\n", save(data.SaveCSV));
        }

        [Fact]
        public void TxtPadsColumnsAndRulesTheHeader()
        {
            string[] lines = save(export(true, "\t").SaveTXT).Split(new[] { "\r\n" }, StringSplitOptions.None);

            // The test expects fixed column widths of 18, 17 and 12 characters, whatever the
            // delimiter.
            Assert.Equal("Poznamka".PadRight(18) + "Hodnota".PadRight(17) + "Id".PadRight(12), lines[0]);
            // The rule under the header is two dashes longer than the header line.
            Assert.Equal(new string('-', lines[0].Length + 2), lines[1]);
            Assert.Equal("bod".PadRight(18) + "0,52".PadRight(17) + "Id".PadRight(12), lines[2]);
            Assert.Equal("x".PadRight(18) + "223,2".PadRight(17) + "".PadRight(12), lines[3]);
        }
    }
}
