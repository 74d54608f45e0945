/*
 * Handles the login dialog's events, moving it between USB authentication, administrator login and
 * first-time setup of an administrator ID. OK goes to openUsbDevice, which either returns the
 * typed values straight away or starts bgwLogin. bgwLogin's DoWork unlocks the device and leaves
 * its result in resultLogin. RunWorkerCompleted then checks the administrator credential, closing
 * the dialog with OK on success or re-enabling the inputs. The modeSetup and modeLogin flags,
 * fixed in the constructor, decide which controls are enabled and which rule updateOKButtonStatus
 * uses to enable OK.
 */
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.COMMON;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// True once the device is unlocked, either by the constructor argument or by a successful
        /// bgwLogin run; while true, execUsbAuthentication does not log in again.
        /// </summary>
        private bool isAuthenticated;
        //Credential dialog mode (true) or USB authentication dialog mode (false).
        private bool isCredentialDialogMode;
        /// <summary>
        /// True when the stored administrator ID and password are empty, or in credential-dialog
        /// mode without login; it enables the setup panel and picks the validation rule for OK.
        /// </summary>
        private bool modeSetup;
        /// <summary>
        /// Copied from the constructor's doLogin; it keeps the ID and password boxes enabled even
        /// when remembering is unchecked.
        /// </summary>
        private bool modeLogin;

        private void btnOK_Click(object sender, EventArgs e)
        {
           openUsbDevice();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so a ShowDialog caller receives Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void tbxAdminPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter without Alt or Ctrl in any of the three text boxes acts as OK, but only while
            // OK is enabled, so it cannot skip updateOKButtonStatus's checks.
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control)
            {
                if (this.btnOK.Enabled)
                {
                    this.btnOK_Click(sender, e);
                }
                // The key is consumed so it is not passed on to the text box.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void bgwLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, and its outcome reaches the UI thread only through the
            // resultLogin field.
            execUsbAuthentication(BWCAuthType.Admin);
        }

        private void bgwLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Text = "Login";
            if (resultLogin == BWCErrorId.Success)
            {
                //USB authentication succeeded.
                isAuthenticated = true;

                bool needSetup = false;
                // The device is unlocked, so the typed ID and password are now compared with the
                // stored administrator credential, or written as it when none is stored; false
                // keeps the dialog open for another try.
                if (!execAdminAuthentication(false, out needSetup))
                {
                    // needSetup means the device holds an empty ID and password, so the setup
                    // panel is enabled for the retyped password; otherwise the typed values did
                    // not match.
                    if (needSetup)
                    {
                        MessageBox.Show("No setup for Administrator.");
                        this.pnlSetupForNewDevice.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Administrator ID or password is incorrect.");
                        this.pnlSetupForNewDevice.Enabled = false;
                    }

                    // Re-enables the controls that openUsbDevice disabled before starting the
                    // worker.
                    tbxAdminID.Enabled = true;
                    tbxAdminPassword.Enabled = true;
                    cbxRememberCR.Enabled = true;
                    btnOK.Enabled = true;
                    btnCancel.Enabled = true;
                }
                else
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            else
            {
                AppLogger.Error("USB authentication failed");
                MessageBox.Show("USB authentication failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isAuthenticated = false;
                // After a failed unlock, the setup panel returns to the state chosen in the
                // constructor.
                this.pnlSetupForNewDevice.Enabled = modeSetup;
                tbxAdminID.Enabled = true;
                tbxAdminPassword.Enabled = true;
                cbxRememberCR.Enabled = true;
                btnOK.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        private void lblAutoLogon_Click(object sender, EventArgs e)
        {
        }

        private void tbxAdminID_Enter(object sender, EventArgs e)
        {
            tbxAdminID.SelectAll();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Filling each box raises its TextChanged handler, which validates the text and
            // recomputes OK; a check box raises CheckedChanged only when its value actually
            // changes.
            this.tbxAdminID.Text = this.UserID;
            this.tbxAdminPassword.Text = this.Passwd;
            this.tbxAdminPasswdRetype.Text = this.PasswdForSetup;
            this.cbxCRAutoApply.Checked = AutoApplyCredentials;
            this.cbxRememberCR.Checked = !this.ForgetCredentials;
        }

        private void tbxAdminPasswdRetype_TextChanged(object sender, EventArgs e)
        {
            // When a character is rejected, ReplaceTextBoxString restores the last accepted text;
            // that restore raises TextChanged again, and the nested call sees valid text and
            // updates OK.
            if (ReplaceTextBoxString(sender, false))
            {
                updateOKButtonStatus();
            }
            else
            {
                var textSender = sender as TextBox;
                if (textSender != null)
                {
                    this.toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    this.toolTip1.ToolTipTitle = "Forbidden characters";
                    this.toolTip1.SetToolTip(textSender, "Forbidden character");
                    // The balloon stays for 3000 ms.
                    this.toolTip1.Show("These characters can't be used: " + UtilFunc.ForbiddenCharacters + " multi-byte chars", textSender, 3000);
                }
            }
        }

        private void cbxRememberCR_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-apply requires remembering, so unchecking remember also clears and locks
            // auto-apply.
            if (!cbxRememberCR.Checked)
            {
                cbxCRAutoApply.Checked = false;
                cbxCRAutoApply.Enabled = false;
            }
            else
            {
                cbxCRAutoApply.Enabled = true;
            }
            // Outside login mode the ID and password only matter when they will be remembered.
            tbxAdminID.Enabled = modeLogin || cbxRememberCR.Checked;
            tbxAdminPassword.Enabled = modeLogin || cbxRememberCR.Checked;
            updateOKButtonStatus();
        }

        private void cbxCRAutoApply_CheckedChanged(object sender, EventArgs e)
        {
            tbxAdminPasswdRetype.Enabled = modeSetup;
            updateOKButtonStatus();
        }

        /// <summary>
        /// Recomputes OK and the status text from the three boxes. Example in setup mode with
        /// remember checked and auto-apply off: ID "a", password and retype empty passes, because
        /// one of ID or password is filled and the retype is empty.
        /// </summary>
        private void updateOKButtonStatus()
        {
            string tbxid = tbxAdminID.Text;
            string tbxpw = tbxAdminPassword.Text;
            string tbxpwr = tbxAdminPasswdRetype.Text;

            bool enableOK = false;
            string statusMessage = "Administrator ID and password must be specified appropriately.";
            if (modeSetup && modeLogin)
            {
                // Setup during login needs an ID, a password, and a retype identical to it.
                enableOK = (tbxid.Length > 0 && tbxpw.Length > 0 && tbxpw == tbxpwr);
                if (enableOK) statusMessage = "OK";
            }
            else if (modeSetup)
            {
                if (cbxRememberCR.Checked && cbxCRAutoApply.Checked)
                {
                    enableOK = (tbxid.Length > 0 && tbxpw.Length > 0 && tbxpw == tbxpwr);
                }
                else if (cbxRememberCR.Checked)
                {
                    enableOK = ((tbxid.Length > 0 || tbxpw.Length > 0) && (tbxpwr.Length == 0 || tbxpw == tbxpwr));
                }
                else if (cbxCRAutoApply.Checked)
                {
                    // Here the retype box must be filled and match the password box.
                    enableOK = (tbxid.Length > 0 && tbxpwr.Length > 0 && tbxpw == tbxpwr);
                }
                else
                {
                    // With nothing to remember or apply, any input is accepted.
                    enableOK = true;
                }
                if (enableOK) statusMessage = "OK";

            }
            else if (modeLogin)
            {
                // Login alone needs only an ID or a password, and the retype box is always
                // emptied.
                enableOK = (tbxid.Length > 0 || tbxpw.Length > 0);
                statusMessage = "";
                tbxAdminPasswdRetype.Text = "";
            }
            btnOK.Enabled = enableOK;
            lblStatusAdminID.Text = statusMessage;
        }
    }
}
