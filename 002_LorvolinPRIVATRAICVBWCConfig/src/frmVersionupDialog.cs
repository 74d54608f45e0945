using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Asks whether to update the unit's firmware, showing the current and the new version. Yes
    /// proceeds, No cancels.
    /// </summary>
    public partial class frmVersionupDialog : Form
    {
        public frmVersionupDialog()
        {
            InitializeComponent();
        }

        public void SetCurrentVersion(string version)
        {
            lblCurrentVersion.Text = version;
        }

        public void SetUpdatedVersion(string version)
        {
            lblUpdatedVersion.Text = version;
        }
    }
}
