/*
 * Loads a label table from an XML file into one shared static DataSet and returns UI text in the
 * selected language. Languages lists the codes from the "usedlng" table. Setting
 * SelectedLanguageCode checks the code against that list and clears the cached dictionary, which
 * CurrentTranslations then rebuilds lazily from "srctable". GetLabel loads the file on first use
 * and falls back to marked or raw keys.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace REVEXplusPC_MUI
{
    public class MUIBase
    {
        private static DataSet _data;
        private static string _selected_lang_code;
        private static Dictionary<string, string> _current_translations;

        static public Dictionary<string, string> Languages
        {
            get
            {
                if (_data == null)
                {
                    MUIBase.InitializeSource("REVEXplusPC.lngsrc.xml");
                }
                // Still null means loading failed, and a later call tries the file again.
                if (_data == null)
                {
                    return null;
                }

                // A new dictionary is built on every read, so the setter's two reads both rescan
                // the table; a repeated code makes Add throw.
                Dictionary<string, string> result = new Dictionary<string, string>();
                foreach (DataRow dr in _data.Tables["usedlng"].Rows)
                {
                    result.Add(dr["lng_code"].ToString(), dr["lng_desc"].ToString());
                }
                return result;
            }
        }
        static public Dictionary<string, string> CurrentTranslations
        {
            get
            {
                // With no choice yet, the first listed language becomes the default.
                if (MUIBase.SelectedLanguageCode == null)
                {
                    MUIBase.SelectedLanguageCode = MUIBase.GetFirstLanguageCode();
                }
                if (_current_translations == null)
                {
                    Dictionary<string, string> translations = new Dictionary<string, string>();
                    foreach (DataRow dr in _data.Tables["srctable"].Rows)
                    {
                        // Each key's text comes from the column named "LNG_" plus the selected
                        // code, e.g. "LNG_EN" for code "EN". A repeated key makes Add throw, and
                        // then no half-filled cache is kept.
                        translations.Add(dr["lngcode"].ToString(), dr["LNG_" + SelectedLanguageCode].ToString());
                    }
                    _current_translations = translations;
                }
                return _current_translations;
            }
        }
        static public string SelectedLanguageCode
        {
            get
            {
                return _selected_lang_code;
            }
            set
            {
                // With no source loaded, the assignment is silently ignored.
                if (Languages == null)
                {
                    return;
                }

                if (Languages.ContainsKey(value))
                {
                    _selected_lang_code = value;
                    // Clearing the cache makes the next CurrentTranslations read rebuild from the
                    // new language's column.
                    _current_translations = null;
                }
                else
                {
                    throw new Exception("Selected language code not exists!");
                }
            }
        }



        static public void InitializeSource(string xmlSourcePath)
        {
            try
            {
                _data = new DataSet();
                _data.ReadXml(xmlSourcePath);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Nulling the half-read set lets the null checks elsewhere trigger a fresh load.
                _data = null;
            }
        }

        static public string GetLabel(string LabelKey)
        {
            try
            {
                if (_data == null)
                {
                    MUIBase.InitializeSource("REVEXplusPC.lngsrc.xml");
                }

                // A key with no row is returned marked, e.g. "##Title" for "Title".
                if (CurrentTranslations.ContainsKey(LabelKey))
                {
                    return CurrentTranslations[LabelKey];
                }
                else
                {
                    return "##" + LabelKey;
                }
            }
            catch
            {
                // Any failure, such as an unknown language column or a repeated key, yields the
                // bare key instead.
                return LabelKey;
            }
        }

        static public string GetFirstLanguageCode()
        {
            if (_data == null)
            {
                return "";
            }

            // Row order in "usedlng" decides the default language.
            if (_data.Tables["usedlng"].Rows.Count > 0)
                return _data.Tables["usedlng"].Rows[0]["lng_code"].ToString();
            else
                return "";
        }
    }
}
