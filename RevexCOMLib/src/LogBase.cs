/*
 * Appends a timestamped entry to a fixed-name file in the working directory: a dashed line holding
 * the time, the message after "--", then the data, opening and closing the file on each call.
 */
namespace RevexCOMLib
{
    using System;
    using System.IO;
    using System.Text;

    public class LogBase
    {
        public static void Add(string message, string data)
        {
            using (TextWriter tw = new StreamWriter("REVEXplusPC.UnhandledExceptions.txt", true, Encoding.Default))
            {
                tw.Write(string.Format("\r\n[{0}]------------------------------\r\n--{1}\r\n", DateTime.Now, message));
                tw.Write(string.Format("{0}\r\n", data));
            }
        }

    }
}
