  /*
   * Loads the device's back-end network settings from a WAPCtrl into a settings page and writes
   * the edited values back. DisplayInfo fetches a NetworkBEInfo into _info and fills the controls.
   * Almost every control change goes through SettingValue_Changed into updateControlStatus, which
   * recomputes enabled states and red/normal validation colours and marks the page changed.
   * ApplySettingItems copies the controls back into the same _info object and hands it to the
   * controller. The server-list and access-point handlers edit _info's lists in place as the user
   * clicks. The firmware number in _version and the main form's version combo decide which groups
   * are active, and DisplayInfo must have loaded _info before updateControlStatus or any list
   * handler runs.
   */
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Text.RegularExpressions;
  using System.Windows.Forms;
  using System.IO;

  using Lorvolin.PRIVATRA.ICV.BWCConfig;
  using Lorvolin.PRIVATRA.ICV.APFW;
  using Lorvolin.PRIVATRA.ICV.SDK3;

  namespace Lorvolin.PRIVATRA.ICV.BWCConfig
  {
      public partial class frmNetworkBE : SettingPanelBase
      {
          /// <summary>
          /// Controller that supplies the settings through GetNetworkBEInfo and receives them
          /// through SetNetworkBEInfo.
          /// </summary>
          WAPCtrl _ctrl = null;
          /// <summary>
          /// Stays null until DisplayInfo loads it. Handlers and ApplySettingItems then edit this
          /// one object in place.
          /// </summary>
          WAPConfig.NetworkBEInfo _info = null;

          bool _isEvaluationMode = false;
          frmMain _mainForm= null;

          /// <summary>
          /// Replaced in DisplayInfo by the first four characters of _info.version read as a
          /// number, so "2034..." gives 2034. If parsing fails the previous value stays, which is
          /// 1002 on the first load. It is compared against 1010, 2025 and 2033 to unlock features.
          /// </summary>
          int _version = 1002;

          /// <summary>
          /// Counts double-clicks on the form. timerTweek_Tick resets it.
          /// </summary>
          private int tweekCounter = 0;

          /// <summary>
          /// InitializeComponent must run first so the IP boxes exist when ObtainAllControls hooks
          /// them. isChanged is cleared afterwards so that setup does not count as an edit.
          /// </summary>
          public frmNetworkBE(WAPCtrl ctrl, bool lEvaluationMode, frmMain frm) :
              base("Network(Back-End)")
          {
              InitializeComponent();

              // Every IPAddressTextBox on the page gets its text changes routed to
              // SettingValue_Changed. The designer wires no handler for them.
              ObtainAllControls(this);

              _ctrl = ctrl;
              this.isChanged = false;
              this._isEvaluationMode = lEvaluationMode;
              this._mainForm = frm;
          }

          /// <summary>
          /// Walks the control tree recursively. It does not descend into an IPAddressTextBox, so
          /// only the outer address boxes are hooked, and IsChangingColor is switched on for each
          /// one.
          /// </summary>
          private void ObtainAllControls(Control pc)
          {
              foreach (Control tmp in pc.Controls)
              {
                  IPAddressTextBox tb = tmp as IPAddressTextBox;
                  if (tb != null)
                  {
                      tb.IsChangingColor = true;
                      tb.TextChanged += new System.EventHandler(SettingValue_Changed);
                  }
                  else
                  {
                      ObtainAllControls(tmp);
                  }
              }
          }

          /// <summary>
          /// Reselects the wireless MTU combo for the version now chosen on the main form. Index 1
          /// uses MTUSize3 and any other index uses MTUSize2. FindString does a prefix match, so
          /// 1320 selects item 1, while a value not in the list, such as 9000, returns -1 and falls
          /// back to item 0 ("1500").
          /// </summary>
          public void updateUEMSVersionToControl()
          {
              IsChanged = true;
              int index = cmbMTUOption.FindString(_info.MTUSize2.ToString());
              if (_mainForm.GetControlForUEMSVersion().SelectedIndex == 1) { // Ver.3 is selected.
                  index = cmbMTUOption.FindString(_info.MTUSize3.ToString());
              }
              if (0 > index) { cmbMTUOption.SelectedIndex = 0;}
              else { cmbMTUOption.SelectedIndex = index; }

              updateControlStatus();
          }


          /// <summary>
          /// Fills every control from freshly fetched settings. Setting Checked or SelectedIndex
          /// fires the change handlers, so loading can also set isChanged and run
          /// updateControlStatus several times before the final call at the end.
          /// </summary>
          override public void DisplayInfo()
          {
              // If the controller returns null, the method leaves the controls as they were.
              _ctrl.GetNetworkBEInfo(out _info);

              if (_info == null) { return; }

              try {
                  // Substring throws when version is shorter than four characters. The catch then
                  // keeps the old _version.
                  _version = Int32.Parse(_info.version.Substring(0, 4));
              }
              catch (Exception) {
                  //do nothing
              } //1.15.xx

              // When only station mode 3 is on, the single adapter radio shows its state. For
              // example, Use2 false and Use3 true show Enabled.
              if (!_info.IsUseStationMode2 && _info.IsUseStationMode3)
              {
                  rbtST2Enable.Checked = _info.IsUseStationMode3;
                  rbtST2Disable.Checked = !rbtST2Enable.Checked;
              }
              else
              {
                  rbtST2Enable.Checked = _info.IsUseStationMode2;
                  rbtST2Disable.Checked = !rbtST2Enable.Checked;
              }

              // The wireless list, priority and IP fields are filled from Apconf2 by the
              // base-class helper. The same count of 10 is passed to UpdateControlsForAPSettings.
              this.SetToAPNetwork(_info.Apconf2, this.cmbAccessPointPriority, this.lstAccessPointList, this.rbtUseDHCPST2, this.rbtUseStaticST2, this.tbxST2IPAddress, this.tbxST2Subnet, this.tbxST2Gateway, 10);
              if (_info.Nwconf2.IsUseDHCP)
              {
                  rbtUseDHCPLAN.Checked = true;
              }
              else
              {
                  rbtUseStaticLAN.Checked = true;
              }

              tbxLANIPAddress.Text = _info.Nwconf2.IpAddress;
              tbxLANSubnet.Text = _info.Nwconf2.SubnetMask;
              tbxLANGateway.Text = _info.Nwconf2.DefaultGW;
              cbxForceST2MK3.Checked = _info.IsForceStation2;

              // When the device holds no DNS server address, a DHCP interface forces Obtain,
              // overriding the device's value. This needs the DHCP radios to be set first, which
              // happens just above.
              if (String.IsNullOrEmpty(_info.PreferredDNSServerIp) && String.IsNullOrEmpty(_info.AlternateDNSServerIp)) {
                  // if the value from the device has not been obtained, set the initial value to the page.
                  if (rbtUseDHCPST2.Checked || rbtUseDHCPLAN.Checked) {
                      _info.DNSMethod = DNSType.Obtain;
                  }
              }

              // Maps Off, Obtain and any other method to combo indexes 0, 1 and 2.
              // ApplySettingItems applies the reverse of this mapping.
              if (_info.DNSMethod == DNSType.Off) {
                  cmbDNSOption.SelectedIndex = 0;
              } else if (_info.DNSMethod == DNSType.Obtain) {
                  cmbDNSOption.SelectedIndex = 1;
              } else {
                  cmbDNSOption.SelectedIndex = 2;
              }

              // updateControlStatus clears the DNS boxes whenever the combo is not at index 2.
              // After the final call at the end of this method, the loaded addresses therefore
              // remain only in Specific mode.
              tbxPreferredDNS.Text = _info.PreferredDNSServerIp;
              tbxAlternateDNS.Text = _info.AlternateDNSServerIp;

              //MTUSize setting
              int index = cmbMTUOption.FindString(_info.MTUSize2.ToString());
              // Same MTU selection as updateUEMSVersionToControl, applied here during loading.
              if (_mainForm.GetControlForUEMSVersion().SelectedIndex == 1) { // Ver.3 is selected.
                  index = cmbMTUOption.FindString(_info.MTUSize3.ToString());
              }
              if (0 > index) { cmbMTUOption.SelectedIndex = 0;}
              else { cmbMTUOption.SelectedIndex = index; }

              // The Ethernet MTU falls back to item 0 ("1500") when MTUWired is not one of the
              // listed sizes.
              index = cmbMTUEither.FindString(_info.MTUWired.ToString());
              if (0 > index) { cmbMTUEither.SelectedIndex = 0; }
              else { cmbMTUEither.SelectedIndex = index; }

              // zero polling function is added.
              this.nudPollingInterval.Value = this._info.BeScanPeriod / 1000; // expressed in msec in WBT.xml.

              // Clearing the selection first fires lstBESList_SelectedIndexChanged, which empties
              // the address boxes before the list is rebuilt.
              this.lstBESList.SelectedIndex = -1;
              this.lstBESList.Items.Clear();
              for (int i = 0; i < _info.BesNames.Count; i++)
              {
                  this.lstBESList.Items.Add(String.Format("Server{0}: {1}", i + 1, createBESListString(_info.BesNames[i])));
              }
              this.tbxBESAddress.Text = "";
              this.tbxBESAddressLastOctet.Text = "";

              this.lstBESSList.SelectedIndex = -1;
              this.lstBESSList.Items.Clear();
              for (int i = 0; i < _info.SsNames.Count; i++)
              {
                  this.lstBESSList.Items.Add(String.Format("Server{0}: {1}", i + 1, createBESListString(_info.SsNames[i])));
              }
              this.tbxBESSAddress.Text = "";

              //UEMS settings
              this.tbxCustomerID.Text = _info.UEMS2.CustomerID;
              this.tbxServerURL.Text = _info.UEMS2.ServerAddress;
              // A port of 0 is shown as an empty box. ApplySettingItems turns an empty or invalid
              // port back into 0.
              tbxServerPort.Text = _info.UEMS2.ServerPort == 0 ? "" : _info.UEMS2.ServerPort.ToString();
              // NumericUpDown.Value throws if the value lies outside the designer range. The
              // ranges are 0–3600 here, 10–36000 for the notify period and 0–1048575 for polling.
              nudHeartbeat.Value = _info.UEMS2.Heartbeat;
              this.tbxServerAuthID.Text = _info.UEMS2.ServerAuthID;
              this.tbxServerAuthPass.Text = _info.UEMS2.ServerAuthPass;
              this.cbUploadWhenDocked.Checked = _info.UEMS2.UploadWhenDocked;

              this.tbxFallbackURL.Text = _info.UEMS2.FallbackAddress;
              tbxFallbackPort.Text = _info.UEMS2.FallbackPort == 0 ? "" : _info.UEMS2.FallbackPort.ToString();

              // Firmware above 2033 unlocks certificate checks, so 2034 qualifies. Older firmware
              // shows them as Disabled and unchecked.
              if (_version > 2033) {
                  pnlServerCertVerify.Enabled = true;

                  rbtServerCertVerify.Checked = _info.CertificateVerificationEnable;
                  rbtServerCertDisregard.Checked = !rbtServerCertVerify.Checked;

                  cbVerifyFqdn.Checked = _info.FqdnVerificationEnable;
                  cbRejectSelfSignedCert.Checked = _info.ProhibitSelfSignedCertificatesEnable;
              }
              else {
                  pnlServerCertVerify.Enabled = false;
                  rbtServerCertDisregard.Checked = true;
                  rbtServerCertVerify.Checked = false;
                  cbVerifyFqdn.Checked = false;
                  cbRejectSelfSignedCert.Checked = false;
              }

              // The self-signed option is hidden after every load, although its value is still
              // loaded and saved.
              cbRejectSelfSignedCert.Visible = false; //9.1

              if (_info.UEMS2.UseProxy) {
                  rbtProxyYes.Checked = true;
              }
              else {
                  rbtProxyNo.Checked = true;
              }
              this.tbxProxyAddress.Text = _info.UEMS2.ProxyAddress;
              tbxProxyPort.Text = _info.UEMS2.ProxyPort == 0 ? "" : _info.UEMS2.ProxyPort.ToString();
              this.tbxProxyAuthID.Text = _info.UEMS2.ProxyAuthID;
              this.tbxProxyAuthPass.Text = _info.UEMS2.ProxyAuthPass;
              // The "0.###" format shows up to three decimals: 2 becomes "2" and 1.23456 becomes
              // "1.235".
              this.tbxDisplacement.Text = _info.UEMS2.NotifyDistance.ToString("0.###");
              this.nudNotifyPeriod.Value = _info.UEMS2.NotifyFrequency;

              lblDistanceUnit.Text = _info.DistanceUnitKilometer ? "km" : "mile";

              // The Show box starts disabled whenever a password was loaded, so the stored text
              // stays masked. updateControlStatus enables it once the password box is emptied and
              // does not disable it again before the next load.
              cbxShowServerPassword.Checked = false;
              if (tbxServerAuthPass.TextLength > 0) {
                  cbxShowServerPassword.Enabled = false;
                  cbxShowServerPassword.Text = "Show (Empty above to enable)";
              }
              else {
                  cbxShowServerPassword.Enabled = true;
                  cbxShowServerPassword.Text = "Show";
              }

              cbxShowProxyPassword.Checked = false;
              if (tbxProxyAuthPass.TextLength > 0) {
                  cbxShowProxyPassword.Enabled = false;
                  cbxShowProxyPassword.Text = "Show (Empty abovet to enable)";
              }
              else {
                  cbxShowProxyPassword.Enabled = true;
                  cbxShowProxyPassword.Text = "Show";
              }

              // Runs after all values are in place, so enabled states and colours reflect the
              // loaded data.
              this.updateControlStatus();
          }

          /// <summary>
          /// Copies the controls back into the loaded _info and returns the controller's result.
          /// </summary>
          override protected SDK3.WAPErrorID ApplySettingItems()
          {
              // Without loaded data nothing is written and Error is returned.
              if (this._info == null)
              {
                  return WAPErrorID.Error;
              }

              // With main-form index 0, the adapter radio decides Use2 and Use3 is false. With
              // index 1, Use2 is false and Use3 is true. Any index other than 0 sets Use3.
              _info.IsUseStationMode2 = _mainForm.GetControlForUEMSVersion().SelectedIndex != 1 && rbtST2Enable.Checked;
              _info.IsUseStationMode3 = _mainForm.GetControlForUEMSVersion().SelectedIndex != 0;
              _info.IsForceStation2 = cbxForceST2MK3.Checked;

              // The wireless controls are written back into Apconf2. Apconf3 is then passed by
              // reference to APPropertyCopy, the same pairing every access-point handler here uses
              // after editing Apconf2.
              this.GetFromAPNetwork(ref _info.Apconf2, this.cmbAccessPointPriority, this.lstAccessPointList, this.rbtUseDHCPST2, this.rbtUseStaticST2, this.tbxST2IPAddress, this.tbxST2Subnet, this.tbxST2Gateway);
              APPropertyCopy(_info.Apconf2, ref _info.Apconf3); //1.15xx

              // The DHCP flag is always stored. The three LAN addresses are stored only when
              // CheckIfValidIPAddresses accepts them; otherwise the previously loaded values stay.
              _info.Nwconf2.IsUseDHCP = rbtUseDHCPLAN.Checked;
              if (CheckIfValidIPAddresses(tbxLANIPAddress, tbxLANSubnet, tbxLANGateway))
              {
                  _info.Nwconf2.IpAddress = tbxLANIPAddress.Text;
                  _info.Nwconf2.SubnetMask = tbxLANSubnet.Text;
                  _info.Nwconf2.DefaultGW = tbxLANGateway.Text;
              }

              // "Don't use DNS" cannot be kept while any adapter uses DHCP. It becomes Obtain, and
              // moving the combo to 1 fires SettingValue_Changed.
              if (this.cmbDNSOption.SelectedIndex == 0) {
                  if (rbtUseDHCPST2.Checked || rbtUseDHCPLAN.Checked) {
                      _info.PreferredDNSServerIp = "";
                      _info.AlternateDNSServerIp = "";
                      _info.DNSMethod = DNSType.Obtain;
                      this.cmbDNSOption.SelectedIndex = 1;
                  } else {
                      _info.PreferredDNSServerIp = "";
                      _info.AlternateDNSServerIp = "";
                      _info.DNSMethod = DNSType.Off;
                  }
              } else if (this.cmbDNSOption.SelectedIndex == 1) {
                  _info.PreferredDNSServerIp = "";
                  _info.AlternateDNSServerIp = "";
                  _info.DNSMethod = DNSType.Obtain;
              } else if (this.cmbDNSOption.SelectedIndex == 2) {
                  IPAddressTextBox.IPAddressCheckResult chk1 = this.tbxPreferredDNS.Verify();
                  IPAddressTextBox.IPAddressCheckResult chk2 = this.tbxAlternateDNS.Verify();

                  // The preferred server must be complete. The alternate may be complete or empty.
                  // Any other entry falls back to Obtain or Off, like index 0, and
                  // moves the combo to match.
                  if (chk1 == IPAddressTextBox.IPAddressCheckResult.OK && (chk2 == IPAddressTextBox.IPAddressCheckResult.OK || chk2 == IPAddressTextBox.IPAddressCheckResult.Empty)) {
                      _info.PreferredDNSServerIp = this.tbxPreferredDNS.Text;
                      _info.AlternateDNSServerIp = this.tbxAlternateDNS.Text;
                      _info.DNSMethod = DNSType.Specific;
                  } else {
                      if (rbtUseDHCPST2.Checked || rbtUseDHCPLAN.Checked) {
                          _info.PreferredDNSServerIp = "";
                          _info.AlternateDNSServerIp = "";
                          _info.DNSMethod = DNSType.Obtain;
                          this.cmbDNSOption.SelectedIndex = 1;
                      } else {
                          _info.PreferredDNSServerIp = "";
                          _info.AlternateDNSServerIp = "";
                          _info.DNSMethod = DNSType.Off;
                          this.cmbDNSOption.SelectedIndex = 0;
                      }
                  }
              }
              
              // Only the MTU field for the selected version is written; the other keeps its loaded
              // value. SelectedItem is never null here because DisplayInfo always selects an item
              // once _info exists.
              if (_mainForm.GetControlForUEMSVersion().SelectedIndex == 0) {
                  _info.MTUSize2 = int.TryParse(cmbMTUOption.SelectedItem.ToString(), out int option) ? option : 1500;
              } else {
                  _info.MTUSize3 = int.TryParse(cmbMTUOption.SelectedItem.ToString(), out int option) ? option : 1500;
              }
              _info.MTUWired = int.TryParse(cmbMTUEither.SelectedItem.ToString(), out int either) ? either : 1500;

              // The value is at most 1048575 seconds, giving 1,048,575,000 ms, which is still
              // below int.MaxValue.
              try
              {
                  int sec = (int)this.nudPollingInterval.Value;
                  this._info.BeScanPeriod = sec * 1000;
              }
              catch (System.Exception ) {
                  // 何もしない
              }

              _info.UEMS2.CustomerID = tbxCustomerID.Text;
              _info.UEMS2.ServerAddress = tbxServerURL.Text;
              // Only ports from 1 to 65535 survive. "70000", "abc" and "" are all stored as 0.
              _info.UEMS2.ServerPort = int.TryParse(tbxServerPort.Text, out int iTemp1) && iTemp1 > 0 && iTemp1 <= 65535 ? iTemp1 : 0;

              _info.UEMS2.ServerAuthID = tbxServerAuthID.Text;
              _info.UEMS2.ServerAuthPass = tbxServerAuthPass.Text;
              // The decimal is converted through its text. A parse failure stores 0.
              _info.UEMS2.Heartbeat = int.TryParse(nudHeartbeat.Value.ToString(), out int iTemp2) ? iTemp2 : 0;
              _info.UEMS2.UploadWhenDocked = cbUploadWhenDocked.Checked;
              _info.UEMS2.FallbackAddress = tbxFallbackURL.Text;

              _info.UEMS2.FallbackPort = int.TryParse(tbxFallbackPort.Text, out int iTemp3) && iTemp3 > 0 && iTemp3 <= 65535 ? iTemp3 : 0;

              // The certificate flags are written whatever the firmware. For firmware at or below
              // 2033, DisplayInfo had already forced them false.
              _info.CertificateVerificationEnable = rbtServerCertVerify.Checked;
              _info.FqdnVerificationEnable = cbVerifyFqdn.Checked;
              _info.ProhibitSelfSignedCertificatesEnable = cbRejectSelfSignedCert.Checked;

              _info.UEMS2.UseProxy = rbtProxyYes.Checked;
              _info.UEMS2.ProxyAddress = tbxProxyAddress.Text;
              _info.UEMS2.ProxyPort = int.TryParse(tbxProxyPort.Text, out int iTemp4) && iTemp4 > 0 && iTemp4 <= 65535 ? iTemp4 : 0;  
              _info.UEMS2.ProxyAuthID = tbxProxyAuthID.Text;
              _info.UEMS2.ProxyAuthPass = tbxProxyAuthPass.Text;

              // An unparsable distance leaves the previous NotifyDistance unchanged. Parsing
              // follows the current culture.
              if (double.TryParse(tbxDisplacement.Text, out double dTemp1)) {
                  _info.UEMS2.NotifyDistance = dTemp1;
              }
              if (int.TryParse(nudNotifyPeriod.Value.ToString(), out int iTemp5)) {
                  _info.UEMS2.NotifyFrequency = iTemp5;
              }

              return this._ctrl.SetNetworkBEInfo(_info);
          }

          /// <summary>
          /// Always true, so changes are applied without a confirmation prompt.
          /// </summary>
          override protected bool ConfirmBeforeApplyChanges()
          {
              return true;
          }

          /// <summary>
          /// Recomputes enabled states, button availability and validation colours from the current
          /// control values. It is called after nearly every edit, so it must stay free of side
          /// effects other than these, apart from the forced radio states.
          /// </summary>
          private void updateControlStatus()
          {
              // The MTU group is enabled only for firmware above 2025: 2025 disables it and 2026
              // enables it. This also undoes the double-click unlock on the next refresh.
              grpMTUSize.Enabled = _version > 2025;

              // The adapter radios are locked when the initial WLAN mode is ST23 or version index 0
              // is not chosen. A locked adapter is forced to Enabled. That change fires
              // SettingValue_Changed, which re-enters this method once; the second pass finds it
              // already checked and does not recurse further.
              pnlUseST2.Enabled = !_info.InitialWLANState.Equals(WLANMode.ST23) && _mainForm.GetControlForUEMSVersion().SelectedIndex == 0;
              if (!pnlUseST2.Enabled) { rbtST2Enable.Checked = true; }

              //ST2設定
              pnlST2.Enabled = rbtST2Enable.Checked;
              // The base-class helper sets the enabled states of the wireless list buttons and IP
              // fields from the current selection and the DHCP/static choice.
              this.UpdateControlsForAPSettings(10,
                                                this.cmbAccessPointPriority, this.lstAccessPointList, this.btnAPProperty, this.btnAPMoveUp, this.btnAPMoveDown,
                                                this.rbtUseDHCPST2, this.rbtUseStaticST2, this.tbxST2IPAddress, this.tbxST2Subnet, this.tbxST2Gateway);

              // Status update on hidden items
              this.rbtUseDHCPST3.Checked = true;

              //LAN設定
              this.UpdateControlsForIPAddressAssigning(this.rbtUseDHCPLAN, this.rbtUseStaticLAN, this.tbxLANIPAddress, this.tbxLANSubnet, this.tbxLANGateway);

              //BE指定機能
              cbxForceST2MK3.Enabled = (rbtST2Enable.Checked && _version >= 1010);

              // The DNS boxes are editable only in "specified" mode. Leaving that mode clears
              // them, so any typed addresses are discarded from the page.
              tbxPreferredDNS.ReadOnly = !(cmbDNSOption.SelectedIndex == 2);
              tbxAlternateDNS.ReadOnly = !(cmbDNSOption.SelectedIndex == 2);
              tbxPreferredDNS.Enabled = (cmbDNSOption.SelectedIndex == 2);
              tbxAlternateDNS.Enabled = (cmbDNSOption.SelectedIndex == 2);

              if (!tbxPreferredDNS.Enabled) {
                  tbxPreferredDNS.ResetText();
              }

              if (!tbxAlternateDNS.Enabled) {
                  tbxAlternateDNS.ResetText();
              }

              //BE StationServerList
              btnBESMoveUp.Enabled = (0 < this.lstBESList.SelectedIndex);
              // With three servers and item 2 selected, Up is enabled and Down is disabled. With
              // nothing selected (-1), both are disabled.
              btnBESMoveDown.Enabled = (0 <= this.lstBESList.SelectedIndex && this.lstBESList.SelectedIndex < this.lstBESList.Items.Count - 1);
              tbxBESAddress.Enabled = (this.lstBESList.SelectedIndex >= 0);

              int iTemp = 0;
              int iTemp2 = 0;
              // The pattern is not anchored, so it matches any text that contains four dotted
              // numbers anywhere inside it.
              bool isIPv4 = System.Text.RegularExpressions.Regex.IsMatch(tbxBESAddress.Text, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");

              string octet14 = isIPv4 ? tbxBESAddress.Text.Substring(tbxBESAddress.Text.LastIndexOf('.') + 1) : "0";
              _ = int.TryParse(octet14, out iTemp);

              bool lret = int.TryParse(tbxBESAddressLastOctet.Text, out iTemp2);

              // For an IPv4 start, the range-end box may be empty or must hold a value from the
              // start's last octet up to 255. From .10, "20" passes while "5" and "300" fail. Any
              // non-IPv4 text that contains at least one allowed character counts as an address,
              // so only empty text fails.
              bool bFullIPValid = isIPv4 ? (lret ? (iTemp <= iTemp2 && iTemp2 <= 255) : (tbxBESAddressLastOctet.Text.Length == 0)) : false;
              bool bValidAddress2 = isIPv4 ? false : System.Text.RegularExpressions.Regex.IsMatch(tbxBESAddress.Text, @"[\w/:%#\$&\?\(\)~\.=\+\-]+");

              // The range-end box is usable only while an IPv4 start is being edited for a
              // selected entry.
              tbxBESAddressLastOctet.Enabled = isIPv4 && tbxBESAddress.Enabled;

              // Add is limited to lists with fewer than 10 entries. Update and Delete need a
              // selected entry.
              btnBESAdd.Enabled = (lstBESList.Items.Count < 10) && (bFullIPValid || bValidAddress2);
              btnBESUpdate.Enabled = (lstBESList.SelectedIndex >= 0) && (bFullIPValid || bValidAddress2);
              btnBESDelete.Enabled = (lstBESList.SelectedIndex >= 0);

              //------Routed streaming support-----

              pnlBESS.Enabled = (rbtST3Enable.Checked && grpST3.Enabled);

              // Same Up/Down rule as the back-end list.
              btnBESSMoveUp.Enabled = (0 < this.lstBESSList.SelectedIndex);
              btnBESSMoveDown.Enabled = (0 <= this.lstBESSList.SelectedIndex && this.lstBESSList.SelectedIndex < this.lstBESSList.Items.Count - 1);

              int iTemp4 = 0;
              bool isIPv4Bess = System.Text.RegularExpressions.Regex.IsMatch(tbxBESSAddress.Text, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");

              string str2 = isIPv4 ? tbxBESSAddress.Text.Substring(tbxBESSAddress.Text.LastIndexOf('.') + 1) : "0";
              _ = int.TryParse(str2, out iTemp4);

              // Streaming entries have no range. Any text containing an IPv4 address is accepted,
              // as is any non-IPv4 text with at least one allowed character.
              bool bFullIPValid2 = isIPv4Bess;

              bool bValidAddress4 = isIPv4Bess ? false : System.Text.RegularExpressions.Regex.IsMatch(tbxBESSAddress.Text, @"[\w/:%#\$&\?\(\)~\.=\+\-]+");

              btnBESSAdd.Enabled = (lstBESSList.Items.Count < 10) && (bFullIPValid2 || bValidAddress4);
              btnBESSUpdate.Enabled = (lstBESSList.SelectedIndex >= 0) && (bFullIPValid2 || bValidAddress4);
              btnBESSDelete.Enabled = (lstBESSList.SelectedIndex >= 0);

              //--------------------Update support for UEMS Ver3.1--------------------
              grpServers.Enabled = _mainForm.GetControlForUEMSVersion().SelectedIndex == 0;
              // Main-form index 0 activates the legacy server group and index 1 activates the
              // other group. Any other index disables both.
              grpUEMS2.Enabled = _mainForm.GetControlForUEMSVersion().SelectedIndex == 1;

              // Proxy details are editable only when Yes is chosen.
              if (!rbtProxyYes.Checked) {
                  pnlProxy.Enabled = false;
              } else {
                  pnlProxy.Enabled = true;
              }

              // The server address shows normal colours when ExtractURLElements succeeds and the
              // host is a dotted name or contains an IPv4 address. The port must also be null or
              // 1–65535, and the path must be null. Otherwise it shows white on dark red, unless
              // the group is disabled.
              if ((ConfigCtrlNetworkBE.ExtractURLElements(tbxServerURL.Text, out string serverHost, out string serverPort, out string serverPath) && (
                      (System.Text.RegularExpressions.Regex.IsMatch(serverHost, @"^[\w\-]+(\.[\w\-]+)*$")
                      || System.Text.RegularExpressions.Regex.IsMatch(serverHost, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)")
                    ) && (
                    serverPort == null || (int.TryParse(serverPort, out int port) && port > 0 && port < 65536))
                    && (serverPath == null)))
                  || (!grpUEMS2.Enabled)) { // passed Accepted
                  // tbxCustomerID is never recoloured, so its colours serve as the reference for
                  // the normal look.
                  tbxServerURL.ForeColor = tbxCustomerID.ForeColor;
                  tbxServerURL.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxServerURL.ForeColor = Color.White;
                  tbxServerURL.BackColor = Color.DarkRed;
              }

              // An empty server port shows red while the group is enabled, because TryParse fails.
              if ((int.TryParse(tbxServerPort.Text, out int port2) && port2 > 0 && port2 < 65536)
                  || (!grpUEMS2.Enabled)) { // passed Accepted
                  tbxServerPort.ForeColor = tbxCustomerID.ForeColor;
                  tbxServerPort.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxServerPort.ForeColor = Color.White;
                  tbxServerPort.BackColor = Color.DarkRed;
              }

              // The fallback address passes when it has no port and does have a path. It also
              // passes when both fallback boxes are empty. These boxes are hidden on the form.
              if ((ConfigCtrlNetworkBE.ExtractURLElements(tbxFallbackURL.Text, out string backupHost, out string backupPort, out string backupPath) && (
                     (System.Text.RegularExpressions.Regex.IsMatch(backupHost, @"^[\w\-]+(\.[\w\-]+)*$")
                     || System.Text.RegularExpressions.Regex.IsMatch(backupHost, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)")
                    ) && (
                    backupPort == null && backupPath != null)))
                    || ((tbxFallbackPort.TextLength == 0 && tbxFallbackURL.TextLength == 0) || !grpUEMS2.Enabled)) { // passed Accepted
                  tbxFallbackURL.ForeColor = tbxCustomerID.ForeColor;
                  tbxFallbackURL.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxFallbackURL.ForeColor = Color.White;
                  tbxFallbackURL.BackColor = Color.DarkRed;
              }

              // The fallback port must be 1–65535 unless both fallback boxes are empty.
              if ((int.TryParse(tbxFallbackPort.Text, out int iTemp10) && iTemp10 > 0 && iTemp10 < 65536)
                  || ((tbxFallbackPort.TextLength == 0 && tbxFallbackURL.TextLength == 0) || !grpUEMS2.Enabled)) { // passed Accepted
                  tbxFallbackPort.ForeColor = tbxCustomerID.ForeColor;
                  tbxFallbackPort.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxFallbackPort.ForeColor = Color.White;
                  tbxFallbackPort.BackColor = Color.DarkRed;
              }


              // Version check
              this.pnlServerCertVerify.Enabled = _version > 2033;


              // The proxy address must not carry its own port. An empty address, or a disabled
              // proxy panel or group, also counts as valid.
              if ((ConfigCtrlNetworkBE.ExtractURLElements(tbxProxyAddress.Text, out string proxyHost, out string proxyPort, out string proxyPath) && ((
                      System.Text.RegularExpressions.Regex.IsMatch(proxyHost, @"^[\w\-]+(\.[\w\-]+)*$")
                      || System.Text.RegularExpressions.Regex.IsMatch(proxyHost, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)")
                    ) && (
                    proxyPort == null)))
                    || ((tbxProxyAddress.TextLength == 0) || !pnlProxy.Enabled || !grpUEMS2.Enabled)) { // clear
                  tbxProxyAddress.ForeColor = tbxCustomerID.ForeColor;
                  tbxProxyAddress.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxProxyAddress.ForeColor = Color.White;
                  tbxProxyAddress.BackColor = Color.DarkRed;
              }

              // An empty proxy port is accepted, unlike the server port.
              if ((int.TryParse(tbxProxyPort.Text, out int iTemp11) && iTemp11 > 0 && iTemp11 < 65536)
                  || ((!grpUEMS2.Enabled) || tbxProxyPort.TextLength == 0 || !pnlProxy.Enabled || !grpUEMS2.Enabled)) { // clear
                  tbxProxyPort.ForeColor = tbxCustomerID.ForeColor;
                  tbxProxyPort.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxProxyPort.ForeColor = Color.White;
                  tbxProxyPort.BackColor = Color.DarkRed;
              }

              // Any text that parses as a double is accepted, including negative values.
              if ((double.TryParse(tbxDisplacement.Text, out double iTemp12)) || (!grpUEMS2.Enabled)) { // passed Accepted
                  tbxDisplacement.ForeColor = tbxCustomerID.ForeColor;
                  tbxDisplacement.BackColor = tbxCustomerID.BackColor;
              } else {
                  tbxDisplacement.ForeColor = Color.White;
                  tbxDisplacement.BackColor = Color.DarkRed;
              }

              // Once the password box is emptied, the Show option is enabled with its short
              // caption.
              if (tbxServerAuthPass.TextLength == 0) {
                  cbxShowServerPassword.Enabled = true;
                  cbxShowServerPassword.Text = "Show";
              }

              if (tbxProxyAuthPass.TextLength == 0) {
                  cbxShowProxyPassword.Enabled = true;
                  cbxShowProxyPassword.Text = "Show";
              }
          }

          private void splitIpAddress(string org, out string octet1, out string octet2, out string octet3, out string octet4)
          {
              octet1 = "";
              octet2 = "";
              octet3 = "";
              octet4 = "";

              if (string.IsNullOrEmpty(org))
              {
                  return;
              }

              string[] octets = org.Split('.');

              if (octets.Length != 4)
              {
                  return;
              }

              octet1 = octets[0];
              octet2 = octets[1];
              octet3 = octets[2];
              octet4 = octets[3];
          }

          /// <summary>
          /// Builds the display text of one server entry. A null entry or a null start address
          /// gives "". For an IPv4 start, the result is just the start when the end is not a number
          /// or equals the start's last octet; otherwise it is "start - end". Other addresses show
          /// as they are.
          /// </summary>
          private string createBESListString(WAPConfig.NetworkBEInfo.BES item)
          {
              string ret = "";
              if (item == null) { return ""; }
              if (item.ServerIPFrom == null) { return ""; }

              // Fix processing when it is originally an IP address
              bool isIPv4 = Regex.IsMatch(item.ServerIPFrom, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
              if (isIPv4)
              {
                  // If it's an IP address, but the last octet hasn't been entered yet, "ServerIPTo" will be empty
                  string octet14 = item.ServerIPFrom.Substring(item.ServerIPFrom.LastIndexOf('.') + 1);
                  if (!int.TryParse(item.ServerIPTo, out int to) ||
                      int.TryParse(octet14, out int from) && from == to)
                  {
                      ret = item.ServerIPFrom;
                  }
                  else
                  {
                      ret = item.ServerIPFrom + " - " + item.ServerIPTo;
                  }
              }
              else
              {
                  // Case of a normal URL
                  ret = item.ServerIPFrom;
              }
              return ret;
          }

          /// <summary>
          /// Accepts digits and Backspace only. Char.IsNumber also accepts other Unicode number
          /// characters.
          /// </summary>
          private bool isEnableKeyCodeForIP(char key)
          {
              if (Char.IsNumber(key))
                  return true;
              if (key == (char)Keys.Back)
                  return true;

              return false;
          }
          private void tbxAlternateDNS_Load(object sender, EventArgs e)
          {
              this.isChanged = false;
          }

          /// <summary>
          /// Refreshes the page state first, then records that something changed.
          /// </summary>
          private void SettingValue_Changed(object sender, EventArgs e)
          {
              updateControlStatus();
              this.isChanged = true;
          }

          /// <summary>
          /// Both the wireless and the streaming Property buttons edit Apconf2 through
          /// lstAccessPointList. This handler does not set isChanged itself.
          /// </summary>
          private void btnAPProperty_Click(object sender, EventArgs e)
          {
              this.APPropertyControl(_info.Apconf2, this.lstAccessPointList);
              this.APPropertyCopy(_info.Apconf2, ref _info.Apconf3);
          }

          /// <summary>
          /// Apconf3 is passed to APPropertyCopy after each reorder so it is handled together with
          /// Apconf2.
          /// </summary>
          private void btnAPMoveUp_Click(object sender, EventArgs e)
          {
              this.APMoveUp(_info.Apconf2, this.lstAccessPointList);
              this.APPropertyCopy(_info.Apconf2, ref _info.Apconf3);
              this.isChanged = true;
          }

          private void btnAPMoveDown_Click(object sender, EventArgs e)
          {
              this.APMoveDown(_info.Apconf2, this.lstAccessPointList);
              this.APPropertyCopy(_info.Apconf2, ref _info.Apconf3);
              this.isChanged = true;
          }

          private void btnRegisterServer_Click(object sender, EventArgs e)
          {
              // do nothing
          }

          /// <summary>
          /// Marking the key handled drops any character other than a digit or Backspace.
          /// </summary>
          private void ipField_KeyPress(object sender, KeyPressEventArgs e)
          {
              if (isEnableKeyCodeForIP(e.KeyChar) == false)
              {
                  e.Handled = true;
              }
          }

          /// <summary>
          /// Clamps the text to the range 0–255. "300" becomes "255", and empty or non-numeric text
          /// becomes "0".
          /// </summary>
          private void ipField_Leave(object sender, EventArgs e)
          {
              TextBox t = sender as TextBox;
              try
              {
                  if (Int32.Parse(t.Text) < 0)
                  {
                      t.Text = "0";
                  }
                  else if (Int32.Parse(t.Text) > 255)
                  {
                      t.Text = "255";
                  }
              }
              catch (Exception)
              {
                  t.Text = "0";
              }
          }

          private void lstAccessPointList_SelectedIndexChanged(object sender, EventArgs e)
          {
              this.updateControlStatus();
          }

          /// <summary>
          /// Reads a text file of server URLs. A line is kept only if it fully matches an http,
          /// https, shttp or shttps pattern and is at most 253 characters. Reading stops after 10
          /// kept lines. A null or empty path, or any read error, returns null, and the reader is
          /// closed in every case.
          /// </summary>
          private string[] getServerNameList(string inputfile)
          {
              List<string> resultlist = new List<string>();
              StreamReader sr = null;

              if (string.IsNullOrEmpty(inputfile)) {
                  return null;
              }

              try {
                  List<string> loadedStrings = new List<string>();
                  sr = new StreamReader(inputfile);

                  while (sr.Peek() >= 0) {
                      string line = sr.ReadLine();
                      loadedStrings.Add(line);
                  }

                  foreach (string str1 in loadedStrings) {
                      if (System.Text.RegularExpressions.Regex.IsMatch(str1, @"\As?https?://[-_.!~*'()a-zA-Z0-9;/?:@&=+$,%#]+\z") == false) {
                          AppLogger.Debug(string.Format("Invalid characters exist: {0}", str1));
                          continue;
                      }

                      if (str1.Length > 253) {
                          AppLogger.Debug(string.Format("Too long server name: {0}", str1));
                          continue;
                      }

                      resultlist.Add(str1);

                      if (resultlist.Count >= 10) {
                          AppLogger.Debug("10 server names has loaded.");
                          break;
                      }
                  }

                  string logbuf = "";
                  foreach (string str2 in resultlist) {
                      logbuf = logbuf + str2 + "\n";
                  }

                  AppLogger.Debug(string.Format("Loaded Server List: {0}", logbuf));
              }
              catch (Exception ex) {
                  AppLogger.Error("Exception: Load server name list", ex);
                  return null;
              }
              finally {
                  if (sr != null) {
                      sr.Close();
                      sr = null;
                  }
              }

              return resultlist.ToArray();
          }

          private void rbtUseStatic_CheckedChanged(object sender, EventArgs e)
          {
              updateControlStatus();
              this.isChanged = true;
          }
          /// <summary>
          /// These hold the address text shown when the selection last changed, with a separate
          /// pair for the back-end list and one value for the streaming list.
          /// </summary>
          string currentSelectionBES_IPFrom = "";
          string currentSelectionBES_IPTo = "";
          string currentSelectionBESS_IP = "";
          /// <summary>
          /// Each keystroke re-evaluates which of the Add and Update buttons may be used.
          /// </summary>
          private void tbxBESAddress_TextChanged(object sender, System.EventArgs e)
          {
              updateControlStatus();
          }


          /// <summary>
          /// Both Add buttons share this handler, and the sender picks the back-end or the
          /// streaming list.
          /// </summary>
          private void btnBESAdd_Click(object sender, System.EventArgs e)
          {
              WAPConfig.NetworkBEInfo.BES bes = new WAPConfig.NetworkBEInfo.BES();
              List<WAPConfig.NetworkBEInfo.BES> serverlist = null;
              ListBox lstStationBESList = null;
              string addrIPFrom = null;
              string addrIPTo = null;

              if (sender.Equals(btnBESAdd))
              {
                  lstStationBESList = lstBESList;
                  serverlist = _info.BesNames;
                  addrIPFrom = this.tbxBESAddress.Text;
                  addrIPTo = this.tbxBESAddressLastOctet.Text;
              }
              else
              {
                  lstStationBESList = lstBESSList;
                  serverlist = _info.SsNames;
                  addrIPFrom = this.tbxBESSAddress.Text;
                  addrIPTo = "";
              }

              if (Regex.IsMatch(addrIPFrom, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)"))
              {
                  if (addrIPTo.Length == 0) {
                      addrIPTo = addrIPFrom.Substring(addrIPFrom.LastIndexOf('.') + 1);
                  }
              }
              else
              {
                  addrIPTo = "";
              }

              bes.ServerIPFrom = addrIPFrom;
              bes.ServerIPTo = addrIPTo;

              serverlist.Add(bes);
              lstStationBESList.Items.Add(createBESListString(bes));
              // Selecting the new entry fires the selection handler, which loads it into the
              // address boxes.
              lstStationBESList.SelectedIndex = lstStationBESList.Items.Count - 1;

              this.isChanged = true;
          }

          /// <summary>
          /// Replaces the selected entry with a new object built from the address boxes. It relies
          /// on Update being enabled only while something is selected.
          /// </summary>
          private void btnBESUpdate_Click(object sender, System.EventArgs e)
          {
              WAPConfig.NetworkBEInfo.BES bes = new WAPConfig.NetworkBEInfo.BES();
              List<WAPConfig.NetworkBEInfo.BES> serverlist = null;
              ListBox lstStationBESList = null;
              string addrIPFrom = null;
              string addrIPTo = null;

              if (sender.Equals(btnBESUpdate))
              {
                  lstStationBESList = lstBESList;
                  serverlist = _info.BesNames;
                  addrIPFrom = this.tbxBESAddress.Text;
                  addrIPTo = this.tbxBESAddressLastOctet.Text;
              }
              else
              {
                  lstStationBESList = lstBESSList;
                  serverlist = _info.SsNames;
                  addrIPFrom = this.tbxBESSAddress.Text;
                  addrIPTo = "";
              }

              if (Regex.IsMatch(addrIPFrom, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)"))
              {
                  if (addrIPTo.Length == 0) {
                      addrIPTo = addrIPFrom.Substring(addrIPFrom.LastIndexOf('.') + 1);
                  }
              }
              else
              {
                  addrIPTo = "";
              }

              int index = lstStationBESList.SelectedIndex;
              bes.ServerIPFrom = addrIPFrom;
              bes.ServerIPTo = addrIPTo;
              serverlist[index] = bes;
              lstStationBESList.Items[index] = String.Format("Server{0}: {1}", index + 1, createBESListString(bes));

              this.isChanged = true;
          }

          /// <summary>
          /// The entry is not removed. It is replaced by an empty object and shown as "ServerN:",
          /// so the list length and the numbers of the other entries stay the same.
          /// </summary>
          private void btnBESDelete_Click(object sender, System.EventArgs e)
          {
              List<WAPConfig.NetworkBEInfo.BES> serverlist = null;
              ListBox lstStationBESList = null;

              if (sender.Equals(btnBESDelete))
              {
                  lstStationBESList = lstBESList;
                  serverlist = _info.BesNames;
              }
              else
              {
                  lstStationBESList = lstBESSList;
                  serverlist = _info.SsNames;
              }
              int index = lstStationBESList.SelectedIndex;
              WAPConfig.NetworkBEInfo.BES ret = new WAPConfig.NetworkBEInfo.BES();
              
              serverlist[index] = ret;
              lstStationBESList.Items[index] = String.Format("Server{0}:", index + 1);

              this.isChanged = true;
          }

          /// <summary>
          /// Swaps the selected entry with the one above it in both the data list and the display,
          /// and renumbers both. It relies on Up being enabled only for index 1 or higher. Moving
          /// the selection then fires the selection handler.
          /// </summary>
          private void btnBESMoveUp_Click(object sender, System.EventArgs e)
          {
              List<WAPConfig.NetworkBEInfo.BES> serverlist = null;
              ListBox lstStationBESList = null;

              if (sender.Equals(btnBESMoveUp))
              {
                  lstStationBESList = lstBESList;
                  serverlist = _info.BesNames;
              }
              else
              {
                  lstStationBESList = lstBESSList;
                  serverlist = _info.SsNames;
              }

              WAPConfig.NetworkBEInfo.BES before = null;
              int now = lstStationBESList.SelectedIndex;
              int next = (now - 1);

              before = serverlist[now];
              serverlist[now] = serverlist[next];
              serverlist[next] = before;

              lstStationBESList.Items[now] = String.Format("Server{0}: {1}", now + 1, createBESListString(serverlist[now]));
              lstStationBESList.Items[next] = String.Format("Server{0}: {1}", next + 1, createBESListString(serverlist[next]));

              lstStationBESList.SelectedIndex = next;

              this.isChanged = true;
          }

          /// <summary>
          /// Mirror of the move-up handler with the entry below. It relies on Down being disabled
          /// for the last entry.
          /// </summary>
          private void btnBESMoveDown_Click(object sender, System.EventArgs e)
          {
              List<WAPConfig.NetworkBEInfo.BES> serverlist = null;
              ListBox lstStationBESList = null;

              if (sender.Equals(btnBESMoveDown))
              {
                  lstStationBESList = lstBESList;
                  serverlist = _info.BesNames;
              }
              else
              {
                  lstStationBESList = lstBESSList;
                  serverlist = _info.SsNames;
              }
              WAPConfig.NetworkBEInfo.BES before = null;
              int now = lstStationBESList.SelectedIndex;
              int next = (now + 1);

              before = serverlist[now];
              serverlist[now] = serverlist[next];
              serverlist[next] = before;

              lstStationBESList.Items[now] = String.Format("Server{0}: {1}", now + 1, createBESListString(serverlist[now]));
              lstStationBESList.Items[next] = String.Format("Server{0}: {1}", next + 1, createBESListString(serverlist[next]));

              lstStationBESList.SelectedIndex = next;

              this.isChanged = true;
          }

          /// <summary>
          /// Loads the selected entry into the address boxes, or clears them when nothing is
          /// selected. The streaming list has no range-end box.
          /// </summary>
          private void lstBESList_SelectedIndexChanged(object sender, System.EventArgs e)
          {
              List<WAPConfig.NetworkBEInfo.BES> serverlist = null;
              ListBox lstserverlist = null;
              TextBox tbxBESAddress1 = null;
              TextBox tbxBESAddress2 = null;

              if (sender.Equals(lstBESList))
              {
                  lstserverlist = lstBESList;
                  serverlist = _info.BesNames;
                  tbxBESAddress1 = this.tbxBESAddress;
                  tbxBESAddress2 = this.tbxBESAddressLastOctet;
              }
              else
              {
                  lstserverlist = lstBESSList;
                  serverlist = _info.SsNames;
                  tbxBESAddress1 = this.tbxBESSAddress;
                  tbxBESAddress2 = null;
              }

              int index = lstserverlist.SelectedIndex;
              if (index >= 0)
              {
                  tbxBESAddress1.Text = serverlist[index].ServerIPFrom;
                  if (tbxBESAddress2 != null)
                  {
                      if (serverlist[index].ServerIPFrom.EndsWith("." + serverlist[index].ServerIPTo))
                      {
                          tbxBESAddress2.Text = serverlist[index].ServerIPTo;
                      }
                      else
                      {
                          tbxBESAddress2.Text = "";
                      }
                  }
              }
              else
              {
                  tbxBESAddress1.Text = "";
                  if (tbxBESAddress2 != null)
                  {
                      tbxBESAddress2.Text = "";
                  }
              }

              if (lstserverlist.Equals(this.lstBESList))
              {
                  currentSelectionBES_IPFrom = tbxBESAddress1.Text;
                  currentSelectionBES_IPTo = tbxBESAddress2.Text;
              }
              else
              {
                  currentSelectionBESS_IP = tbxBESAddress1.Text;
              }

              updateControlStatus();
          }

          private void groupBox3_Enter(object sender, EventArgs e)
          {

          }

          private void grpST3_Enter(object sender, EventArgs e)
          {

          }

          /// <summary>
          /// This overload only flags the change, without refreshing control states.
          /// </summary>
          private void SettingValue_Changed(object sender, KeyPressEventArgs e)
          {
              this.isChanged = true;
          }
          /// <summary>
          /// Validates the address box that raised the key event through the base-class check
          /// before flagging the change.
          /// </summary>
          private void IPTextSettingValue_Changed(object sender, KeyPressEventArgs e)
          {
              this.CheckIfValidIPAddresses(sender as IPAddressTextBox);
              this.isChanged = true;
          }
          private void IPTextSettingValue_Changed(object sender, KeyEventArgs e)
          {
              this.CheckIfValidIPAddresses(sender as IPAddressTextBox);
              this.isChanged = true;
          }

          private void groupBox1_Enter(object sender, EventArgs e)
          {

          }

          /// <summary>
          /// A checked Show box unmasks its password. The server checkbox controls the server
          /// password, and any other sender toggles the proxy password.
          /// </summary>
          private void ShowPasswordCheckedChanged(object sender, EventArgs e)
          {
              // 9.1
              CheckBox tmp = sender as CheckBox;
              if (sender == null) { return; }

              if (tmp.Equals(cbxShowServerPassword)) { tbxServerAuthPass.UseSystemPasswordChar = !tmp.Checked; return; }
              else { tbxProxyAuthPass.UseSystemPasswordChar = !tmp.Checked; return; }
          }

          /// <summary>
          /// The first double-click starts the timer. The counter resets on every tick (every 2000
          /// ms once started), so three double-clicks between ticks unlock the MTU group until the
          /// next refresh.
          /// </summary>
          private void frmNetworkBE_MouseDoubleClick(object sender, MouseEventArgs e)
          {
              if(tweekCounter++ == 0) timerTweek.Start();
              if(tweekCounter >= 3) grpMTUSize.Enabled = true;
          }

          private void timerTweek_Tick(object sender, EventArgs e)
          {
              tweekCounter = 0;
          }
          /// <summary>
          /// Flags the change without calling updateControlStatus. ApplySettingItems reads the
          /// selection directly.
          /// </summary>
          private void cmbMTUOption_SelectionChangeCommitted(object sender, EventArgs e)
          {
              isChanged = true;
          }

          /// <summary>
          /// FQDN and self-signed options are usable only while Verify is chosen. Choosing Disabled
          /// also lands here, because it unchecks Verify.
          /// </summary>
          private void rbtServerCertVerify_CheckedChanged(object sender, EventArgs e)
          {
              cbVerifyFqdn.Enabled = rbtServerCertVerify.Checked;
              cbRejectSelfSignedCert.Enabled = rbtServerCertVerify.Checked;
              SettingValue_Changed(sender, e);
          }

          /// <summary>
          /// Clears any change flag raised while the form was being set up and shown.
          /// </summary>
          private void frmNetworkBE_Load(object sender, EventArgs e)
          {
              isChanged = false;
          }
      }
  }
