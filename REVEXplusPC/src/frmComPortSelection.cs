using System;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// Lists the serial ports of the machine and lets the user pick the tester's port.
    /// </summary>
    public partial class frmComPortSelection : Form
    {
        private COMPortBase _COMCore;

        public frmComPortSelection(COMPortBase comCore)
        {
            InitializeComponent();
            _COMCore = comCore;

            COMPortBase.FindCOMPorts();
            lbPorts.Items.AddRange(COMPortBase.COM_PORT_LIST);
            if (lbPorts.Items.Count > 0)
                lbPorts.SelectedIndex = 0;
            btOK.Enabled = lbPorts.Items.Count > 0;
        }

        public string SelectedCOMPortName
        {
            get { return (lbPorts.SelectedItem == null) ? "" : lbPorts.SelectedItem.ToString(); }
        }

        public void RefreshTranslation()
        {
            this.Text = MUIBase.GetLabel("COMPORTSELECTION_FORM_LABEL");
            lbInfo.Text = COMPortBase.COM_PORT_EXISTS ? MUIBase.GetLabel("COMPORTSELECTION_INFO") : COMPortBase.NO_COM_PORTS_MESSAGE;
            btOK.Text = MUIBase.GetLabel("COMMON_BUTTON_OK");
            btCancel.Text = MUIBase.GetLabel("COMMON_BUTTON_CANCEL");
        }

        private void lbPorts_DoubleClick(object sender, EventArgs e)
        {
            if (lbPorts.SelectedItem != null)
                DialogResult = DialogResult.OK;
        }
    }
}
