/*
 * Loads a NetworkBEInfo from the WAPCtrl into the form's controls, lets the user edit
 * station-mode-2, back-end server, wireless LAN address, DNS, access-point order and polling
 * settings, and sends the edited object back through the same controller. The info field is the
 * shared state: DisplayInfo fills it and the controls, the AP property and move handlers change
 * its apconf list, and ApplySettingItems copies control values into it before calling
 * SetNetworkBEInfo. Loading starts from the Load event of the alternate DNS box, which also
 * recomputes enabled states and clears isChanged. Most inputs route through SettingValue_Changed,
 * so updateControlStatus re-derives enabled, read-only and mirrored octet fields after each edit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.WAP;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    /// <summary>
    /// Location:network_BE_setting
    /// </summary>
    public partial class frmNetworkBE : SettingPanelBase
    {
        /// <summary>
        /// Controller that supplies the settings in DisplayInfo and receives them in
        /// ApplySettingItems.
        /// </summary>
        private WAPCtrl ctrl;
        /// <summary>
        /// Settings object filled by DisplayInfo and edited in place; stays null until a read
        /// succeeds, and ApplySettingItems refuses to run while it is null.
        /// </summary>
        private NetworkBEInfo info;

        public frmNetworkBE(WAPCtrl ctrl)
            : base("Network_Recorder")
        {
            InitializeComponent();
            this.ctrl = ctrl;
            // Starts clean so no pending change is reported before anything is loaded.
            this.isChanged = false;
        }

        public override void DisplayInfo()
        {
            // If the controller yields null, the method returns at once and every control keeps
            // its designer default.
            ctrl.GetNetworkBEInfo(out info);
            if (info == null)
            {
                return;
            }

            // Use Station Mode2
            rbtST2Enable.Checked = info.IsUseStationMode2 ? true : false;
            // The Disable button is set explicitly, so exactly one of the pair ends up checked
            // even before any click.
            rbtST2Disable.Checked = rbtST2Enable.Checked ? false : true;
            
            // Force Station Mode2
            rbtForceST2On.Checked = info.IsForceStation2 ? true : false;
            rbtForceST2Off.Checked = rbtForceST2On.Checked ? false : true;
            
            // Back-End Server
            string octet1, octet2, octet3, octet4;
            int i;
            // Range mode: the From octets come from ServerIPFrom, and ServerIPTo holds only the
            // last octet, because the first three To boxes are read-only mirrors that
            // updateControlStatus refills from the From boxes.
            if (info.bes.UseResolver == false)
            {
                rbtServerIPAddressRange.Checked = true;
                rbtServerName.Checked = false;
                // A ServerIPFrom that is empty or does not split into exactly four parts leaves
                // all four From boxes empty.
                splitIpAddress(info.bes.ServerIPFrom, out octet1, out octet2, out octet3, out octet4);
                tbxServerIPAddressRangeFrom1.Text = octet1;
                tbxServerIPAddressRangeFrom2.Text = octet2;
                tbxServerIPAddressRangeFrom3.Text = octet3;
                tbxServerIPAddressRangeFrom4.Text = octet4;
                tbxServerIPAddressRangeTo1.Text = "";
                tbxServerIPAddressRangeTo2.Text = "";
                tbxServerIPAddressRangeTo3.Text = "";
                tbxServerIPAddressRangeTo4.Text = info.bes.ServerIPTo;
            }
            else
            {
                rbtServerIPAddressRange.Checked = false;
                rbtServerName.Checked = true;
                cmbServerName.Items.Clear();
                // Empty slots are skipped, so a 10-slot list with 3 names fills the combo with 3
                // items.
                for (i = 0; i < info.bes.ServerName.Count; i++)
                {
                    if (!string.IsNullOrEmpty(info.bes.ServerName[i]))
                    {
                        cmbServerName.Items.Add(info.bes.ServerName[i]);
                    }
                }
                if (cmbServerName.Items.Count > 0)
                {
                    cmbServerName.SelectedIndex = 0;
                }
            }
            
            // Station Mode2
            DHCPType mode = info.wirelessLAN.Mode;
            // Any mode other than Off is shown as the Client entry.
            if (mode == DHCPType.Off)
            {
                cmbST2DHCP.SelectedIndex = 0;
            }
            else
            {
                cmbST2DHCP.SelectedIndex = 1;
            }
            
            tbxST2IPAddress.Text = info.wirelessLAN.IP;
            tbxST2Subnet.Text = info.wirelessLAN.Mask;
            tbxST2Gateway.Text = info.wirelessLAN.GW;
            
            rbtObtainDNS.Checked = info.IsUseSpecifiedDNS ? false : true;
            rbtSpecifyDNS.Checked = rbtObtainDNS.Checked ? false : true;
            // DNS addresses are loaded only when a specified DNS is in use; otherwise the boxes
            // keep whatever they held.
            if (rbtSpecifyDNS.Checked == true)
            {
                tbxPreferredDNS.Text = info.PreferredDNSServerIp;
                tbxAlternateDNS.Text = info.AlternateDNSServerIp;
            }

            // Priority of AP
            WLANConnectionOrder order = info.APPriority;
            // Random maps to index 1, and every other order to index 0.
            if (order == WLANConnectionOrder.Random)
            {
                cmbAccessPointPriority.SelectedIndex = 1;
            }
            else
            {
                cmbAccessPointPriority.SelectedIndex = 0;
            }

            // AccessPointList
            info.apconf.Sort((APConf a, APConf b) => { return a.ID - b.ID; });
           　// Fill blank to align 10 lines
            for (i = info.apconf.Count; i < 10; i++)
            {
                // Padding assumes the existing entries carry IDs 1 to Count, so with 4 entries the
                // blanks get IDs 5 to 10 and ID stays equal to position plus one, which the move
                // buttons rely on.
                APConf conf = new APConf();
                conf.ID = i + 1;
                conf.Sw = false;
                conf.SSID = "";
                conf.Security = BWCWLANEncryptionType.NONE;
                conf.Key = "";
                conf.Index = 1;
                info.apconf.Add(conf);
            }
            // Exactly 10 rows are shown, one per apconf slot, so list index and apconf index
            // always match.
            lstAccessPointList.Items.Clear();
            for (i = 0; i < 10; i++)
            {
                lstAccessPointList.Items.Add(createAPListString(info.apconf[i]));
            }

            // Polling Interval
            tbxPollingInternal.Text = info.bes.BeScanEnabled ? (info.BeScanPeriod / 1000).ToString() : "0";
       }

        /// <summary>
        /// Writes control values into the shared info object and sends it; returns the
        /// unknown-error code without sending when nothing was loaded.
        /// </summary>
        protected override WAPErrorID ApplySettingItems()
        {
            if (info == null)
            {
                return WAPErrorID.ERRCODE_WAP_UNKNOWN_ERROR;
            }

            // Use Station Mode2
            info.IsUseStationMode2 = rbtST2Enable.Checked ? true : false;
            
            // Force Station Mode2
            info.IsForceStation2 = rbtForceST2On.Checked ? true : false;
            
            // Back-End Server
            info.bes.UseResolver = rbtServerIPAddressRange.Checked ? false : true;
            // In range mode ServerIPTo receives only the fourth To octet, matching how DisplayInfo
            // reads it back.
            if (info.bes.UseResolver == false)
            {
                info.bes.ServerIPFrom = tbxServerIPAddressRangeFrom1.Text + "." +
                                        tbxServerIPAddressRangeFrom2.Text + "." +
                                        tbxServerIPAddressRangeFrom3.Text + "." +
                                        tbxServerIPAddressRangeFrom4.Text;
                info.bes.ServerIPTo = tbxServerIPAddressRangeTo4.Text;
            }
            else
            {
                info.bes.ServerName.Clear();
                // The name list is always rebuilt to exactly 10 entries, padding with empty
                // strings, so 3 combo items become 3 names followed by 7 blanks.
                for (int i = 0; i < 10; i++)
                {
                    if (i < cmbServerName.Items.Count)
                    {
                        info.bes.ServerName.Add(cmbServerName.Items[i].ToString());
                    }
                    else
                    {
                        info.bes.ServerName.Add("");
                    }
                }
            }
            
            // Station Mode2
            info.wirelessLAN.Mode = cmbST2DHCP.SelectedIndex == 0 ? DHCPType.Off : DHCPType.Client; 
            // The address fields are copied even when DHCP is Client and the boxes are disabled.
            info.wirelessLAN.IP = tbxST2IPAddress.Text;
            info.wirelessLAN.Mask = tbxST2Subnet.Text;
            info.wirelessLAN.GW = tbxST2Gateway.Text;
            
            // DNS
            info.IsUseSpecifiedDNS = rbtObtainDNS.Checked ? false : true;
            // With automatic DNS the stored DNS addresses are left unchanged rather than cleared.
            if (info.IsUseSpecifiedDNS == true)
            {
                info.PreferredDNSServerIp = tbxPreferredDNS.Text;
                info.AlternateDNSServerIp = tbxAlternateDNS.Text;
            }

            // Priority of AP
            info.APPriority = cmbAccessPointPriority.SelectedIndex == 1 ? WLANConnectionOrder.Random : WLANConnectionOrder.List;

            // Polling Interval
            try
            {
                // For input 7 the period becomes 7000 and scanning is enabled; 0 disables scanning
                // but keeps the old period; an empty or non-numeric box throws and leaves both
                // values untouched.
                int pollingInt = int.Parse(tbxPollingInternal.Text);
                if (pollingInt > 0)
                {
                    info.BeScanPeriod = pollingInt * 1000;
                    info.bes.BeScanEnabled = true;
                }
                else
                {
                    info.bes.BeScanEnabled = false;
                }
            }
            catch(Exception)
            {
            }

            // APConf list is NOT modified
            return ctrl.SetNetworkBEInfo(info);
        }

        /// <summary>
        /// Always lets the apply go ahead without a confirmation step.
        /// </summary>
        protected override bool ConfirmBeforeApplyChanges()
        {
            return true;
        }
        
        /// <summary>
        /// Recomputes every enabled, read-only and mirrored value from the current control state,
        /// so it can be called after any change in any order.
        /// </summary>
        private void updateControlStatus()
        {
            // Force Station Mode2
            pnlForceST2.Enabled = rbtST2Enable.Checked ? true : false;
            
            // Back-End Server
            grpBES.Enabled = rbtST2Enable.Checked ? true : false;
            // Exactly one of the two server modes is editable at a time, following which radio
            // button is checked.
            pnlServerIPAddressRangeFrom.Enabled = rbtServerIPAddressRange.Checked ? true : false;
            pnlServerIPAddressRangeTo.Enabled = rbtServerIPAddressRange.Checked ? true : false;
            cmbServerName.Enabled = rbtServerName.Checked ? true : false;
            btnRegisterServer.Enabled = rbtServerName.Checked ? true : false;
            
            // Station Mode2
            grpST2.Enabled = rbtST2Enable.Checked ? true : false;
            // DHCP Client (index 1) disables manual IP, mask and gateway; Off enables them.
            tbxST2IPAddress.Enabled = cmbST2DHCP.SelectedIndex == 1 ? false : true;
            tbxST2Subnet.Enabled = cmbST2DHCP.SelectedIndex == 1 ? false : true;
            tbxST2Gateway.Enabled = cmbST2DHCP.SelectedIndex == 1 ? false : true;

            // DNS
            rbtObtainDNS.Enabled = cmbST2DHCP.SelectedIndex == 1 ? true : false;
            // With Obtain DNS unavailable under DHCP Off, the specify option is the only usable
            // one and the DNS boxes stay editable.
            tbxPreferredDNS.Enabled = rbtObtainDNS.Checked ? false : true;
            tbxAlternateDNS.Enabled = rbtObtainDNS.Checked ? false : true;

            // Priority of AP
            btnAPMoveUp.Enabled = (lstAccessPointList.SelectedIndex <= 0) ? false : true;
            // Up is disabled with no selection or on the first row and Down with no selection or
            // on row 9, so the move handlers always have a neighbour in range 0 to 9.
            btnAPMoveDown.Enabled = (lstAccessPointList.SelectedIndex < 0 || 10 - 1 == lstAccessPointList.SelectedIndex) ? false : true;

            // Read-only follows the enabled state, so disabled address boxes also refuse input.
            tbxST2IPAddress.ReadOnly = tbxST2IPAddress.Enabled ? false : true;
            tbxST2Subnet.ReadOnly = tbxST2Subnet.Enabled ? false : true;
            tbxST2Gateway.ReadOnly = tbxST2Gateway.Enabled ? false : true;
            tbxPreferredDNS.ReadOnly = tbxPreferredDNS.Enabled ? false : true;
            tbxAlternateDNS.ReadOnly = tbxAlternateDNS.Enabled ? false : true;

            tbxServerIPAddressRangeTo1.Text = tbxServerIPAddressRangeFrom1.Text;
            tbxServerIPAddressRangeTo2.Text = tbxServerIPAddressRangeFrom2.Text;
            tbxServerIPAddressRangeTo3.Text = tbxServerIPAddressRangeFrom3.Text;
        }

        private void splitIpAddress(string org, out string octet1, out string octet2, out string octet3, out string octet4)
        {
            // init output
            octet1 = "";
            octet2 = "";
            octet3 = "";
            octet4 = "";
            if (string.IsNullOrEmpty(org))
            {
                return;
            }
            string[] ipFrom = org.Split('.');
            if (ipFrom.Length != 4)
            {
                return;
            }
            octet1 = ipFrom[0];
            octet2 = ipFrom[1];
            octet3 = ipFrom[2];
            octet4 = ipFrom[3];
        }

        /// <summary>
        /// Builds the list row text; for example, ID 3, switched off, SSID "Lab" gives
        /// "AP3(Disable) : Lab", and an enabled entry with no SSID gives "AP1 : ".
        /// </summary>
        private string createAPListString(APConf conf)
        {
            string apStr = "";
            if (conf == null)
            {
                return "";
            }
            apStr = "AP" + conf.ID.ToString();
            if (conf.Sw == false)
            {
                apStr += "(Disable)";
            }
            apStr += " : ";
            if (!string.IsNullOrEmpty(conf.SSID))
            {
                apStr += conf.SSID;
            }
            return apStr;
        }

        /// <summary>
        /// Accepts characters char.IsNumber accepts, plus Backspace; every other key is swallowed
        /// by ipField_KeyPress.
        /// </summary>
        private bool isEnableKeyCodeForIP(char key)
        {
            if (char.IsNumber(key))
            {
                return true;
            }
            if ((char)Keys.Back == key)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Setting control values during loading fires SettingValue_Changed, which sets isChanged,
        /// so the flag is cleared after the load to report an unmodified page.
        /// </summary>
        private void tbxAlternateDNS_Load(object sender, EventArgs e)
        {
            DisplayInfo();
            updateControlStatus();
            isChanged = false;
        }
        
        /// <summary>
        /// Shared handler for radio buttons, combos and text boxes: refresh dependent states, then
        /// mark the page as modified.
        /// </summary>
        private void SettingValue_Changed(object sender, EventArgs e)
        {
            updateControlStatus();
            isChanged = true;
        }
        
        private void btnAPProperty_Click(object sender, EventArgs e)
        {
            frmAccessPointDialog dialog = null;
            try
            {
                dialog = new frmAccessPointDialog();
                // With nothing selected the index is -1, the apconf lookup throws, and the empty
                // catch ends the click with no change.
                int index = lstAccessPointList.SelectedIndex;
                dialog.SetAPConf(info.apconf[index]);
                dialog.ShowDialog();
                
                // Only a changed dialog replaces the apconf slot and its list row and marks the
                // page modified.
                if (dialog.IsChanged)
                {
                    this.isChanged = true;
                    info.apconf[index] = dialog.GetAPConf();
                    lstAccessPointList.Items[index] = createAPListString(info.apconf[index]);
                }
                dialog.Dispose();
                dialog = null;
            }
            catch
            {
            }
            finally
            {
                // Disposes the dialog only when the normal path did not already do so before an
                // exception.
                if (dialog != null)
                {
                    dialog.Dispose();
                    dialog = null;
                }
            }
        }

        private void btnAPMoveUp_Click(object sender, EventArgs e)
        {
            int sel = lstAccessPointList.SelectedIndex;
            // Swaps the selected entry with the one above and adjusts both IDs, so for sel 3 the
            // entries with IDs 3 and 4 trade places and IDs still equal position plus one.
            APConf tmp = info.apconf[sel];

            info.apconf[sel] = info.apconf[sel - 1];
            info.apconf[sel].ID += 1;
            info.apconf[sel - 1] = tmp;
            info.apconf[sel - 1].ID -= 1;
            lstAccessPointList.Items[sel - 1] = createAPListString(info.apconf[sel - 1]);
            lstAccessPointList.Items[sel] = createAPListString(info.apconf[sel]);
            // Moving the selection fires SelectedIndexChanged, which refreshes the Up and Down
            // button states.
            lstAccessPointList.SelectedIndex -= 1;
            
            isChanged = true;
        }

        private void btnAPMoveDown_Click(object sender, EventArgs e)
        {
            int sel = lstAccessPointList.SelectedIndex;
            // Mirror of the move-up swap: for sel 3 the entries with IDs 4 and 5 trade places and
            // keep IDs equal to position plus one.
            APConf tmp = info.apconf[sel];
            
            info.apconf[sel] = info.apconf[sel + 1];
            info.apconf[sel].ID -= 1;
            info.apconf[sel + 1] = tmp;
            info.apconf[sel + 1].ID += 1;
            lstAccessPointList.Items[sel] = createAPListString(info.apconf[sel]);
            lstAccessPointList.Items[sel + 1] = createAPListString(info.apconf[sel + 1]);
            lstAccessPointList.SelectedIndex += 1;

            isChanged = true;
        }

        private void btnRegisterServer_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = null;
            string fileName = "";
            AppLogger.Debug("BES Register button is clicked");
            try
            {
                dialog = new OpenFileDialog();
                dialog.FileName = "";
                dialog.FilterIndex = 1;
                dialog.Filter = "text file (*.txt)|*.txt";
                DialogResult result = dialog.ShowDialog();
                // The file name is read before the dialog is disposed, since it is needed after
                // disposal.
                fileName = dialog.FileName;
                dialog.Dispose();
                dialog = null;

                if (result != DialogResult.OK)
                {
                    AppLogger.Debug("Operation is canceled by user");
                    return;
                }

                // A null result means the path was empty or reading failed; the combo then keeps
                // its current items.
                string[] serverNameList = getServerNameList(fileName);
                if (serverNameList == null)
                {
                    AppLogger.Error(string.Format("Failed to load server list file: {0}", fileName));
                    MessageBox.Show("Failed to load server list");
                    return;
                }

                // The existing names are replaced entirely by the loaded list rather than merged
                // with it.
                this.isChanged = true;
                this.cmbServerName.Items.Clear();

                if (serverNameList == null)
                {
                    AppLogger.Debug("No server name in the file");
                    return;
                }
                this.cmbServerName.Items.AddRange(serverNameList);
                this.cmbServerName.SelectedIndex = 0;
            }
            catch (Exception)
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                    dialog = null;
                }
            }
        }

        /// <summary>
        /// Rejecting a key by setting Handled keeps non-digit characters out of the octet boxes.
        /// </summary>
        private void ipField_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.isEnableKeyCodeForIP(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        private void ipField_Leave(object sender, EventArgs e)
        {
            TextBox tbox = sender as TextBox;
            try
            {
                // Clamps an octet on leaving the box: 300 becomes 255, and empty or unparsable
                // text becomes 0.
                if (int.Parse(tbox.Text) < 0)
                {
                    tbox.Text = "0";
                }
                else if (int.Parse(tbox.Text) > 255)
                {
                    tbox.Text = "255";
                }
            }
            catch (Exception)
            {
                tbox.Text = "0";
            }
        }

        /// <summary>
        /// Only refreshes the move button states; selecting a row does not mark the page modified.
        /// </summary>
        private void lstAccessPointList_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateControlStatus();
        }

        private void cmbST2DHCP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Set DNS to "Specify the address of a DNS server manually" when DHCP is OFF
            if ((0 == cmbST2DHCP.SelectedIndex) && (!this.rbtSpecifyDNS.Checked))
            {
                // Checking the radio button fires its CheckedChanged handler, which already
                // refreshes states and marks the change, so the method returns here.
                this.rbtSpecifyDNS.Checked = true;
                return;
            }
            updateControlStatus();
        }

        private string[] getServerNameList(string inputfile)
        {
            List<string> serverNameList = new List<string>();

            StreamReader sReader = null;
            if (string.IsNullOrEmpty(inputfile))
            {
                return null;
            }

            try
            {
                List<string> lines = new List<string>();
                sReader = new StreamReader(inputfile);
                while (sReader.Peek() >= 0)
                {
                    string line = sReader.ReadLine();
                    lines.Add(line);
                }

                foreach (string serverName in lines)
                {
                    // Each whole line must be an http or https URL, optionally preceded by s,
                    // built only from the listed URL characters; a line containing a space or
                    // nothing at all is skipped.
                    if (!Regex.IsMatch(serverName, "\\As?https?://[-_.!~*'()a-zA-Z0-9;/?:@&=+$,%#]+\\z"))
                    {
                        AppLogger.Debug(string.Format("Invalid characters exist: {0}", serverName));
                        continue;
                    }
                    // The 253-character limit applies to the whole line, scheme included.
                    if (serverName.Length > 253)
                    {
                        AppLogger.Debug(string.Format("Too long server name: {0}", serverName));
                        continue;
                    }
                    serverNameList.Add(serverName);

                    // Stops after 10 accepted names, matching the 10 slots ApplySettingItems
                    // writes.
                    if (serverNameList.Count >= 10)
                    {
                        AppLogger.Debug("10 server names has loaded.");
                        break;
                    }
                }
                string debugMessage = "";
                foreach (string str in serverNameList)
                {
                    debugMessage += (str + "\n");
                }
                AppLogger.Debug(string.Format("Loaded Server List: {0}", debugMessage));
            }
            catch (Exception e)
            {
                AppLogger.Error("Exception: Load server name list", e);
                // A read failure returns null, which the caller reports as a load error.
                return null;
            }
            finally
            {
                // The reader is closed on every exit path, including the exception path.
                if (sReader != null)
                {
                    sReader.Close();
                    sReader = null;
                }
            }
            // Returns an empty array, not null, when the file has no valid lines.
            return (string[])serverNameList.ToArray();
        }
    }
}
