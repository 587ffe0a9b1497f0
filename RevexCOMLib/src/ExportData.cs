/*
 * Writes a DataTable to a text file, either as delimiter-separated values (SaveCSV) or as padded
 * fixed-width columns (SaveTXT). getFormatedData builds one dictionary per output line, keyed by
 * column name, and keeps only the columns found in the label dictionary; an optional header line
 * of labels comes first. Both formatters walk that list. DataDelimiter, LineDelimiter and
 * IncludeHeader default to null, null and false, so callers set them before saving. Each save
 * overwrites its file using Encoding.Default.
 */
namespace RevexCOMLib
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;

    public class ExportData
    {
        /// <summary>
        /// When null, "{0}" + null leaves plain "{0}", so CSV values run together with no
        /// separator.
        /// </summary>
        private string _data_delimiter;
        /// <summary>
        /// Used only by the CSV format; the TXT format always ends lines with "\r\n".
        /// </summary>
        private string _line_delimiter;
        private bool _include_header;
        private DataTable _data;
        private Dictionary<string, string> _columnLabels;


        /// <summary>
        /// Stores references only; rows are read at save time, so table changes made before a save
        /// appear in it.
        /// </summary>
        public ExportData(DataTable data, Dictionary<string, string> columnLabels)
        {
            _data = data;
            _columnLabels = columnLabels;
        }

        public string DataDelimiter
        {
            get {
                return _data_delimiter;
            } set {
                _data_delimiter = value;
            }
        }

        public string LineDelimiter
        {
            get {
                return _line_delimiter;
            } set {
                _line_delimiter = value;
            }
        }

        public bool IncludeHeader
        {
            get {
                return _include_header;
            } set {
                _include_header = value;
            }
        }

        public void SaveCSV(string path)
        {
            using (TextWriter tw = new StreamWriter(path, false, Encoding.Default))
            {
                tw.Write(getFormatedDataCSV());
            }
        }

        public void SaveTXT(string path)
        {
            using (TextWriter tw = new StreamWriter(path, false, Encoding.Default))
            {
                tw.Write(getFormatedDataTXT());
            }
        }

        /// <summary>
        /// Example with ";": values a, b;c and x"y give a;"b;c";"x""y" once the trailing ";" is
        /// cut.
        /// </summary>
        private string getFormatedDataCSV()
        {
            string result = "";
            string line = "";
            List<Dictionary<string, string>> formaterData = getFormatedData();
            foreach (Dictionary<string, string> lineContent in formaterData)
            {
                foreach (string key in lineContent.Keys)
                {
                    // Each value is followed by the delimiter, and the last one is cut below. A value
                    // holding the delimiter, a quote or a line break is quoted, its quotes doubled.
                    string value = lineContent[key];
                    if ((!string.IsNullOrEmpty(DataDelimiter) && value.Contains(DataDelimiter)) || value.IndexOfAny(new char[] { '"', '\r', '\n' }) >= 0)
                        value = "\"" + value.Replace("\"", "\"\"") + "\"";
                    line += string.Format("{0}" + DataDelimiter, value);
                }
                // Removes the delimiter left after the last value; a line with no labelled columns
                // stays empty.
                if (line.Length > 0) line = line.Substring(0, line.Length - (DataDelimiter == null ? 0 : DataDelimiter.Length));
                result += line + LineDelimiter;
                line = "";
            }

            return result;
        }

        /// <summary>
        /// Pads each column to its longest value, header label included, plus 10 spaces,
        /// left-aligned. Example: a longest value of 5 characters gives the format "{0,-15}".
        /// </summary>
        private string getFormatedDataTXT()
        {
            List<Dictionary<string, string>> formaterData = getFormatedData();

            //Calculate max length from header and formated data
            //----------------------------------
            Dictionary<string, int> collenMaxLength = new Dictionary<string, int>();
            foreach (Dictionary<string, string> lineContent in formaterData)
            {
                foreach (string key in lineContent.Keys)
                {
                    if (!collenMaxLength.ContainsKey(key))
                        collenMaxLength.Add(key, lineContent[key].Length);
                    else
                    {
                        if (collenMaxLength[key] < lineContent[key].Length) collenMaxLength[key] = lineContent[key].Length;
                    }
                }
            }
            //----------------------------------

            string result = "";
            string line = "";
            int colLength = 0;
            foreach (Dictionary<string, string> lineContent in formaterData)
            {
                foreach (string key in lineContent.Keys)
                {
                    colLength = collenMaxLength[key] + 10;
                    line += string.Format("{0," + "-" + colLength + "}" ,lineContent[key]);
                }
                result += line + "\r\n";
                line = "";
                // The underline matches the header line plus its "\r\n", the only text in result
                // at that point. List.IndexOf compares dictionaries by reference, so only the
                // first line can match.
                if (formaterData.IndexOf(lineContent) == 0 && IncludeHeader == true) result += new string('-', result.Length) + "\r\n";
            }

            return result;

        }

        /// <summary>
        /// The Id, Cal and Inv columns become their own name when the stored value reads "true" in
        /// any case, and empty otherwise. Example: Cal = True exports "Cal", matching the tester's
        /// flag fields.
        /// </summary>
        private List<Dictionary<string, string>> getFormatedData()
        {
            List<Dictionary<string, string>> result = new List<Dictionary<string, string>>();

            Dictionary<string, string> lineData = new Dictionary<string, string>();
            if (IncludeHeader)
            {
                foreach (DataColumn column in _data.Columns)
                {
                    
                    if (_columnLabels.ContainsKey(column.ColumnName))
                    {
                        lineData.Add(column.ColumnName, _columnLabels[column.ColumnName]);
                    }
                }

                result.Add(lineData);
                lineData = new Dictionary<string, string>();
            }

            string value;
            foreach (DataRow row in _data.Rows)
            {
                foreach (DataColumn column in _data.Columns)
                {
                    if (_columnLabels.ContainsKey(column.ColumnName))
                    {
                        value = row[column.ColumnName].ToString();

                        if ((column.ColumnName == "Id") ||
                            (column.ColumnName == "Cal") ||
                            (column.ColumnName == "Inv"))
                        {
                            value = row[column.ColumnName].ToString().ToLower() == "true" ? column.ColumnName : "";
                        }

                        lineData.Add(column.ColumnName, value);

                    }
                }
                result.Add(lineData);
                lineData = new Dictionary<string,string>();
            }

            return result;
        }
    }
}
