using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// The officer logged in on the camera: ID, password, names and the values of the five fields.
    /// </summary>
    public partial class frmOfficer : SettingPanelBase
    {
        WAPCtrl ctrl;
        OfficerInfo info;

        Label[] lblField;
        TextBox[] tbxField;

        /// <summary>
        /// ctrl may be null (BESSQLConnectionDialog registers cameras without one); the getters
        /// then return "".
        /// </summary>
        public frmOfficer(WAPCtrl ctrl)
            : base("Officer")
        {
            InitializeComponent();
            this.ctrl = ctrl;

            lblField = new Label[] { lblField1, lblField2, lblField3, lblField4, lblField5 };
            tbxField = new TextBox[] { tbxField1, tbxField2, tbxField3, tbxField4, tbxField5 };

            isChanged = false;
        }

        /// <summary>
        /// Reads the stored officer for the getters, without touching the controls. frmMain calls
        /// it before the page is shown and on each change of camera.
        /// </summary>
        public void updateInfo()
        {
            ctrl.GetOfficerInfo(out info);
        }

        public override void DisplayInfo()
        {
            updateInfo();

            if (info == null) return;

            tbxOfficerID.Text = info.officer.OID;
            tbxOfficerPassword.Text = info.officer.Password;
            // The retype box gets the stored password so that an unchanged page passes
            // ConfirmBeforeApplyChanges.
            tbxRetypeOfficerPassword.Text = info.officer.Password;
            tbxFirstName.Text = info.officer.FirstName;
            tbxMiddleName.Text = info.officer.MiddleName;
            tbxLastName.Text = info.officer.LastName;

            for (int i = 0; i < tbxField.Length; i++)
            {
                // Each value is captioned with the name the 5 Fields page gives it.
                string name = (i < info.FieldName.Count ? info.FieldName[i] : null);
                lblField[i].Text = (String.IsNullOrEmpty(name) ? "Field " + (i + 1) : name);
                tbxField[i].Text = (i < info.FieldInfo.Count ? info.FieldInfo[i] : "");
            }
        }

        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.Error_GetConfigFile_ReadError;
            }

            info.officer.OID = tbxOfficerID.Text;
            info.officer.Password = tbxOfficerPassword.Text;
            info.officer.FirstName = tbxFirstName.Text;
            info.officer.MiddleName = tbxMiddleName.Text;
            info.officer.LastName = tbxLastName.Text;

            info.FieldInfo = new List<string>();
            foreach (TextBox tbx in tbxField)
            {
                info.FieldInfo.Add(tbx.Text);
            }

            return ctrl.SetOfficerInfo(info);
        }

        protected override bool ConfirmBeforeApplyChanges()
        {
            if (tbxOfficerPassword.Text != tbxRetypeOfficerPassword.Text)
            {
                MessageBox.Show("Retyped password is different. Please input again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the stored officer again just before the configuration is written to the camera.
        /// SetOfficerInfo is what puts field 5 in place of "[#VEHICLEID]" in the Link2VPU SSID and
        /// key (APConf[0]); running it last makes that actual value follow the final field 5 and
        /// Link2VPU template, whichever page changed them. Unapplied edits on this page are not
        /// taken. Nothing happens when the officer cannot be read.
        /// </summary>
        public void SetActualValue()
        {
            OfficerInfo stored;
            ctrl.GetOfficerInfo(out stored);

            if (stored != null)
            {
                ctrl.SetOfficerInfo(stored);
            }
        }

        public string getOfficerID()
        {
            return ((info == null || info.officer.OID == null) ? "" : info.officer.OID);
        }

        public string getOfficerLastName()
        {
            return ((info == null || info.officer.LastName == null) ? "" : info.officer.LastName);
        }

        public string getOfficerFirstName()
        {
            return ((info == null || info.officer.FirstName == null) ? "" : info.officer.FirstName);
        }

        public string getOfficerMiddleName()
        {
            return ((info == null || info.officer.MiddleName == null) ? "" : info.officer.MiddleName);
        }

        /// <summary>
        /// Value of field idx + 1 (idx 0 to 4).
        /// </summary>
        public string getOfficerField(int idx)
        {
            if (info == null || idx < 0 || idx >= info.FieldInfo.Count || info.FieldInfo[idx] == null)
            {
                return "";
            }
            return info.FieldInfo[idx];
        }

        private void frmOfficer_Load(object sender, EventArgs e)
        {
            DisplayInfo();

            // Filling the controls raises TextValue_Changed, so the flag is cleared afterwards.
            this.isChanged = false;
        }

        private void TextValue_Changed(object sender, EventArgs e)
        {
            // A text with a character the camera cannot store is put back to its last accepted
            // value.
            if (ReplaceTextBoxString(sender, false))
            {
                this.isChanged = true;
            }
        }
    }
}
