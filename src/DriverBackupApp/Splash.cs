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

        /// <summary>
        /// FrmMain blocks its thread while the splash is up, so the splash handles the messages
        /// that are waiting once it is shown: without that, Mono neither maps nor paints it.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
            {
                Application.DoEvents();
            }
        }
    }
}
