using System;
using System.Collections.Generic;
using System.Data;

namespace REVEXplusPC
{
    /// <summary>
    /// Clasa ce implementeaza serializarea setarilor aplicatiei
    /// </summary>
    public class AppConfigCore
    {
        //calea catre fisier
        private string _path_name;
        
        //referinta la forma principala
        private frmMain _main_form;

        /// <summary>
        /// Holderul macroinstructiunilor
        /// </summary>
        private MacroHolder _macros;

        /// <summary>
        /// Setarile generale ale aplicatiei
        /// </summary>
        private Dictionary<string, string> _common = null;

        /// <summary>
        /// Initializeaza instanta
        /// </summary>
        /// <param name="pathName">Calea si numele fisierului</param>
        public AppConfigCore(string pathName, frmMain mainForm)
        {
            _path_name = pathName;
            _main_form = mainForm;
        }

        /// <summary>
        /// Inregistrările generale
        /// </summary>
        public Dictionary<string, string> CommonSettings
        {
            get { return _common; }
            set { _common = value; }
        }

        /// <summary>
        /// Macroinstructiunile aplicatiei
        /// </summary>
        public MacroHolder Macros
        {
            get { return _macros; }
            set { _macros = value; }
        }

        /// <summary>
        /// The schema is written along with the data so that RestoreConfig, which reads with
        /// ReadSchema, gets back the same tables and column types. Any existing file is
        /// overwritten.
        /// </summary>
        public void SaveConfig()
        {
            DataSet cfg = getConfigDataSet();
            cfg.WriteXml(_path_name, System.Data.XmlWriteMode.WriteSchema);
        }

        public void RestoreConfig()
        {
            try
            {
                // Both collections are reset before reading. If the file is missing or unreadable,
                // callers get an empty holder and dictionary, not the previous values. A failure
                // part-way through setConfigDataSet can still leave them partly filled. The
                // exception is only written to the console.
                _macros = new MacroHolder();
                _common = new Dictionary<string, string>();

                DataSet cfg = new DataSet();
                cfg.ReadXml(_path_name, System.Data.XmlReadMode.ReadSchema);

                setConfigDataSet(cfg);
            }
            catch (Exception excp)
            {
                Console.WriteLine(excp.Message);
            }
        }

        /// <summary>
        /// Dezdeólucreaza un dataset transformand tabelele cu macroinstructiuni si setari generale
        /// </summary>
        /// <param name="data">Datele de intrare</param>
        private void setConfigDataSet(DataSet data)
        {
            // These table names must match those set in getConfigDataSet and getAppSettings, or
            // the lookup finds no table.
            Macros = new MacroHolder();
            Macros.Load(data.Tables["MacroDefinitions"]);

            CommonSettings = new Dictionary<string, string>();
            foreach (DataRow dr in data.Tables["CommonSettings"].Rows)
            {
                // Dictionary.Add throws on a repeated key, which ends the restore through the
                // catch above. setAppParameter writes each key only once when saving.
                CommonSettings.Add(dr["Key"].ToString(), dr["Value"].ToString());
            }
        }

        /// <summary>
        /// Creaza un dataset pentru serializarea setarilor
        /// </summary>
        /// <returns></returns>
        private DataSet getConfigDataSet()
        {
            DataSet ret = new DataSet();
            ret.DataSetName = "REVEXplusUSB.Configuration";

            //salvam setarile
            ret.Tables.Add(getAppSettings());

            //salvam marourile
            Macros.Data.TableName = "MacroDefinitions";
            // A DataTable can belong to only one DataSet, so a copy is added and the holder keeps
            // its own table. The name is set before copying so the copy carries it.
            ret.Tables.Add(Macros.Data.Copy());

            return ret;
        }

        /// <summary>
        /// Obtine un datatable cu datele setarilor
        /// </summary>
        /// <returns></returns>
        private dsMain.tbAppParametersDataTable getAppSettings()
        {
            dsMain.tbAppParametersDataTable dt = new dsMain.tbAppParametersDataTable();
            dt.TableName = "CommonSettings";

            // Without a port core no setting is written. The saved table is then empty, and a
            // later restore yields no common settings.
            if (_main_form.COMPortCore != null)
            {
                setAppParameter(dt, "LAST_USED_COM", _main_form.COMPortCore.COMPortSelected.PortName);
                setAppParameter(dt, "CURRENT_LANGUAGE", REVEXplusPC_MUI.MUIBase.SelectedLanguageCode);
                setAppParameter(dt, "SHOW_HT", _main_form.ShownHyperTerminal.ToString());
                setAppParameter(dt, "SHOW_DT", _main_form.ShownDataGrid.ToString());
                setAppParameter(dt, "FORM_STATE", _main_form.WindowState.ToString());
                // Stored as "width;height", for example 800 by 600 becomes "800;600".
                // FORM_POSITION uses the same "x;y" form.
                setAppParameter(dt, "FORM_SIZE", string.Format("{0};{1}", _main_form.Size.Width, _main_form.Size.Height));
                setAppParameter(dt, "FORM_POSITION", string.Format("{0};{1}", _main_form.Location.X, _main_form.Location.Y));
            }
            return dt;
        }

        /// <summary>
        /// Adauga, rescrie o setare in tabelul cu setarile aplicatiei
        /// </summary>
        /// <param name="table">Tabelul cu setarile aplicatiei</param>
        /// <param name="key">Cheia</param>
        /// <param name="value">Valoarea</param>
        private void setAppParameter(dsMain.tbAppParametersDataTable table, string key, string value)
        {
            // An existing row is updated instead of adding a second one, so each key appears at
            // most once in the table.
            DataRow[] rows = table.Select("Key='" + key + "'");

            //daca am gasit inregistrarea o actualizam
            if (rows.Length > 0)
            {
                (rows[0] as dsMain.tbAppParametersRow).Value = value;
            }
            else //altfel o cream
            {
                dsMain.tbAppParametersRow row = table.NewtbAppParametersRow();
                row.Key = key;
                row.Value = value;
                table.AddtbAppParametersRow(row);
            }
        }
    }
}
