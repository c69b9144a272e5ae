using System.Windows.Forms;

namespace DriverBackupApp
{
    /// <summary>
    /// The splash screen that FrmMain shows while it starts.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
