using System;
using System.Data;

namespace REVEXplusPC
{
    /// <summary>
    /// Typed data set of the program: the measurement table that the grid binds to, and the typed
    /// tables that the settings file is written from (application parameters and macros).
    /// </summary>
    public class dsMain : DataSet
    {
        public dsMain()
        {
            DataSetName = "dsMain";
            Tables.Add(new tbMeasurementDataTable());
        }

        /// <summary>
        /// One row a result line of the tester.
        /// </summary>
        public class tbMeasurementDataTable : DataTable
        {
            public tbMeasurementDataTable() : base("tbMeasurement")
            {
                DataColumn recID = Columns.Add("recID", typeof(int));
                recID.AutoIncrement = true;
                recID.AutoIncrementSeed = 1;
                Columns.Add("MeasureNum", typeof(int));
                Columns.Add("Note", typeof(string));
                Columns.Add("MeasuringType", typeof(string));
                Columns.Add("MeasuredValue", typeof(string));
                Columns.Add("UnitType", typeof(string));
                Columns.Add("Id", typeof(bool));
                Columns.Add("Cal", typeof(bool));
                Columns.Add("Inv", typeof(bool));
                Columns.Add("CreatedOn", typeof(DateTime));
            }

            public tbMeasurementRow NewtbMeasurementRow()
            {
                return (tbMeasurementRow)NewRow();
            }

            protected override DataTable CreateInstance()
            {
                return new tbMeasurementDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(tbMeasurementRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbMeasurementRow(builder);
            }
        }

        public class tbMeasurementRow : DataRow
        {
            internal tbMeasurementRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int MeasureNum
            {
                get { return (int)this["MeasureNum"]; }
                set { this["MeasureNum"] = value; }
            }

            public string Note
            {
                get { return (string)this["Note"]; }
                set { this["Note"] = value; }
            }

            public string MeasuringType
            {
                get { return (string)this["MeasuringType"]; }
                set { this["MeasuringType"] = value; }
            }

            public string MeasuredValue
            {
                get { return (string)this["MeasuredValue"]; }
                set { this["MeasuredValue"] = value; }
            }

            public string UnitType
            {
                get { return (string)this["UnitType"]; }
                set { this["UnitType"] = value; }
            }

            public bool Id
            {
                get { return (bool)this["Id"]; }
                set { this["Id"] = value; }
            }

            public bool Cal
            {
                get { return (bool)this["Cal"]; }
                set { this["Cal"] = value; }
            }

            public bool Inv
            {
                get { return (bool)this["Inv"]; }
                set { this["Inv"] = value; }
            }

            public DateTime CreatedOn
            {
                get { return (DateTime)this["CreatedOn"]; }
                set { this["CreatedOn"] = value; }
            }
        }

        /// <summary>
        /// General settings of the program as key and value.
        /// </summary>
        public class tbAppParametersDataTable : DataTable
        {
            public tbAppParametersDataTable() : base("tbAppParameters")
            {
                Columns.Add("Key", typeof(string));
                Columns.Add("Value", typeof(string));
            }

            public tbAppParametersRow NewtbAppParametersRow()
            {
                return (tbAppParametersRow)NewRow();
            }

            public void AddtbAppParametersRow(tbAppParametersRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new tbAppParametersDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(tbAppParametersRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbAppParametersRow(builder);
            }
        }

        public class tbAppParametersRow : DataRow
        {
            internal tbAppParametersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Key
            {
                get { return (string)this["Key"]; }
                set { this["Key"] = value; }
            }

            public string Value
            {
                get { return (string)this["Value"]; }
                set { this["Value"] = value; }
            }
        }

        /// <summary>
        /// Macros by their key F1..F10; Label and Definition are empty by default.
        /// </summary>
        public class tbMacrosDataTable : DataTable
        {
            public tbMacrosDataTable() : base("tbMacros")
            {
                DataColumn key = Columns.Add("Key", typeof(string));
                Columns.Add("Label", typeof(string)).DefaultValue = "";
                Columns.Add("Definition", typeof(string)).DefaultValue = "";
                PrimaryKey = new DataColumn[] { key };
            }

            public tbMacrosRow NewtbMacrosRow()
            {
                return (tbMacrosRow)NewRow();
            }

            public tbMacrosRow FindByKey(string key)
            {
                return (tbMacrosRow)Rows.Find(key);
            }

            protected override DataTable CreateInstance()
            {
                return new tbMacrosDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(tbMacrosRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbMacrosRow(builder);
            }
        }

        public class tbMacrosRow : DataRow
        {
            internal tbMacrosRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Key
            {
                get { return (string)this["Key"]; }
                set { this["Key"] = value; }
            }

            public string Label
            {
                get { return (string)this["Label"]; }
                set { this["Label"] = value; }
            }

            public string Definition
            {
                get { return (string)this["Definition"]; }
                set { this["Definition"] = value; }
            }
        }
    }
}
