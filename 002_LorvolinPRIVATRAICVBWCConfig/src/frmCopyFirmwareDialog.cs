using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.SDK3;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Copies a firmware file to the connected unit through ctrl.UpdateFirmware on a background
    /// worker, shows a busy message meanwhile and closes itself when the copy has ended. The
    /// outcome is read from VupResult.
    /// </summary>
    public partial class frmCopyFirmwareDialog : Form
    {
        private WAPCtrl ctrl;
        private string vupFilePath;
        private WAPErrorID vupResult = WAPErrorID.Error_VersionUp_WriteError;

        int blinker_counter = 0;

        public frmCopyFirmwareDialog(WAPCtrl ctrl, string vupFilePath)
        {
            InitializeComponent();
            this.ctrl = ctrl;
            this.vupFilePath = vupFilePath;
        }

        /// <summary>
        /// The result of UpdateFirmware; Error_VersionUp_WriteError when the copy threw.
        /// </summary>
        public WAPErrorID VupResult
        {
            get { return vupResult; }
        }

        private void frmCopyFirmwareDialog_Shown(object sender, EventArgs e)
        {
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                vupResult = ctrl.UpdateFirmware(vupFilePath);
            }
            catch (Exception exp)
            {
                AppLogger.Error(string.Format("Firmware copy failed: {0}", exp.Message));
                vupResult = WAPErrorID.Error_VersionUp_WriteError;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            DialogResult = (vupResult == WAPErrorID.Success) ? DialogResult.OK : DialogResult.Abort;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            label1.Visible = (blinker_counter % 20 == 0) ? false : true;
            blinker_counter++;
        }
    }
}
