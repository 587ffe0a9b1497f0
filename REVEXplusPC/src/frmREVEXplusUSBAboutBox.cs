using System.Reflection;
using System.Windows.Forms;
using REVEXplusPC_MUI;

namespace REVEXplusPC
{
    /// <summary>
    /// The program's name, version and copyright, read from its assembly.
    /// </summary>
    public partial class frmREVEXplusUSBAboutBox : Form
    {
        public frmREVEXplusUSBAboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The cast result is used directly, so the assembly must carry this attribute.
            string product = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            this.Text = MUIBase.GetLabel("ABOUT_FORM_LABEL") + " " + product;
            lbProduct.Text = product;
            // The format label receives the Version object, which prints as dotted numbers such as
            // 1.2.0.0.
            lbVersion.Text = string.Format(MUIBase.GetLabel("ABOUT_VERSION"), assembly.GetName().Version);
            lbCopyright.Text = ((AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
            btOK.Text = MUIBase.GetLabel("COMMON_BUTTON_OK");
        }
    }
}
