using System;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Edits one access-point entry of a network panel's list. The SSID is edited as stored, with
    /// its "[#VEHICLEID]" placeholder; the box below it shows the SSID the camera will use, with
    /// the placeholder replaced by the vehicle ID.
    /// </summary>
    public partial class frmAccessPointDialog : Form
    {
        private const string AP_SpecialCharacters = "[#VEHICLEID]";

        private APConf orgConf = null;
        private string vehicleID = "";
        private bool isChanged = false;

        public frmAccessPointDialog()
        {
            InitializeComponent();
            // Only the types that the network pages keep in the settings file are offered.
            cmbSecurity.Items.AddRange(new object[] { BWCWLANEncryptionType.WPA2, BWCWLANEncryptionType.NONE });
        }

        /// <summary>
        /// True only after OK with at least one value differing from the entry given to SetAPConf.
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged; }
        }

        public void SetAPConf(APConf conf, string vehicleID)
        {
            this.orgConf = conf;
            this.vehicleID = (vehicleID == null) ? "" : vehicleID;

            this.Text = "AP" + conf.ID.ToString();
            chkSw.Checked = conf.Sw;
            tbxSSID.Text = (conf.SSID == null) ? "" : conf.SSID;
            cmbSecurity.SelectedItem = conf.Security;
            tbxKey.Text = (conf.Key == null) ? "" : conf.Key;
            // A stored index outside the box's range is shown at the nearest end.
            numIndex.Value = Math.Max(numIndex.Minimum, Math.Min(numIndex.Maximum, conf.Index));
            isChanged = false;
        }

        /// <summary>
        /// A new entry with the dialog's values; the entry given to SetAPConf is left as it was.
        /// </summary>
        public APConf GetAPConf()
        {
            APConf conf = new APConf();
            conf.ID = orgConf.ID;
            conf.Sw = chkSw.Checked;
            conf.SSID = tbxSSID.Text;
            // An entry whose type is not offered keeps it unless another one is chosen.
            conf.Security = (cmbSecurity.SelectedItem == null) ? orgConf.Security : (BWCWLANEncryptionType)cmbSecurity.SelectedItem;
            conf.Key = tbxKey.Text;
            conf.Index = (int)numIndex.Value;
            return conf;
        }

        private void tbxSSID_TextChanged(object sender, EventArgs e)
        {
            tbxSSIDToBeSet.Text = tbxSSID.Text.Replace(AP_SpecialCharacters, vehicleID);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            APConf conf = GetAPConf();
            isChanged = (conf.Sw != orgConf.Sw)
                || (conf.SSID != (orgConf.SSID ?? ""))
                || (conf.Security != orgConf.Security)
                || (conf.Key != (orgConf.Key ?? ""))
                || (conf.Index != orgConf.Index);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isChanged = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
