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
        frmMain mainForm;

        public frmNetworkSP(WAPCtrl ctrl, frmMain frm)
            : base("Network(Smartphone)")
        {
            InitializeComponent();
            this.ctrl = ctrl;
            this.mainForm = frm;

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

            // IPAddrListFixed is indexed by the combo position, so it needs an entry for each of the
            // five items.
            tbxAPIPAddress.Text = info.IPAddrListFixed[cmbAPDHCP.SelectedIndex].IP;
            tbxAPSubnet.Text = info.IPAddrListFixed[cmbAPDHCP.SelectedIndex].Mask;
            tbxAPGateway.Text = info.IPAddrListFixed[cmbAPDHCP.SelectedIndex].GW;

            tbxAPSSID.Text = info.apconf.SSID;
            BWCWLANEncryptionType type = info.apconf.Security;
            // Any value other than WPA and NONE is shown as WPA2-PSK.
            if (type == BWCWLANEncryptionType.WPA)
                cmbAPSecurity.SelectedIndex = 0;
            else if (type == BWCWLANEncryptionType.NONE)
                cmbAPSecurity.SelectedIndex = 2;
            else
                cmbAPSecurity.SelectedIndex = 1;
            tbxAPKey.Text = info.apconf.Key;
            cbxBroadcastSSID.Checked = info.BroadcastSSID;
            cbxUse5GHz.Checked = info.use5GHz;
            // The list items are the channel keys; a key the camera's file lacks shows unchecked.
            for (int i = 0; i < clbChannels24.Items.Count; i++)
                clbChannels24.SetItemChecked(i, info.channels24.ContainsKey((string)clbChannels24.Items[i]) && info.channels24[(string)clbChannels24.Items[i]]);
            for (int i = 0; i < clbChannels50.Items.Count; i++)
                clbChannels50.SetItemChecked(i, info.channels50.ContainsKey((string)clbChannels50.Items[i]) && info.channels50[(string)clbChannels50.Items[i]]);
        }

        /// <summary>
        /// frmMain calls this when the UEMS/UDE selection changes while this page is shown. No
        /// setting on this page depends on the version, so only the enabled states are refreshed;
        /// isChanged says whether the switch counts as an edit of this page (frmMain passes false).
        /// </summary>
        public void updateUEMSVersionToControl(bool isChanged)
        {
            if (isChanged)
            {
                IsChanged = true;
            }
            updateControlStatus();
        }

        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.Error;
            }

            info.UseAPMode = rbtAPEnable.Checked;
            info.SelectedLAN = cmbAPDHCP.SelectedIndex;
            // Only the static entry (OFF) is editable, and SetInfo writes it from the entry with ID 0.
            if (info.SelectedLAN == 0)
            {
                info.IPAddrListFixed[0].IP = tbxAPIPAddress.Text;
                info.IPAddrListFixed[0].Mask = tbxAPSubnet.Text;
                info.IPAddrListFixed[0].GW = tbxAPGateway.Text;
            }

            info.apconf.SSID = tbxAPSSID.Text;

            int idx = cmbAPSecurity.SelectedIndex;
            if (idx == 0) info.apconf.Security = BWCWLANEncryptionType.WPA;
            else if (idx == 2) info.apconf.Security = BWCWLANEncryptionType.NONE;
            else info.apconf.Security = BWCWLANEncryptionType.WPA2;

            info.apconf.Key = tbxAPKey.Text;

            info.BroadcastSSID = cbxBroadcastSSID.Checked;
            info.use5GHz = cbxUse5GHz.Checked;
            for (int i = 0; i < clbChannels24.Items.Count; i++)
                info.channels24[(string)clbChannels24.Items[i]] = clbChannels24.GetItemChecked(i);
            for (int i = 0; i < clbChannels50.Items.Count; i++)
                info.channels50[(string)clbChannels50.Items[i]] = clbChannels50.GetItemChecked(i);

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
            // The AP works on one band, so only that band's channel list is editable.
            clbChannels24.Enabled = !cbxUse5GHz.Checked;
            clbChannels50.Enabled = cbxUse5GHz.Checked;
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
            if (info == null) return;

            tbxAPIPAddress.Text = info.IPAddrListFixed[cmbAPDHCP.SelectedIndex].IP;
            tbxAPSubnet.Text = info.IPAddrListFixed[cmbAPDHCP.SelectedIndex].Mask;
            tbxAPGateway.Text = info.IPAddrListFixed[cmbAPDHCP.SelectedIndex].GW;

            SettingValue_Changed(sender, e);
        }

        private void clbChannels_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.isChanged = true;
        }

        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();

            this.isChanged = true;
        }
    }
}
