/*
 * Drives one serial device through two SerialPort objects, the previous and the selected port. It
 * opens, writes, reads and closes the port, and reports each event to listeners of one static UI
 * event as an (action, message) pair. FindCOMPorts must run first, because OpenCOMPort does
 * nothing until the static COM_PORT_EXISTS flag is true. OpenCOMPort closes the previous port,
 * opens the selected one and hooks the receive and error handlers; SendToCOMPort calls it on
 * demand. Received text collects in a private buffer and reaches the UI one "\r\n"-ended line at a
 * time. A failed open or close sets both change flags, so the next send tries opening again.
 */
namespace RevexCOMLib
{
    using System;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Text;

    public class COMPortBase
    {
        private const string MODULE_NAME = "COMPortBase";
        /// <summary>
        /// Set only by FindCOMPorts; while it is false, OpenCOMPort returns false without touching
        /// either port.
        /// </summary>
        public static bool COM_PORT_EXISTS;
        /// <summary>
        /// Sorted port names from the last FindCOMPorts call; null until that method has run.
        /// </summary>
        public static string[] COM_PORT_LIST;
        public static string NO_COM_PORTS_MESSAGE = "No COM ports found! Please attach a COM-port device.";
        /// <summary>
        /// Static backing delegate for the event, shared by every instance; each UI notification
        /// checks it for null first and is skipped when nothing is attached.
        /// </summary>
        private static UserInterfaceDataEventHandler _userInterfaceDataRecieve;
        public WriteToCOMPortDelegate WriteToCOMPortDelegateInstance;
        /// <summary>
        /// Kept in fields so OpenCOMPort can detach the very delegate instances it attached before,
        /// rather than stacking duplicates on each reopen.
        /// </summary>
        private SerialDataReceivedEventHandler _dataReceivedHandler;
        private SerialErrorReceivedEventHandler _errorReceivedHandler;
        private Handshake _savedHandshake;
        /// <summary>
        /// The port closed at the start of each OpenCOMPort, letting callers move the old selection
        /// here before choosing a new one.
        /// </summary>
        private SerialPort _previousPort;
        private SerialPort _selectedPort;
        private bool _parameterChanged;
        private bool _portChanged;
        private bool _portOpen;
        /// <summary>
        /// Grows by each chunk's character count in DataReceived; in this class only the
        /// constructor and the setter reset it.
        /// </summary>
        private int _receivedDataLength;
        private int _savedBitRate;
        private string _savedPortName;
        /// <summary>
        /// Starts as null; the first += in processDataFromBuffer still works because C# string
        /// concatenation treats null as empty.
        /// </summary>
        private string _buffer;

        public delegate void UserInterfaceDataEventHandler(string action, string message);

        public delegate bool WriteToCOMPortDelegate(string textToWrite);

        /// <summary>
        /// The saved name, bit rate and handshake are only stored here (defaults "", 9600, None);
        /// nothing in this class applies them to the ports.
        /// </summary>
        public COMPortBase()
        {
            _savedHandshake = Handshake.None;
            _previousPort = new SerialPort();
            _previousPort.Encoding = Encoding.Default;
            _selectedPort = new SerialPort();
            _selectedPort.Encoding = Encoding.Default;
            _parameterChanged = false;
            _portOpen = false;
            _receivedDataLength = 0;
            _savedBitRate = 9600;
            _savedPortName = "";
        }

        public bool IsParameterChanged
        {
            get
            {
                return _parameterChanged;
            }
            set
            {
                _parameterChanged = value;
            }
        }

        public bool IsPortChanged
        {
            get
            {
                return _portChanged;
            }
            set
            {
                _portChanged = value;
            }
        }

        public bool IsPortOpened
        {
            get
            {
                return _portOpen;
            }
            set
            {
                _portOpen = value;
            }
        }

        /// <summary>
        /// Static, so a handler attached once hears every instance; the synchronized accessors lock
        /// on the type so concurrent add/remove calls cannot lose each other's handlers.
        /// </summary>
        public static event UserInterfaceDataEventHandler UserInterfaceDataRecieve
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _userInterfaceDataRecieve = (UserInterfaceDataEventHandler)Delegate.Combine(_userInterfaceDataRecieve, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _userInterfaceDataRecieve = (UserInterfaceDataEventHandler)Delegate.Remove(_userInterfaceDataRecieve, value);
            }
        }

        public int ReceivedDataLength
        {
            get
            {
                return _receivedDataLength;
            }
            set
            {
                _receivedDataLength = value;
            }
        }

        public int SavedBitRate
        {
            get
            {
                return _savedBitRate;
            }
            set
            {
                _savedBitRate = value;
            }
        }

        public SerialPort COMPortPrevious
        {
            get
            {
                return _previousPort;
            }
            set
            {
                _previousPort = value;
            }
        }

        public SerialPort COMPortSelected
        {
            get
            {
                return _selectedPort;
            }
            set
            {
                _selectedPort = value;
            }
        }

        public string COMPortNameSaved
        {
            get
            {
                return _savedPortName;
            }
            set
            {
                _savedPortName = value;
            }
        }

        public Handshake SavedHandshake
        {
            get
            {
                return _savedHandshake;
            }
            set
            {
                _savedHandshake = value;
            }
        }

        /// <summary>
        /// Returns true only when this call opened the port. On any open failure it returns false
        /// and sets both change flags, and SendToCOMPort stores the result in IsPortOpened.
        /// </summary>
        public bool OpenCOMPort()
        {
            bool opened = false;
            _dataReceivedHandler = DataReceived;
            _errorReceivedHandler = errorReceived;
            try
            {
                if (COM_PORT_EXISTS)
                {
                    if (COMPortPrevious.IsOpen)
                    {
                        COMPortPrevious.Close();
                    }
                    // The non-short-circuit '|' reads both sides; a closed port or a pending port
                    // change leads to Open.
                    if (!COMPortSelected.IsOpen | IsPortChanged)
                    {
                        COMPortSelected.Open();
                        if (COMPortSelected.IsOpen)
                        {
                            // These 5000 ms limits are what can make a Write in SendToCOMPort
                            // throw the TimeoutException it catches.
                            COMPortSelected.ReadTimeout = 5000;
                            COMPortSelected.WriteTimeout = 5000;
                            // The handlers are attached after every successful open; any attached
                            // by an earlier open of the same port object are taken off first.
                            COMPortSelected.DataReceived -= _dataReceivedHandler;
                            COMPortSelected.ErrorReceived -= _errorReceivedHandler;
                            COMPortSelected.DataReceived += _dataReceivedHandler;
                            COMPortSelected.ErrorReceived += _errorReceivedHandler;
                            if (_userInterfaceDataRecieve != null)
                            {
                                _userInterfaceDataRecieve("DisplayCurrentSettings", "");
                            }
                            opened = true;
                            // Clearing the flag stops SendToCOMPort from calling OpenCOMPort again
                            // while the port stays open.
                            IsPortChanged = false;
                        }
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                // Setting both flags makes the next SendToCOMPort attempt the open again instead
                // of writing to a port that failed.
                IsParameterChanged = true;
                IsPortChanged = true;
                sendExceptionToUserInterface(MODULE_NAME, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                IsParameterChanged = true;
                IsPortChanged = true;
                sendExceptionToUserInterface(MODULE_NAME, ex);
            }
            catch (System.IO.IOException ex)
            {
                IsParameterChanged = true;
                IsPortChanged = true;
                sendExceptionToUserInterface(MODULE_NAME, ex);
            }
            return opened;
        }

        public void CloseCOMPort()
        {
            CloseCOMPort(COMPortSelected);
        }

        /// <summary>
        /// "StatusInfo" is always sent first. "CurrentSettingsData" follows only if a non-null,
        /// open port was closed, so a null or already closed port yields just the first notice.
        /// </summary>
        public void CloseCOMPort(SerialPort comPort)
        {
            try
            {
                // The notices go straight to the UI; the buffer holds only received data.
                if (_userInterfaceDataRecieve != null)
                {
                    _userInterfaceDataRecieve("StatusInfo", "");
                }
                if (comPort != null && comPort.IsOpen)
                {
                    comPort.Close();
                    if (_userInterfaceDataRecieve != null)
                    {
                        _userInterfaceDataRecieve("CurrentSettingsData", "");
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                IsParameterChanged = true;
                IsPortChanged = true;
                sendExceptionToUserInterface(MODULE_NAME, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                IsParameterChanged = true;
                IsPortChanged = true;
                sendExceptionToUserInterface(MODULE_NAME, ex);
            }
            catch (System.IO.IOException ex)
            {
                IsParameterChanged = true;
                IsPortChanged = true;
                sendExceptionToUserInterface(MODULE_NAME, ex);
            }
        }

        /// <summary>
        /// Reads from COMPortSelected rather than sender, so it assumes the event came from the
        /// selected port. Any failure, including one raised by a UI handler, goes back to the UI as
        /// an "EXCEPTION" message instead of escaping the event thread.
        /// </summary>
        public void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string received = COMPortSelected.ReadExisting();
                ReceivedDataLength += received.Length;
                // Chunks are joined in the buffer and every "\r\n"-ended line is passed on; any
                // text after the last one waits for the next chunk.
                sendDataToUserInterface("REVEXdataReceived", received);
            }
            catch (Exception ex)
            {
                sendExceptionToUserInterface(MODULE_NAME, ex);                
            }
        }

        /// <summary>
        /// Callback for a BeginInvoke made on a WriteToCOMPortDelegate: it recovers that delegate
        /// from the AsyncResult, and EndInvoke yields the write's bool. "UpdatedStatus" goes out
        /// only for true, and both outcomes are echoed to the console.
        /// </summary>
        public void WriteCompleted(IAsyncResult asyncRes)
        {
            string state = asyncRes.AsyncState.ToString();
            WriteToCOMPortDelegate writeDelegate = (WriteToCOMPortDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)asyncRes).AsyncDelegate;
            bool written = writeDelegate.EndInvoke(asyncRes);
            if (written && _userInterfaceDataRecieve != null)
            {
                _userInterfaceDataRecieve("UpdatedStatus", "");
            }
            Console.WriteLine("Write operation began: " + state);
            Console.WriteLine("Write operation succeeded: " + written);
        }

        public bool SendToCOMPort(string sentText)
        {
            bool sent = false;

            try
            {
                // '|' binds tighter than '&&', so this reads: port not null, and either closed or
                // changed.
                if (COMPortSelected != null && !COMPortSelected.IsOpen | IsPortChanged)
                {
                    IsPortOpened = OpenCOMPort();
                }

                // If the open above failed the port is still closed, so nothing is written and
                // false is returned; a null text is likewise skipped.
                if (COMPortSelected.IsOpen && sentText != null)
                {
                    COMPortSelected.Write(sentText);
                    sent = true;
                }
            }
            catch (TimeoutException ex) { sendExceptionToUserInterface(MODULE_NAME, ex); }
            catch (InvalidOperationException ex) {
                sendExceptionToUserInterface(MODULE_NAME, ex);
                // After a write fails with InvalidOperationException, the port is left as is and
                // the UI is asked to redisplay settings; only the access-denied case below also
                // closes it.
                IsParameterChanged = true;
                if (_userInterfaceDataRecieve != null)
                {
                    _userInterfaceDataRecieve("DisplayCurrentSettings", "");
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                sendExceptionToUserInterface(MODULE_NAME, ex);
                CloseCOMPort(COMPortSelected);
                IsParameterChanged = true;
                if (_userInterfaceDataRecieve != null)
                {
                    _userInterfaceDataRecieve("DisplayCurrentSettings", "");
                }
            }
            return sent;
        }

        /// <summary>
        /// Array.Sort compares whole strings, so "COM10" sorts before "COM2"; with no ports the
        /// list is empty and COM_PORT_EXISTS becomes false.
        /// </summary>
        public static void FindCOMPorts()
        {
            COM_PORT_LIST = SerialPort.GetPortNames();
            COM_PORT_EXISTS = COM_PORT_LIST.Length > 0;
            if (COM_PORT_LIST.Length > 0) Array.Sort(COM_PORT_LIST);
        }

        /// <summary>
        /// Only writes a console line for the listed error kinds; the UI is not notified.
        /// </summary>
        private void errorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            switch (e.EventType)
            {
                case SerialError.Frame:
                    Console.WriteLine("FRAMING ERROR");
                    break;
                case SerialError.Overrun:
                    Console.WriteLine("CHARACTER BUFFER OVERRUN");
                    break;
                case SerialError.RXOver:
                    Console.WriteLine("INPUT BUFFER OVERFLOW");
                    break;
                case SerialError.RXParity:
                    Console.WriteLine("PARITY ERROR");
                    break;
                case SerialError.TXFull:
                    Console.WriteLine("OUTPUT BUFFER FULL");
                    break;
            }
        }

        /// <summary>
        /// msg is appended once; later calls pass "" only to drain lines already buffered. Example:
        /// buffer "A\r\nB\r\nC" sends "A\r\n", then "B\r\n", and leaves "C" for the next chunk.
        /// </summary>
        private void sendDataToUserInterface(string action, string msg)
        {
            // Each full line in the buffer is passed on in turn; an unfinished one stays buffered.
            string data = processDataFromBuffer(msg);
            while ((_userInterfaceDataRecieve != null) && (data != ""))
            {
                _userInterfaceDataRecieve(action, data);
                data = processDataFromBuffer("");
            }
        }

        /// <summary>
        /// Returns the first complete line with its "\r\n" and removes it from the buffer, or "" if
        /// no line is complete. A blank line is skipped by recursing when more text follows.
        /// Example: "\r\nX\r\n" gives "X\r\n", while a lone trailing "\r\n" is returned as is.
        /// </summary>
        private string processDataFromBuffer(string data)
        {
            try
            {
                _buffer += data;
                if (_buffer == "") return ""; 

                int index = _buffer.IndexOf("\r\n");
                if (index == -1) return "";
                
                string dataFromBuffer = _buffer.Substring(0, index + 2);
                _buffer = _buffer.Substring(index + 2, _buffer.Length - (index + 2));

                // Trim also removes tabs, so an all-tab record such as "\t\t\t\t\t\t\r\n" counts
                // as blank here.
                if (dataFromBuffer.Trim() == "" && _buffer != "") return processDataFromBuffer("");

                return dataFromBuffer;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void sendExceptionToUserInterface(string module, Exception err)
        {

            if (_userInterfaceDataRecieve != null)
            {
                // Three "\r\n"-ended lines: module name, name of the method that threw
                // (TargetSite) and the exception message.
                _userInterfaceDataRecieve("EXCEPTION", string.Format("MODULE:{0}\r\nMETHOD:{1}\r\nMESSAGE:{2}\r\n", module, err.TargetSite.Name, err.Message));
            }
        }

    }
}
