/*
 * Shows and edits the recorder-link network settings of a NetworkRecInfo that is read from and
 * written back through WAPCtrl. On load, DisplayInfo copies the stored values into the controls
 * and sets the two template check boxes. After that, every change goes through
 * SettingValue_Changed, which recomputes enabled and read-only states, derives the SSID and key to
 * be set from any "[#VEHICLEID]" template, and marks the page changed. Before saving,
 * ConfirmBeforeApplyChanges clears unused templates and rejects templates that lack the
 * placeholder. ApplySettingItems then copies the controls back into the loaded object, and
 * SetActualValue later re-derives the concrete SSID and key from a freshly read copy.
 */
namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    using Lorvolin.PRIVATRA.ICV.SDK3;
    using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Network Recoder画面クラスです
    /// </summary>
    public partial class frmNetworkRecorder : SettingPanelBase
    {
        /// <summary>
        /// Source and sink of the settings; every read and write of the recorder configuration goes
        /// through it.
        /// </summary>
        private WAPCtrl ctrl;
        /// <summary>
        /// The object loaded by DisplayInfo and mutated in place by ApplySettingItems, so fields
        /// this page does not show keep their loaded values. It stays null until DisplayInfo runs,
        /// or if the read yields nothing.
        /// </summary>
        private NetworkRecInfo info;
        /// <summary>
        /// 特殊文字表記(2016//09/2 Add)
        /// </summary>
        private const string AP_SpecialCharacters = "[#VEHICLEID]";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmNetworkRecorder(WAPCtrl ctrl)
            : base("Network(Recorder)")
        {
            // This wires every input control to SettingValue_Changed; no settings are read until
            // the Load event.
            InitializeComponent();

            // 初期化
            this.ctrl = ctrl;
            this.isChanged = false;
        }
        #region 設定値を画面上に表示する

        /// <summary>
        /// 設定値を画面上に表示する
        /// </summary>
        public override void DisplayInfo()
        {
            // Each call replaces info with a newly read object, dropping any earlier edits that
            // were not applied.
            this.ctrl.GetNetworkRecorderInfo(out this.info);
            // With no info the controls keep their designer defaults, and ApplySettingItems later
            // reports a read error.
            if (this.info == null)
            {
                return;
            }
            if (info.IsST1Enabled)
            {
                // Assigning Checked raises CheckedChanged and so SettingValue_Changed, which sets
                // isChanged; the Load handler clears it again afterwards.
                rbtST1Enable.Checked = true;
                rbtST1Disable.Checked = false;
            }
            else
            {
                rbtST1Enable.Checked = false;
                rbtST1Disable.Checked = true;
            }

            if (!info.Apconf.Nwconf.IsUseDHCP)
            {
                // Index 0 is "OFF" (static address); index 1, "Client", is DHCP.
                cmbST1DHCP.SelectedIndex = 0;
            }
            else
            {
                cmbST1DHCP.SelectedIndex = 1;
            }
            tbxST1IPAddress.Text = info.Apconf.Nwconf.IpAddress;
            tbxST1Subnet.Text = info.Apconf.Nwconf.SubnetMask;
            tbxST1Gateway.Text = info.Apconf.Nwconf.DefaultGW;

            // Only the first access-point entry is shown and edited on this page.
            rbtAPEnable.Checked = info.Apconf.Apconf[0].Sw;
            
            // The Disable button is set explicitly because unchecking one radio button in code
            // does not check its sibling, so a false Sw would otherwise leave both unchecked.
            this.rbtAPDisable.Checked = !this.rbtAPEnable.Checked;

            // Link2VPU holds the template, which may contain "[#VEHICLEID]", while Apconf[0] holds
            // the concrete SSID actually used.
            this.tbxST1SSIDToBeReplaced.Text = this.info.Link2VPU.SSID;
            this.tbxST1SSIDToBeSet.Text = this.info.Apconf.Apconf[0].SSID;

            BWCWLANEncryptionType sec = info.Apconf.Apconf[0].Security;
            // Index 0 is "WPA-PSK". Any other encryption type is shown as "WPA2-PSK" and saved as
            // WPA2.
            if (sec == BWCWLANEncryptionType.WPA)
            {
                cmbST1Security.SelectedIndex = 0;
            }
            else
            {
                cmbST1Security.SelectedIndex = 1;
            }

            this.tbxST1KeyToBeReplaced.Text = this.info.Link2VPU.Key;
            this.tbxST1KeyToBeSet.Text = this.info.Apconf.Apconf[0].Key;
            // Index 0 is "Descending" (ORDER), index 1 "Signal Level" (RANDOM).
            this.cmbST1Priority.SelectedIndex = (this.info.Apconf.Priority == WLANConnectionOrder.Random) ? 1 : 0;
            // OFF, VPU, and CTB over WLAN or Bluetooth: the ST1 switch above tells CTBLAN from CTBBLE.
            this.cmbCommToVPU.SelectedIndex = (this.info.MethodCommToVPU == CommMethod.OFF) ? 0 : (this.info.MethodCommToVPU == CommMethod.VPULAN) ? 1 : 2;
            this.chkSimulRecBtwBWCs.Checked = this.info.IsSimulRecBtwBWCs;
            // This must follow the text-box assignments, because it decides the check boxes from
            // the template text just loaded.
            initializeUseSpecialStringCheckBox();
            this.updateControlStatus();
        }
        #endregion

        /// <summary>
        /// 設定値を保存する
        /// </summary>
        /// <returns>WAPErrorID</returns>
        protected override WAPErrorID ApplySettingItems()
        {
            if (this.info == null)
            {
                // Nothing is written when DisplayInfo obtained no settings.
                return WAPErrorID.Error_GetConfigFile_ReadError;
            }
            this.info.IsST1Enabled = this.rbtST1Enable.Checked;

            // Index 0 ("OFF") stores a static address; any other index stores DHCP.
            int index = cmbST1DHCP.SelectedIndex;
            if (index == 0)
            {
                this.info.Apconf.Nwconf.IsUseDHCP = false;
            }
            else
            {
                this.info.Apconf.Nwconf.IsUseDHCP = true;
            }
            // The address fields are copied even when DHCP is on, keeping whatever the disabled
            // boxes still show.
            this.info.Apconf.Nwconf.IpAddress = this.tbxST1IPAddress.Text;
            this.info.Apconf.Nwconf.SubnetMask = this.tbxST1Subnet.Text;
            this.info.Apconf.Nwconf.DefaultGW = this.tbxST1Gateway.Text;

            this.info.Apconf.Apconf[0].Sw = this.rbtAPEnable.Checked;

            // When its check box is off, the template is already empty here, because
            // ConfirmBeforeApplyChanges cleared it.
            this.info.Link2VPU.SSID = this.tbxST1SSIDToBeReplaced.Text;
            this.info.Apconf.Apconf[0].SSID = this.tbxST1SSIDToBeSet.Text;

            // Any index other than 0 is saved as WPA2.
            index = cmbST1Security.SelectedIndex;
            if (index == 0)
            {
                this.info.Apconf.Apconf[0].Security = BWCWLANEncryptionType.WPA;
            }
            else
            {
                this.info.Apconf.Apconf[0].Security = BWCWLANEncryptionType.WPA2;
            }
            this.info.Link2VPU.Key = this.tbxST1KeyToBeReplaced.Text;
            this.info.Apconf.Apconf[0].Key = this.tbxST1KeyToBeSet.Text;
            this.info.Apconf.Priority = (this.cmbST1Priority.SelectedIndex == 1) ? WLANConnectionOrder.Random : WLANConnectionOrder.Order;
            // ConfigCtrlNetworkRecorder writes the ST1 switch from the method, so CTB follows the
            // ST1 radio buttons: CTB over WLAN when ST1 is enabled, over Bluetooth otherwise.
            index = this.cmbCommToVPU.SelectedIndex;
            // For example, index 2 with ST1 enabled gives CTBLAN, and with ST1 disabled gives
            // CTBBLE.
            this.info.MethodCommToVPU = (index == 0) ? CommMethod.OFF : (index == 1) ? CommMethod.VPULAN : this.rbtST1Enable.Checked ? CommMethod.CTBLAN : CommMethod.CTBBLE;
            this.info.IsSimulRecBtwBWCs = this.chkSimulRecBtwBWCs.Checked;

            // The result of the write is returned as this page's error ID.
            return this.ctrl.SetNetworkRecorderInfo(this.info);
        }
        /// <summary>
        /// Called by frmMain just before the configuration is written to the camera. Other pages
        /// (Officer, 5 Fields) may have changed the vehicle ID after this page was applied, so the
        /// SSID and key actually set are derived again from the stored [#VEHICLEID] templates.
        /// </summary>
        public void SetActualValue()
        {
            NetworkRecInfo actual;
            // This reads a fresh copy rather than using this.info, so values applied by other
            // pages are included.
            this.ctrl.GetNetworkRecorderInfo(out actual);
            if (actual == null || actual.Apconf.Apconf.Count == 0)
            {
                return;
            }
            // The stored concrete values are the defaults; they are replaced only where the
            // template actually contains the placeholder.
            string ssid = actual.Apconf.Apconf[0].SSID;
            string key = actual.Apconf.Apconf[0].Key;
            if (hasSpecialCharacters(actual.Link2VPU.SSID, AP_SpecialCharacters))
            {
                // For example, template "CAR-[#VEHICLEID]" with vehicle ID "12" gives "CAR-12".
                // The limit of 32 matches the SSID template box's MaxLength, and 63 the key
                // template box's.
                replaceSpecialCharacters(actual.Link2VPU.SSID, actual.VehicleID, out ssid, 32);
            }
            if (hasSpecialCharacters(actual.Link2VPU.Key, AP_SpecialCharacters))
            {
                replaceSpecialCharacters(actual.Link2VPU.Key, actual.VehicleID, out key, 63);
            }
            // Written only when the derived values differ, so an unchanged page rewrites nothing.
            if (ssid != actual.Apconf.Apconf[0].SSID || key != actual.Apconf.Apconf[0].Key)
            {
                actual.Apconf.Apconf[0].SSID = ssid;
                actual.Apconf.Apconf[0].Key = key;
                this.ctrl.SetNetworkRecorderInfo(actual);
            }
        }

        /// <summary>
        /// 設定変更前の確認処理
        /// </summary>
        protected override bool ConfirmBeforeApplyChanges()
        {
            if (!chkSSIDUsingSpecialString.Checked)
            {
                // Emptying an unused template means a stale value can neither fail the check below
                // nor be saved; the assignment also raises TextChanged and marks the page changed.
                tbxST1SSIDToBeReplaced.Text = "";
            }
            if (!chkKeyUsingSpecialString.Checked)
            {
                tbxST1KeyToBeReplaced.Text = "";
            }
            // 空白でない場合、[#VEHICLEID]が含んではない場合
            if (!string.IsNullOrEmpty(tbxST1SSIDToBeReplaced.Text)
                && !hasSpecialCharacters(tbxST1SSIDToBeReplaced.Text, AP_SpecialCharacters))
            {
                // The SSID is checked first, so when both templates are invalid only this message
                // appears.
                MessageBox.Show("No special characters \"" + AP_SpecialCharacters + "\" in SSID by " + AP_SpecialCharacters + ".\nSet it to blank or string including \"" + AP_SpecialCharacters + "\"");
                return false;
            }
            // 空白でない場合、[#VEHICLEID]が含んではない場合
            if (!string.IsNullOrEmpty(tbxST1KeyToBeReplaced.Text)
                && !hasSpecialCharacters(tbxST1KeyToBeReplaced.Text, AP_SpecialCharacters))
            {
                MessageBox.Show("No special characters \"" + AP_SpecialCharacters + "\" in Network Key by " + AP_SpecialCharacters + ".\nSet it to blank or string including \"" + AP_SpecialCharacters + "\"");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 画面の状態更新
        /// </summary>
        private void updateControlStatus()
        {
            // Disabling the group also disables every control nested in it, including the
            // access-point group.
            this.grpST1.Enabled = this.rbtST1Enable.Checked;
            // Index 0 is "OFF", so the address boxes are editable only for a static address.
            this.tbxST1IPAddress.Enabled = this.cmbST1DHCP.SelectedIndex == 0;
            this.tbxST1Subnet.Enabled = this.cmbST1DHCP.SelectedIndex == 0;
            this.tbxST1Gateway.Enabled = this.cmbST1DHCP.SelectedIndex == 0;

            // ReadOnly mirrors Enabled on each IPAddressTextBox.
            this.tbxST1IPAddress.ReadOnly = !this.tbxST1IPAddress.Enabled;
            this.tbxST1Subnet.ReadOnly = !this.tbxST1Subnet.Enabled;
            this.tbxST1Gateway.ReadOnly = !this.tbxST1Gateway.Enabled;

            this.grpST1AP.Enabled = this.rbtAPEnable.Checked;

            // In template mode the template box is editable and the concrete box read-only, and
            // the concrete value is recomputed on every change. A template without the placeholder
            // leaves the concrete box as it was.
            if (chkSSIDUsingSpecialString.Checked)
            {
                tbxST1SSIDToBeReplaced.ReadOnly = false;
                tbxST1SSIDToBeSet.ReadOnly = true;
                if (hasSpecialCharacters(tbxST1SSIDToBeReplaced.Text, AP_SpecialCharacters))
                {
                    string replaceString = "";
                    // The null-conditional is needed because this also runs from the Load handler
                    // when DisplayInfo returned early; a null vehicle ID simply removes the
                    // placeholder, so "[#VEHICLEID]-AP" becomes "-AP".
                    replaceSpecialCharacters(tbxST1SSIDToBeReplaced.Text, this.info?.VehicleID, out replaceString, 32);
                    tbxST1SSIDToBeSet.Text = replaceString;
                }
            }
            else
            {
                tbxST1SSIDToBeSet.ReadOnly = false;
                tbxST1SSIDToBeReplaced.ReadOnly = true;
            }

            if (chkKeyUsingSpecialString.Checked)
            {
                tbxST1KeyToBeReplaced.ReadOnly = false;
                tbxST1KeyToBeSet.ReadOnly = true;
                if (hasSpecialCharacters(tbxST1KeyToBeReplaced.Text, AP_SpecialCharacters))
                {
                    string replaceString = "";
                    // The same derivation as for the SSID, truncated to 63 characters.
                    replaceSpecialCharacters(tbxST1KeyToBeReplaced.Text, this.info?.VehicleID, out replaceString, 63);
                    tbxST1KeyToBeSet.Text = replaceString;
                }
            }
            else
            {
                tbxST1KeyToBeSet.ReadOnly = false;
                tbxST1KeyToBeReplaced.ReadOnly = true;
            }

            //空白でない場合に[#VEHICLEID]が含んでる場合のみ色を変える
            bool templateValid;
            // The same two flags are reused for the key template below.
            bool templateGreyed;

            templateValid = string.IsNullOrEmpty(tbxST1SSIDToBeReplaced.Text) || hasSpecialCharacters(tbxST1SSIDToBeReplaced.Text, AP_SpecialCharacters);
            templateGreyed = !chkSSIDUsingSpecialString.Checked;
            // templateGreyed is true when the check box is off, and the template box then shows greyed
            // colours. When it is on, a non-empty template without the placeholder turns dark red,
            // matching the check in ConfirmBeforeApplyChanges.
            tbxST1SSIDToBeReplaced.BackColor = templateGreyed ? SystemColors.Control : templateValid ? SystemColors.Window : Color.DarkRed;
            tbxST1SSIDToBeReplaced.ForeColor = templateGreyed ? SystemColors.ControlText : templateValid ? SystemColors.WindowText : Color.White;

            //空白でない場合に[#VEHICLEID]が含んでる場合のみ色を変える
            templateValid = string.IsNullOrEmpty(tbxST1KeyToBeReplaced.Text) || hasSpecialCharacters(tbxST1KeyToBeReplaced.Text, AP_SpecialCharacters);
            templateGreyed = !chkKeyUsingSpecialString.Checked;
            tbxST1KeyToBeReplaced.BackColor = templateGreyed ? SystemColors.Control : templateValid ? SystemColors.Window : Color.DarkRed;
            tbxST1KeyToBeReplaced.ForeColor = templateGreyed ? SystemColors.ControlText : templateValid ? SystemColors.WindowText : Color.White;
        }

        /// <summary>
        /// 特殊文字表記がパラメータに含まれているかどうか判定する
        /// </summary>
        /// <param name="param">評価したい文字列</param>
        /// <param name="specialCharacters">判定したい文字列（特殊文字表記）</param>
        /// <returns>パラメータに特殊文字表記が含まれているかどうか</returns>
        private bool hasSpecialCharacters(string param, string specialCharacters)
        {
            // Null or empty input never contains the placeholder.
            if (string.IsNullOrEmpty(param))
            {
                return false;
            }
            if (string.IsNullOrEmpty(specialCharacters))
            {
                return false;
            }

            // (2016/09/2)Add
            if (0 <= param.IndexOf(specialCharacters))
            {
                // A match anywhere counts, so "A[#VEHICLEID]B" returns true.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 特殊文字表記を置き換えする
        /// </summary>
        /// <param name="orgString">変換前の文字列</param>
        /// <param name="replace">特殊文字表記を変換した文字列</param>
        /// <param name="resultString">出力：特殊文字表記を変換・文字数処理した文字列</param>
        /// <param name="length">文字列サイズ</param>
        private void replaceSpecialCharacters(string orgString, string replace, out string resultString, int length)
        {
            // A null or empty replacement removes the placeholder entirely.
            string tmp = "";
            resultString = "";
            if (string.IsNullOrEmpty(replace))
            {
                tmp = "";
            }
            else
            {
                tmp = replace;
            }
            try
            {
                // A null orgString makes Replace throw, and the catch then yields an empty result.
                resultString = orgString.Replace(AP_SpecialCharacters, tmp);
                // Truncation counts characters after replacement. For example, a 37-character
                // template holding the 12-character placeholder, with the 10-character vehicle ID
                // "1234567890", becomes 35 characters and is cut to 32.
                if (resultString.Length > length)
                {
                    resultString = resultString.Substring(0, length);
                }
            }
            catch
            {
                resultString = "";
            }
        }

        /// <summary>
        /// Checks a box when replacing the placeholder changes the stored template, meaning it held
        /// the placeholder; an empty template clears the box. A non-empty template without the
        /// placeholder leaves the box unchanged. It requires info to be non-null, which DisplayInfo
        /// ensures before calling it.
        /// </summary>
        private void initializeUseSpecialStringCheckBox()
        {

            if (tbxST1SSIDToBeReplaced.Text != "")
            {
                string replaceString = "";
                replaceSpecialCharacters(tbxST1SSIDToBeReplaced.Text, this.info.VehicleID, out replaceString, 32);
                if (!tbxST1SSIDToBeReplaced.Text.Equals(replaceString))
                {
                    // Setting Checked raises CheckedChanged, which runs updateControlStatus.
                    chkSSIDUsingSpecialString.Checked = true;
                }
            }
            else
            {
                chkSSIDUsingSpecialString.Checked = false;
            }

            if (tbxST1KeyToBeReplaced.Text != "")
            {
                string replaceString = "";
                replaceSpecialCharacters(tbxST1KeyToBeReplaced.Text, this.info.VehicleID, out replaceString, 63);
                if (!tbxST1KeyToBeReplaced.Text.Equals(replaceString))
                {
                    chkKeyUsingSpecialString.Checked = true;
                }
            }
            else
            {
                chkKeyUsingSpecialString.Checked = false;
            }
        }

        #region Event Handler

        /// <summary>
        /// Formの初期化
        /// </summary>
        private void frmNetworkRecorder_Load(object sender, EventArgs e)
        {
            // DisplayInfo fills the controls, and updateControlStatus then runs even when no
            // settings were read, so enabled states are always set.
            this.DisplayInfo();
            this.updateControlStatus();
            // This is reset last, because the assignments in DisplayInfo raise change events that
            // set the flag.
            this.isChanged = false;
        }

        /// <summary>
        /// 値がすべて変更とする
        /// </summary>
        private void SettingValue_Changed(object sender, EventArgs e)
        {
            // Every edit refreshes the derived values and control states before the page is marked
            // changed.
            this.updateControlStatus();
            this.isChanged = true;
        }

        #endregion

    }
}
