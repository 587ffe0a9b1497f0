/*
 * Parses one tester record of tab-separated fields (description, measure type, value, unit, then
 * the Id, Cal and Inv flags) into typed properties. It also supplies static helpers for the raw
 * value text and for typing macro commands. ParseRevexData clears every field, then fills them in
 * order. Any failure, such as fewer than seven fields or an unknown unit name, returns false, and
 * fields filled before the failure keep their values. The value "1----" is stored as -1, and
 * MeasuredValueExceeded turns that into a range text for the measure type.
 */
namespace RevexCOMLib
{
    using System;
    using System.Globalization;

    public class RevexDataParser
    {
        private string _prime_data;

        private enRevexMeasureType _measure_type;
        private enRevexUnit _unit;

        private string _description = "";
        /// <summary>
        /// -1 only before the first parse; Clear sets it to 0.
        /// </summary>
        private double _measured_value = -1;
        private bool _id;
        private bool _cal;
        private bool _inv;

        public RevexDataParser()
        {
        }

        public string Description
        {
            get {
                return _description;
            }
        }

        public enRevexMeasureType MeasureType
        {
            get {
                return _measure_type;
            }
        }

        public double MeasuredValue
        {
            get {
                return _measured_value;
            }
        }

        /// <summary>
        /// Example: type U with value "1----" gives "&gt; 253". For other values it returns "".
        /// </summary>
        public string MeasuredValueExceeded
        {
            get {
                if (_measured_value == -1)
                    return getFormatedExceededValue();
                else return "";
            }
        }

        public string PrimeData
        {
            get {
                return _prime_data;
            }
        }

        public enRevexUnit Unit
        {
            get {
                return _unit;
            }
        }

        public bool Id
        {
            get {
                return _id;
            }
        }

        public bool Cal
        {
            get {
                return _cal;
            }
        }

        public bool Inv
        {
            get {
                return _inv;
            }
        }

        /// <summary>
        /// Example: "\tcosF\t1-----\t-\tId\tCal\tInv\r\n" gives description "", type cosF, value -1
        /// because neither parse accepts "1-----", unit none, and all three flags true.
        /// </summary>
        public bool ParseRevexData(string revexData)
        {
            bool parseSucces;
            string[] items;
            try
            {

                Clear();
                //x\t Rpe\t1---- \tMOhm\t 

                items = revexData.Split(new string[]{"\t"}, StringSplitOptions.None);
                _prime_data = revexData;
                _description = items[0];
                _measure_type = getMeasureType(items[1]);
                _measured_value = getMeasuredValue(items[2]);
                // getUnit throws for any name outside enRevexUnit, including "", and that is what
                // makes the whole parse return false.
                _unit = getUnit(items[3]);
                _id = (items[4].ToLower() == "id");
                _cal = (items[5].ToLower() == "cal");
                // The last field still carries the record's "\r\n", so it is trimmed before the
                // compare.
                _inv = (items[6].Trim().ToLower() == "inv");
                parseSucces = true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                parseSucces = false;
            }
            return parseSucces;
        }

        private void Clear()
        {
            _prime_data = "";
            _description = "";
            _measure_type = enRevexMeasureType.unknown;
            _measured_value = 0;
            _unit = enRevexUnit.unknown;

            _id = false;
            _cal = false;
            _inv = false;
        }

        /// <summary>
        /// Returns the third field rewritten for the current culture: spaces become its group
        /// separator and commas its decimal separator. Example: "223,2" becomes "223.2" under a
        /// culture using '.'.
        /// </summary>
        public static string GetPrimeValue(string primeData)
        {
            string[] items = primeData.Split(new string[] { "\t" }, StringSplitOptions.None);
            string value = items[2];

            string decSeparator = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            string groupSeparator = NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator;

            value = value.Replace(" ", groupSeparator);
            value = value.Replace(",", decSeparator);

            return value;
        }

        /// <summary>
        /// Example: " &lt;Repeat&gt; " lowers and trims to "repeat" and is an Action. Text that
        /// does not start with '&lt;' and end with '&gt;' is Invalid, as is any name in neither
        /// list. Action names are checked first.
        /// </summary>
        public static enRevexCommandType GetCommandType(string revexCommandText)
        {
            string cmd = revexCommandText.ToLower().Trim();
            if (cmd[0] != '<' || cmd[cmd.Length - 1] != '>') return enRevexCommandType.Invalid;

            cmd = cmd.Replace("<", "").Replace(">", "");

            foreach (string actionName in Enum.GetNames(typeof(enRevexValidActionCommands)))
            {
                if (actionName.ToLower() == cmd)
                    return enRevexCommandType.Action;
            }

            foreach (string settingName in Enum.GetNames(typeof(enRevexValidSettingCommands)))
            {
                if (settingName.ToLower() == cmd)
                    return enRevexCommandType.Setting;
            }

            return enRevexCommandType.Invalid;
        }

        /// <summary>
        /// Enum.Parse is case-sensitive here and also accepts numeric text, so "14" yields cosF.
        /// Anything else that fails gives unknown.
        /// </summary>
        private enRevexMeasureType getMeasureType(string textName)
        {
            try
            {
                return (enRevexMeasureType)Enum.Parse(typeof(enRevexMeasureType), textName);
            }
            catch
            {
                return enRevexMeasureType.unknown;
            }
        }

        private enRevexUnit getUnit(string textUnit)
        {//none
            if ((textUnit.Trim() == "-")) return enRevexUnit.none;

            return (enRevexUnit)Enum.Parse(typeof(enRevexUnit), textUnit);
        }

        /// <summary>
        /// Example: "0,523" becomes "0.523" and parses as 0.523. Text neither attempt can read
        /// returns -1, the same value used for the over-range marker.
        /// </summary>
        private double getMeasuredValue(string textValue)
        {
            double measValue = -1;
            if (textValue == "1----") return measValue;

            // The tester's ',' decimal mark is read as '.' in the invariant culture, so a culture
            // that groups thousands with '.' does not turn "0,523" into 523; then ',' under the
            // current culture is tried.
            if (double.TryParse(textValue.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out measValue))
                return measValue;
            else if (double.TryParse(textValue.Replace(".", ","), out measValue))
                return measValue;

            return -1;
        }

        /// <summary>
        /// Uext, the t_Uo types and any unlisted value fall to the default and return "", as Weld
        /// does. The cosF entries format 1 with two decimals in the current culture.
        /// </summary>
        private string getFormatedExceededValue()
        {
            switch (_measure_type)
            {
                case enRevexMeasureType.unknown:
                    return "???";
                case enRevexMeasureType.Rpe:
                    return "> 20";
                case enRevexMeasureType.Riso:
                    return "> 20";
                case enRevexMeasureType.Isub:
                    return "> 20";
                case enRevexMeasureType.Ipe:
                    return "> 10";
                case enRevexMeasureType.Idif:
                    return "> 10";
                case enRevexMeasureType.U:
                    return "> 253";
                case enRevexMeasureType.I:
                    return "> 16";
                case enRevexMeasureType.IextA:
                    return "> 100";
                case enRevexMeasureType.Weld:
                    return "";
                case enRevexMeasureType.IextmA:
                    return "> 20";
                case enRevexMeasureType.P:
                    return "> 3680";
                case enRevexMeasureType.S:
                    return "> 3680";
                case enRevexMeasureType.cosF:
                    return 1.ToString("N2");
                case enRevexMeasureType.Pext:
                    return "> 9999";
                case enRevexMeasureType.Sext:
                    return "> 9999";
                case enRevexMeasureType.cosFext:
                    return 1.ToString("N2");
                default:
                    return "";
            }
        }
    }
}
