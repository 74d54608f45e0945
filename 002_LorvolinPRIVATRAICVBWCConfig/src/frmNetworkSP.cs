using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public partial class frmNetworkSP : SettingPanelBase
    {
        WAPCtrl ctrl;
        NetworkSPInfo info;

        public frmNetworkSP(WAPCtrl ctrl)
            : base("Network_SP")
        {
            InitializeComponent();
            this.ctrl = ctrl;

            isChanged = false;
        }

        public override void DisplayInfo()
        {
            ctrl.GetNetworkSPInfo(out info);

            if (info == null) return;

            //AP
            rbtAPEnable.Checked = info.UseAPMode;
            rbtAPDisable.Checked = !rbtAPEnable.Checked;

            // The combo has five entries (OFF, Server1-Server4); any other value falls back to
            // Server1 instead of throwing on SelectedIndex.
            if (info.SelectedLAN < 0 || info.SelectedLAN > 4)
            {
                info.SelectedLAN = 1;
            }

            cmbAPDHCP.SelectedIndex = info.SelectedLAN;

            // IPAddrList is indexed by the combo position, so it needs an entry for each of the
            // five items.
            tbxAPIPAddress.Text = info.IPAddrList[cmbAPDHCP.SelectedIndex].IP;
            tbxAPSubnet.Text = info.IPAddrList[cmbAPDHCP.SelectedIndex].Mask;
            tbxAPGateway.Text = info.IPAddrList[cmbAPDHCP.SelectedIndex].GW;

            tbxAPSSID.Text = info.apconf.SSID;
            BWCWLANEncryptionType type = info.apconf.Security;
            // Any value other than WPA_PSK is shown as WPA2-PSK.
            if (type == BWCWLANEncryptionType.WPA_PSK)
                cmbAPSecurity.SelectedIndex = 0;
            else
                cmbAPSecurity.SelectedIndex = 1;
            tbxAPKey.Text = info.apconf.Key;
            cbxBroadcastSSID.Checked = info.BroadcastSSID;
        }

        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.ERIF_ERR_OTHER;
            }

            info.UseAPMode = rbtAPEnable.Checked;
            info.SelectedLAN = cmbAPDHCP.SelectedIndex;

            info.apconf.SSID = tbxAPSSID.Text;

            int idx = cmbAPSecurity.SelectedIndex;
            if (idx == 0) info.apconf.Security = BWCWLANEncryptionType.WPA_PSK;
            else info.apconf.Security = BWCWLANEncryptionType.WPA2_PSK;

            info.apconf.Key = tbxAPKey.Text;

            info.BroadcastSSID = cbxBroadcastSSID.Checked;

            return ctrl.SetNetworkSPInfo(info);
        }

        protected override bool ConfirmBeforeApplyChanges()
        {
            return true;
        }
        private void updateControlStatus()
        {
            grpAP.Enabled = rbtAPEnable.Checked;
            // Only "OFF" leaves the address fields editable; a server entry shows its stored
            // values read-only.
            tbxAPIPAddress.Enabled = cmbAPDHCP.SelectedIndex == 0;
            tbxAPSubnet.Enabled = cmbAPDHCP.SelectedIndex == 0;
            tbxAPGateway.Enabled = cmbAPDHCP.SelectedIndex == 0;
            tbxAPIPAddress.ReadOnly = !tbxAPIPAddress.Enabled;
            tbxAPSubnet.ReadOnly = !tbxAPSubnet.Enabled;
            tbxAPGateway.ReadOnly = !tbxAPGateway.Enabled;
        }

        private void frmNetworkSP_Load(object sender, EventArgs e)
        {
            DisplayInfo();

            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so enabled
            // states are refreshed here.
            updateControlStatus();
            // DisplayInfo sets text and check values, which raises SettingValue_Changed and sets
            // isChanged, so the flag is cleared only after loading.
            this.isChanged = false;
        }

        private void cmbAPDHCP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            tbxAPIPAddress.Text = info.IPAddrList[cmbAPDHCP.SelectedIndex].IP;
            tbxAPSubnet.Text = info.IPAddrList[cmbAPDHCP.SelectedIndex].Mask;
            tbxAPGateway.Text = info.IPAddrList[cmbAPDHCP.SelectedIndex].GW;

            SettingValue_Changed(sender, e);
        }

        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();

            this.isChanged = true;
        }
    }
}
