using System.Windows.Forms;

namespace REVEXplusPC
{
    /// <summary>
    /// Shows an RTF text, read-only (the help).
    /// </summary>
    public partial class frmRtfContent : Form
    {
        public frmRtfContent()
        {
            InitializeComponent();
        }

        public string RtfContent
        {
            get { return rtbContent.Rtf; }
            set { rtbContent.Rtf = value; }
        }
    }
}
