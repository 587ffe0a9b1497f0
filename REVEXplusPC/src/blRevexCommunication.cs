using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// The link between the port and the main window: applies the port settings, opens the port,
    /// passes the tester's result lines on and shows port errors.
    /// </summary>
    public class blRevexCommunication
    {
        private const int MONO_POLL_INTERVAL = 50;
        private COMPortBase _port;
        private frmMain _main_form;
        private System.Threading.Timer _mono_poll;

        public delegate void RevexDataReceivedDelegate(string category, object data);

        public event RevexDataReceivedDelegate OnDataReceived;

        public blRevexCommunication(COMPortBase port, frmMain mainForm)
        {
            _port = port;
            _main_form = mainForm;
            COMPortBase.UserInterfaceDataRecieve += new COMPortBase.UserInterfaceDataEventHandler(userInterfaceDataRecieve);
        }

        public void SetCommunicationAttributes()
        {
            _port.COMPortSelected.BaudRate = _port.SavedBitRate;
            _port.COMPortSelected.Handshake = _port.SavedHandshake;
            _port.COMPortSelected.DataBits = 8;
            _port.COMPortSelected.Parity = Parity.None;
            _port.COMPortSelected.StopBits = StopBits.One;
        }

        public void OpenCommunicationPort()
        {
            _port.IsPortOpened = _port.OpenCOMPort();

            // Mono on Linux never raises SerialPort.DataReceived, so there the waiting bytes are
            // looked for on a timer; on Windows the port's own event stays the only caller.
            if (_mono_poll == null && Type.GetType("Mono.Runtime") != null)
            {
                _mono_poll = new System.Threading.Timer(pollPort, null, MONO_POLL_INTERVAL, Timeout.Infinite);
            }
        }

        private void pollPort(object state)
        {
            try
            {
                SerialPort port = _port.COMPortSelected;
                if (port.IsOpen && port.BytesToRead > 0)
                {
                    _port.DataReceived(port, null);
                }
            }
            catch (System.IO.IOException)
            {
                // The device went away; the main form's timer reports that.
            }
            catch (InvalidOperationException)
            {
                // The port was closed between the two tests.
            }
            // One call at a time: the timer is armed again only after this one has finished.
            _mono_poll.Change(MONO_POLL_INTERVAL, Timeout.Infinite);
        }

        private void userInterfaceDataRecieve(string action, string message)
        {
            if (action == "REVEXdataReceived")
            {
                if (OnDataReceived != null)
                    OnDataReceived(action, message);
            }
            else if (action == "EXCEPTION")
            {
                _main_form.BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(_main_form, message, MUIBase.GetLabel("COMMON_LABEL_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
        }
    }
}
