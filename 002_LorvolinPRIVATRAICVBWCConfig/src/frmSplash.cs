using System;
using System.Reflection;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Start-up splash. It shows the product name and version of this assembly and closes itself
    /// with DialogResult.OK once its timer has run out.
    /// </summary>
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();

            // The product name comes from AssemblyProduct when the assembly carries one, otherwise
            // from the assembly name.
            Assembly asm = typeof(frmSplash).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute));
            lblProduct.Text = (product != null) ? product.Product : asm.GetName().Name;
            lblVersion.Text = "Version " + asm.GetName().Version.ToString();
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
