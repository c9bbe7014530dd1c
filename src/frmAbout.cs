using System.Reflection;
using System.Windows.Forms;

namespace SF3Edit
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// Name and version are read from this assembly, so they follow the project file.
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();

            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            lblName.Text = assembly.Name;
            lblVersion.Text = "Version " + assembly.Version.ToString(3);
        }
    }
}
