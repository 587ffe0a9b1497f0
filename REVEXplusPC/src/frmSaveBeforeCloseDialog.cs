/*
 * Shows a save-before-close prompt with Yes, No and Cancel buttons and a choice between CSV and
 * TXT. The caller passes the message, caption and icon, and after the dialog closes reads
 * SelectedExportFormat.
 */
using System.Drawing;
using System.Windows.Forms;
using RevexCOMLib;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// Asks whether to save before closing, and in which format: Yes, No or Cancel.
    /// </summary>
    public partial class frmSaveBeforeCloseDialog : Form
    {
        public frmSaveBeforeCloseDialog(string message, string caption, MessageBoxIcon icon)
        {
            InitializeComponent();
            this.Text = caption;
            lbMessage.Text = message;
            pbIcon.Image = getIcon(icon).ToBitmap();
            // The labels come from the selected language and replace whatever texts
            // InitializeComponent put on the controls.
            rbCsv.Text = MUIBase.GetLabel("SAVEBEFORECLOSE_CSV");
            rbTxt.Text = MUIBase.GetLabel("SAVEBEFORECLOSE_TXT");
            btYes.Text = MUIBase.GetLabel("COMMON_BUTTON_YES");
            btNo.Text = MUIBase.GetLabel("COMMON_BUTTON_NO");
            btCancel.Text = MUIBase.GetLabel("COMMON_BUTTON_CANCEL");
        }

        public enRevexExportFormat SelectedExportFormat
        {
            // Any state other than TXT being checked gives Csv, including neither button being
            // checked.
            get { return rbTxt.Checked ? enRevexExportFormat.Txt : enRevexExportFormat.Csv; }
        }

        private static Icon getIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                // None, Question and any value not listed above show the question icon.
                default:
                    return SystemIcons.Question;
            }
        }
    }
}
