using System;
using System.Windows.Forms;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// Who a terminal line comes from: the program itself, the user or the device.
    /// </summary>
    public enum enHyperterminalInputType
    {
        System,
        User,
        Device,
    }

    /// <summary>
    /// Terminal pane: a read-only log of what was sent and received, and an input box whose text is
    /// sent to the device.
    /// </summary>
    public partial class ucHyperTerminal : UserControl
    {
        public delegate void RevexSentDataDelegate(string sentData);

        public event RevexSentDataDelegate OnSendDataRequest;

        public ucHyperTerminal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends a line marked by its type; callable from any thread.
        /// </summary>
        public void AddLine(string text, enHyperterminalInputType type)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, enHyperterminalInputType>(AddLine), text, type);
                return;
            }
            string mark = (type == enHyperterminalInputType.Device) ? "<< " : (type == enHyperterminalInputType.User) ? ">> " : "** ";
            rtbLog.AppendText(mark + text.TrimEnd('\r', '\n') + Environment.NewLine);
            rtbLog.ScrollToCaret();
        }

        public void RefreshTranslation()
        {
            btSend.Text = MUIBase.GetLabel("HYPERTERMINAL_SEND");
        }

        private void sendInput()
        {
            // An empty box sends nothing; otherwise the text goes as typed.
            if (tbInput.Text == "")
                return;
            string text = tbInput.Text;
            tbInput.Clear();
            if (OnSendDataRequest != null)
                OnSendDataRequest(text);
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            sendInput();
        }

        private void tbInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                sendInput();
            }
        }
    }
}
