/*
 * Reads the command line, installs a process-wide handler that appends details of unhandled
 * exceptions to a text file, then runs the main form with the parsed options. Only exactly two
 * arguments are recognised, "-select" with a value or "-use" with a language code; anything else
 * leaves every flag false and the value empty.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace REVEXplusPC
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool selectFlag = false;
            bool selectValue = false;
            bool useFlag = false;
            string useValue = "";
                        
            // Any other argument count is ignored, so a lone switch has no effect.
            if (args.Length == 2)
            {
                if (args[0].ToLower() == "-select")
                {
                    selectFlag = true;
                    // Only "on", in any case, turns selection on; "-select ON" gives true, while
                    // "-select yes" gives false with selectFlag still true.
                    selectValue = (args[1].ToLower() == "on");
                }
                else if (args[0].ToLower() == "-use")
                {
                    useFlag = true;
                    // The language code is upper-cased, so "-use en" gives "EN".
                    useValue = args[1].ToUpper();
                }
            }

            // Subscribed before the form is created so the handler is already in place while it
            // runs.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(selectFlag, selectValue, useFlag, useValue));
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exp = (Exception)e.ExceptionObject;
            string log = "";
            log += string.Format("Sender: {0}\r\n", sender.GetType().ToString());
            log += string.Format("ExceptionType: {0}\r\n", exp.GetType().Name);
            log += string.Format("HelpLine: {0}\r\n", exp.HelpLink);
            log += string.Format("Message: {0}\r\n", exp.Message);
            log += string.Format("Source: {0}\r\n", exp.Source);
            log += string.Format("StackTrace: {0}\r\n", exp.StackTrace);
            log += string.Format("TargetSite: {0}\r\n", exp.TargetSite);

            // The path is relative, so the file is written in the current working directory;
            // append mode keeps earlier entries, each headed by a timestamp line.
            using (TextWriter wr = new StreamWriter("REVEXplusPC.UnhandledExceptions.txt", true, Encoding.Default))
            {
                wr.Write(string.Format("\r\n[{0}]------------------------------\r\n{1}", DateTime.Now, log));
            }
        }
    }
}
