/*
 * Supplies the login dialog's construction, its validation helpers and its device and
 * administrator calls. The constructor uses its flags, and in some cases a check-only read of the
 * stored administrator credential, to set modeSetup, modeLogin, the captions and which controls
 * are visible. execUsbAuthentication runs from the background worker and unlocks the device
 * through BWCAPI, or simulates an unlock in debug mode; it records resultLogin and the returned
 * folders in the shared data container. execAdminAuthentication reads the administrator record
 * through WAPCtrl. It writes the typed credential when the stored one is empty and otherwise
 * compares the two. The public properties carry values in for Load and back out in
 * credential-dialog mode.
 */
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.COMMON;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public partial class frmLogin : Form
    {
        #region "Properties"
        public string RamFolder { get; set; }
        public string SdFolder { get; set; }
        public string UserID { get; set; }
        public string Passwd { get; set; }
        public string PasswdForSetup { get; set; }
        public bool ForgetCredentials { get; set; }
        public bool AutoApplyCredentials { get; set; }
        /// <summary>
        /// Reports modeSetup after construction, including when it was forced on for a credential
        /// dialog without login.
        /// </summary>
        public bool SetupEnabled
        {
            get { return modeSetup; }
        }

        /// <summary>
        /// Checks every character with UtilFunc.IsValidCharacter and, when checkNetworkIDChars is
        /// set, also against the network-ID forbidden set. Valid text is stored per control in
        /// currentValue; invalid text is replaced by that stored value, or by "" if none exists.
        /// Example: a box at "ab" gets a rejected character added, reverts to "ab", and false is
        /// returned. A sender that is not a TextBox counts as valid.
        /// </summary>
        protected bool ReplaceTextBoxString(object sender, bool checkNetworkIDChars)
        {
            bool validString = true;
            var textSender = sender as TextBox;
            if (textSender == null)
            {
                return true;
            }

            var checkChars = checkNetworkIDChars ? UtilFunc.forbiddenCharsForNetworkID : "";
            string st = textSender.Text;
            for (int i = 0; i < st.Length; i++)
            {
                char c = st[i];
                if (!UtilFunc.IsValidCharacter(c, false) ||
                    (checkChars.Length > 0 && checkChars.Contains(c)))
                {
                    validString = false;
                }
            }

            if (validString)
            {
                currentValue[sender] = textSender.Text;
            }
            else
            {
                textSender.Text = (currentValue.ContainsKey(sender) ? currentValue[sender] : "");
            }

            return validString;
        }
        #endregion

        #region "Attributes"
        /// <summary>
        /// Starts at Success and is left unchanged when execUsbAuthentication returns early for an
        /// already unlocked device, so the completion handler then treats the unlock as successful.
        /// </summary>
        private BWCErrorId resultLogin = BWCErrorId.Success;
        /// <summary>
        /// Keyed by the text box control itself, and holds the last text that passed validation.
        /// </summary>
        private Dictionary<object, string> currentValue = new Dictionary<object, string>();
        #endregion

        #region "Constructor"
        public frmLogin(bool isSimpleDialog, bool doLogin, bool canRememberID, bool canAutoApplyID, bool isUSBAlreadyAuthenticated)
        {
            InitializeComponent();
            this.isAuthenticated = isUSBAlreadyAuthenticated;
            this.isCredentialDialogMode = isSimpleDialog;

            // Stays true unless a login on an already unlocked device finds a stored credential.
            bool needSetup = true;
            if (doLogin)
            {
                if (this.isAuthenticated)
                {
                    bool noCredentialExists = false;
                    // checkOnly only reports whether the stored ID and password are empty; the
                    // match result is ignored.
                    execAdminAuthentication(true, out noCredentialExists);
                    needSetup = noCredentialExists;
                }
            }
            modeSetup = needSetup;
            modeLogin = doLogin;

            cbxRememberCR.Visible = canRememberID;
            this.pnlSetupForNewDevice.Enabled = modeSetup;
            cbxCRAutoApply.Visible = canAutoApplyID;

            // USB-authentication mode; credential-dialog mode never contacts the device from this
            // form.
            if (!this.isCredentialDialogMode)
            {
                WAPCtrl.CleanupTemporaryFolder(null);
                this.btnOK.Text = "OK";
                this.Text = "Authentication Required";
            }
            else
            {
                if (doLogin)
                {
                    this.btnOK.Text = "OK";
                    this.Text = "Authentication Required";
                }
                else
                {
                    modeSetup = true;
                }
            }

            // Setup mode renames OK to "Set" and computes OK's initial state; otherwise the status
            // text and retype box start empty.
            if (modeSetup)
            {
                btnOK.Text = "Set";
                this.Text = "Set Administrator ID";
                updateOKButtonStatus();
            }
            else
            {
                lblStatusAdminID.Text = "";
                tbxAdminPasswdRetype.Text = "";
            }
        }
        #endregion

        #region "USB Methods"
        /// <summary>
        /// Authenticate USB device with BWCAPI.
        /// </summary>
        private void execUsbAuthentication(BWCAuthType authtype)
        {
            // Only admin authentication (ID and password) is handled; any other type records a general error.
            if (authtype != BWCAuthType.Admin)
            {
                resultLogin = BWCErrorId.Error;
                return;
            }

            // An unlocked device skips Login, so resultLogin keeps its previous value (Success
            // at first).
            if(isAuthenticated)
                return;

            // In debug mode no device is contacted: after a one-second pause, fixed local folders
            // and Success are recorded.
            if (!StealthApplication.GetDataContainer().isDebugMode)
            {

                BWCAPI api = BWCAPI.getAPI(StealthApplication.GetDataContainer().detector);

                string ramPath = null;
                string sdPath = null;

                api.Executor = StealthApplication.GetDataContainer().Executor;
                // Sends the typed ID and password with the current shared RAM folder and gets back
                // the folder paths for the unlocked device.
                resultLogin = api.Login(BWCAuthType.Admin,
                    StealthApplication.GetDataContainer().RamFolder, this.tbxAdminID.Text, this.tbxAdminPassword.Text, 
                    out ramPath, out sdPath, false, 1000);

                // Each returned path replaces the shared one only when it is non-empty, so an
                // empty result keeps the earlier folder.
                if (!string.IsNullOrEmpty(ramPath))
                {
                    StealthApplication.GetDataContainer().RamFolder = ramPath;
                }

                if (!string.IsNullOrEmpty(sdPath))
                {
                    StealthApplication.GetDataContainer().SdFolder = sdPath;
                }

            }
            else
            {
                System.Threading.Thread.Sleep(1000);
                StealthApplication.GetDataContainer().RamFolder = "C:\\WAPdebug\\ram";
                StealthApplication.GetDataContainer().SdFolder = "C:\\WAPdebug\\sd";
                resultLogin = BWCErrorId.Success;
            }

        }

        /// <summary>
        /// Execute USB device authentication.
        /// </summary>
        private void openUsbDevice()
        {
            if (!this.isCredentialDialogMode)
            {
                this.Text = "Login - Processing...";
                tbxAdminID.Enabled = false;
                tbxAdminPassword.Enabled = false;
                btnOK.Enabled = false;
                btnCancel.Enabled = false;
                // Inputs stay disabled until RunWorkerCompleted either re-enables them or closes
                // the form.
                pnlSetupForNewDevice.Enabled = false;
                bgwLogin.RunWorkerAsync();
            }
            else
            {
                // The typed values are handed back through the properties without authentication;
                // ForgetCredentials is the inverse of the remember box.
                this.UserID = this.tbxAdminID.Text;
                this.Passwd = this.tbxAdminPassword.Text;
                this.ForgetCredentials = !cbxRememberCR.Checked;
                this.PasswdForSetup = this.tbxAdminPasswdRetype.Text;
                this.AutoApplyCredentials = this.cbxCRAutoApply.Checked;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region "Administrator Methods"
        /// <summary>
        /// Returns true when the typed credential matches the stored one or is written as the first
        /// one. Example: with stored "Admin"/"pw", typing "ADMIN"/"pw" passes because only the ID
        /// ignores case. With an empty stored ID and password, noCredentialExists is set. A write
        /// then happens only when checkOnly is false, the ID is filled and the password equals the
        /// retype.
        /// </summary>
        private bool execAdminAuthentication(bool checkOnly, out bool noCredentialExists)
        {
            WAPCtrl wapCtrl = new WAPCtrl();
            noCredentialExists = false;
            AdministratorInfo admInfo;

            wapCtrl.GetAdministratorInfo(out admInfo);
            // Missing information returns false with noCredentialExists false, so the caller
            // reports it as an incorrect ID or password.
            if (admInfo == null ||
                admInfo.administrator.OID == null ||
                admInfo.administrator.AdminPassword == null)
            {
                AppLogger.Error("Failed to get administrator information.");
                return false;
            }

            string tbxid = this.tbxAdminID.Text;
            string tbxpw = this.tbxAdminPassword.Text;
            string tbxpwr = this.tbxAdminPasswdRetype.Text;

            if (admInfo.administrator.OID.Length == 0 &&
                admInfo.administrator.AdminPassword.Length == 0)
            {
                noCredentialExists = true;
                if (!checkOnly && tbxid.Length > 0 && tbxpw == tbxpwr)
                {
                    admInfo.administrator.OID = tbxid;
                    admInfo.administrator.AdminPassword = tbxpw;
                    if (wapCtrl.SetAdministratorInfo(admInfo) == WAPErrorID.Success)
                    {
                        AppLogger.Error("Successfully set administrator information.");
                        return true;
                    }
                }

                // Reached after a check-only call, unmet setup input or a failed write.
                return false;
            }

            if (admInfo.administrator.OID.ToUpper() != tbxid.ToUpper() ||
                admInfo.administrator.AdminPassword != tbxpw)
            {
                AppLogger.Error("Authentication failed.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the ID box's current text, whatever the login outcome.
        /// </summary>
        public string getAdminID()
        {
            return this.tbxAdminID.Text;
        }
        #endregion
    }
}
