/*
 * Base form for settings panels that keeps an unsaved-change flag and runs a fixed confirm, write
 * and notify sequence, which subclasses shape by overriding the virtual hooks DisplayInfo,
 * ConfirmBeforeApplyChanges, ApplySettingItems and ConfirmSaveSetting. It also has helpers that
 * move access-point connection settings between an APConnectionInfo and controls the caller passes
 * in. SetToAPNetwork fills the controls and pads the AP list, and GetFromAPNetwork reads the
 * network part back. The property and move helpers edit one list entry and keep the matching
 * ListBox row in step. ReplaceTextBoxString keeps each text box's last valid text in currentValue
 * so invalid input can be rolled back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using Lorvolin.PRIVATRA.ICV.COMMON;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// 設定パネルベースクラス
    /// </summary>
    public partial class SettingPanelBase : Form
    {
        /// <summary>
        /// 変更されているのか
        /// </summary>
        protected bool isChanged = false;
        /// <summary>
        /// Exposes the same flag that Apply, Cancel and the AP helpers read and write, so callers
        /// can mark or clear it directly.
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged; }
            set { isChanged = value; }
        }
        /// <summary>
        /// パネル名
        /// </summary>
        private string panelName;
        public string PanelName
        {
            get { return panelName; }
            set
            {
                // A null value is stored as an empty string, so PanelName never returns null.
                panelName = ((value == null) ? "" : value);
            }
        }

        /// <summary>
        /// 対象コントロールタグ
        /// </summary>
        private Dictionary<object, string> currentValue = new Dictionary<object, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected SettingPanelBase()
        {
            PanelName = "";
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="panelname">Panel name</param>
        protected SettingPanelBase(string panelname)
        {
            PanelName = panelname;
        }

        #region 基本操作
        /// <summary>
        /// 情報を表示します。
        /// </summary>
        public virtual void DisplayInfo()
        {
        }

        /// <summary>
        /// 設定項目を適用します。0 は成功です。
        /// </summary>
        protected virtual WAPErrorID ApplySettingItems()
        {
            // The default reports success (0), so on a subclass that does not override this, Apply
            // clears the flag and sets the send flag without writing anything.
            return 0;
        }

        /// <summary>
        /// 適用前に確認します。
        /// </summary>
        protected virtual bool ConfirmBeforeApplyChanges()
        {
            // The default lets every apply go ahead.
            return true;
        }

        /// <summary>
        /// 情報を適用します。
        /// </summary>
        public virtual void Apply(bool needNotification)
        {
            // Steps run in this order: confirm, write, clear the flag, notify, then request
            // sending. Any failure returns early with isChanged still true, so the user can retry.
            if (isChanged)
            {
                if (!ConfirmBeforeApplyChanges())
                {
                    if (needNotification)
                    {
                        MessageBox.Show("Error at status check before applying.",
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    return;
                }

                // Any nonzero WAPErrorID counts as a failed write.
                if (ApplySettingItems() != 0)
                {
                    if (needNotification)
                    {
                        MessageBox.Show("Failed to write a configuration file.",
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    return;
                }

                // The flag is cleared only after both the check and the write have succeeded.
                isChanged = false;

                if (needNotification)
                {
                    MessageBox.Show("Changes successfully applied.",
                                    "Information",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }

                // Set on the shared data container only after a successful write. It is never set
                // on the failure paths or when nothing changed.
                StealthApplication.GetDataContainer().SendConfigFileToBWC = true;
            }
            else
            {
                // With no pending change, nothing is confirmed or written, and the send flag is
                // left untouched.
                if (needNotification)
                {
                    MessageBox.Show("Not processed because there is no change to apply.",
                                    "Information",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// キャンセルします。
        /// </summary>
        /// <param name="confirm">キャンセルする前に確認する。</param>
        public virtual void Cancel(bool confirm)
        {
            // With confirm false, changes are discarded unconditionally. With confirm true,
            // ConfirmDiscardChanges refuses, with a message, when nothing has changed. DisplayInfo
            // reloads the shown values before the flag is cleared.
            if (!confirm || ConfirmDiscardChanges())
            {
                DisplayInfo();
                isChanged = false;
            }

            return;
        }


        /// <summary>
        /// アプリケーション終了前、保存を確認します。
        /// </summary>
        public virtual void SaveSettingBeforeClose()
        {
            if (ConfirmSaveSetting())
            {
                // Forces the flag on so Apply passes its isChanged check even when an override of
                // ConfirmSaveSetting returned true without a change. Passing false suppresses all
                // message boxes during close.
                isChanged = true;
                Apply(false);
            }
            else
            {
                // Declining to save reverts the display to the stored values and drops the pending
                // change.
                DisplayInfo();
                isChanged = false;
            }
        }

        /// <summary>
        /// アプリケーション終了するとき、設定を保存するか判定します。
        /// </summary>
        /// <returns>判定結果</returns>
        protected virtual bool ConfirmSaveSetting()
        {
            // The base version saves exactly when something changed. Overrides may ask the user
            // instead.
            if (!isChanged)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 変更は破棄するかどうか判定します。
        /// </summary>
        /// <returns>判定結果</returns>
        bool ConfirmDiscardChanges()
        {
            // The message box is shown only when there is nothing to discard. Returning false then
            // stops Cancel from reloading.
            if (!isChanged)
            {
                MessageBox.Show("No change to discard.", "Information",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        #endregion // 基本操作

        #region コンポネット世話
        /// <summary>
        /// IPネットワーク設定(WAPConfigのIPConf)を画面に表示する。
        /// </summary>
        /// <param name="apConnect">IPネットワーク設定</param>
        protected void SetToAPNetwork(APConnectionInfo apConnect,
                                      ComboBox cb,
                                      ListBox lst,
                                      RadioButton rbtDHCP, RadioButton rbtSttc,
                                      IPAddressTextBox tbxIP,
                                      IPAddressTextBox tbxSN,
                                      IPAddressTextBox tbxGW,
                                      int numOfList)
        {
            // The IP text boxes are filled even in DHCP mode. UpdateControlsForIPAddressAssigning
            // empties them whenever DHCP is checked.
            if (apConnect.Nwconf.IsUseDHCP)
            {
                rbtDHCP.Checked = true;
            }
            else
            {
                rbtSttc.Checked = true;
            }
            tbxIP.Text = apConnect.Nwconf.IpAddress;
            tbxSN.Text = apConnect.Nwconf.SubnetMask;
            tbxGW.Text = apConnect.Nwconf.DefaultGW;

            // Combo index 1 stands for Random and any other value shows as 0. GetFromAPNetwork
            // reads it back the same way.
            if (apConnect.Priority == WLANConnectionOrder.Random)
            {
                cb.SelectedIndex = 1;
            }
            else
            {
                cb.SelectedIndex = 0;
            }

            // Sorts the caller's list in place by ascending ID, so list position follows ID order
            // before padding.
            apConnect.Apconf.Sort((APConf a, APConf b) => { return a.ID - b.ID; });

            // Pads the caller's list up to numOfList with disabled placeholder entries whose IDs
            // continue from Count+1. For example, 2 entries with numOfList 4 gains IDs 3 and 4. If
            // Count is already numOfList or more, nothing is added and only the first numOfList
            // entries are listed.
            for (int i = apConnect.Apconf.Count; i < numOfList; ++i)
            {
                var tmp = new APConf();
                tmp.ID = i + 1;
                tmp.Sw = false;
                tmp.SSID = "";
                tmp.Security = BWCWLANEncryptionType.NONE;
                tmp.Key = "";
                tmp.Index = 1;

                apConnect.Apconf.Add(tmp);
            }

            // Rebuilt so that row i shows Apconf[i]. APPropertyControl, APMoveUp and APMoveDown
            // index both with the same SelectedIndex.
            lst.Items.Clear();
            for (int i = 0; i < numOfList; ++i)
            {
                lst.Items.Add(createAPListString(apConnect.Apconf[i],
                                                  apConnect.VehicleID));
            }
        }

        /// <summary>
        /// アクセスポインタ一行の内容、作成します。
        /// </summary>
        /// <param name="conf">アクセスポインタの要素</param>
        /// <param name="vid">車両ID</param>
        /// <returns>入力した要素と車両IDから作成した一行の文字列</returns>
        protected string createAPListString(APConf conf, string vid)
        {
            // Example: ID 2, Sw false, SSID "net-[#VEHICLEID]" and vid "V7" give "AP2(Disable) :
            // net-V7". An empty SSID leaves just "AP2 : ", and a null conf gives "".
            string str = "";

            if (conf == null)
            {
                return "";
            }

            str = "AP" + conf.ID.ToString();
            if (!conf.Sw)
            {
                str += "(Disable)";
            }
            str += " : ";

            if (!String.IsNullOrEmpty(conf.SSID))
            {
                str += conf.SSID.Replace("[#VEHICLEID]", vid);
            }

            return str;
        }

        protected bool CheckIfValidIPAddresses(params IPAddressTextBox[] iptbs)
        {
            // Checks boxes in argument order and stops at the first one that fails. With no boxes
            // passed, the result is true.
            bool ret = true;
            foreach (var iptb in iptbs)
            {
                ret = ret && iptb.CheckIPTextField();
                if (!ret)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 画面の設定をネットワーク設定に入れる。
        /// </summary>
        /// <param name="apConnect">ネットワーク設定</param>
        protected void GetFromAPNetwork(ref APConnectionInfo apConnect,
                                        ComboBox cb, ListBox lst,
                                        RadioButton rbtDHCP, RadioButton rbtSttc,
                                        IPAddressTextBox tbxIP, IPAddressTextBox tbxSN, IPAddressTextBox tbxGW)
        {
            // All three boxes must pass before any address is copied. If any fails, DHCP is forced
            // on and the earlier addresses stay in Nwconf. The Apconf list is not read here,
            // because the list helpers edit apConnect.Apconf directly.
            if (CheckIfValidIPAddresses(tbxIP, tbxSN, tbxGW))
            {
                apConnect.Nwconf.IsUseDHCP = rbtDHCP.Checked;
                apConnect.Nwconf.IpAddress = tbxIP.Text;
                apConnect.Nwconf.SubnetMask = tbxSN.Text;
                apConnect.Nwconf.DefaultGW = tbxGW.Text;
            }
            else // fallback in case of invalid IP configuration
            {
                apConnect.Nwconf.IsUseDHCP = true;
            }
            // Mirrors SetToAPNetwork: index 1 maps to Random and anything else to Order, so any
            // other stored priority comes back as Order.
            apConnect.Priority = (cb.SelectedIndex == 1
                                 ? WLANConnectionOrder.Random
                                 : WLANConnectionOrder.Order);
        }

        /// <summary>
        /// IPネットワークを複製、作成します。
        /// </summary>
        /// <param name="apinfo_s">複製元</param>
        /// <param name="apinfo_d">複製先</param>
        protected void APPropertyCopy(APConnectionInfo apinfo_s, ref APConnectionInfo apinfo_d)
        {
            // ToList gives the destination its own list, so reordering one list leaves the other's
            // order alone. The APConf objects themselves are shared references, so an ID or field
            // change made through one list shows in the other. The Nwconf fields are copied one by
            // one into the destination's existing Nwconf object.
            apinfo_d.Apconf = apinfo_s.Apconf.ToList();
            apinfo_d.Nwconf.DefaultGW = apinfo_s.Nwconf.DefaultGW;
            apinfo_d.Nwconf.IpAddress = apinfo_s.Nwconf.IpAddress;
            apinfo_d.Nwconf.IsUseDHCP = apinfo_s.Nwconf.IsUseDHCP;
            apinfo_d.Nwconf.SubnetMask = apinfo_s.Nwconf.SubnetMask;
            apinfo_d.Priority = apinfo_s.Priority;
            apinfo_d.VehicleID = apinfo_s.VehicleID;
        }

        /// <summary>
        /// IPネットワーク設定を一行を変更、リストを更新します。
        /// </summary>
        /// <param name="apinfo">IPネットワーク設定</param>
        /// <param name="lst">リスト</param>
        protected void APPropertyControl(APConnectionInfo apinfo, ListBox lst)
        {
            frmAccessPointDialog dlg = null;
            try
            {
                // A SelectedIndex of -1 makes the Apconf indexer throw, and the empty catch
                // swallows it. UpdateControlsForAPSettings enables the property button only when a
                // row is selected.
                dlg = new frmAccessPointDialog();
                int idx = lst.SelectedIndex;
                dlg.SetAPConf(apinfo.Apconf[idx], apinfo.VehicleID);
                dlg.ShowDialog();
                // Only a change made in the dialog marks the panel dirty, replaces the entry and
                // refreshes its row.
                if (dlg.IsChanged)
                {
                    isChanged = true;

                    apinfo.Apconf[idx] = dlg.GetAPConf();
                    lst.Items[idx] = createAPListString(apinfo.Apconf[idx], apinfo.VehicleID);
                }
                // Disposed and nulled here on the normal path, so the finally block disposes the
                // dialog only when an exception skipped this line.
                dlg.Dispose();
                dlg = null;
            }
            catch
            {

            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Dispose();
                    dlg = null;
                }
            }
        }
        /// <summary>
        /// IPネットワーク設定を一行を上げ、リストを更新します。
        /// </summary>
        /// <param name="apinfo">IPネットワーク設定</param>
        /// <param name="lst">リスト</param>
        protected void APMoveUp(APConnectionInfo apinfo, ListBox lst)
        {
            // Swaps the selected entry with the one above it and also swaps their IDs, so each ID
            // stays equal to its position plus one. For example, idx 2 holding ID 3 moves to idx 1
            // and becomes ID 2, while the former ID 2 entry becomes ID 3. This needs idx of at
            // least 1 and does not set isChanged.
            int idx = lst.SelectedIndex;
            APConf tmp = apinfo.Apconf[idx];
            apinfo.Apconf[idx] = apinfo.Apconf[idx - 1];
            apinfo.Apconf[idx].ID += 1;

            apinfo.Apconf[idx - 1] = tmp;
            apinfo.Apconf[idx - 1].ID -= 1;

            lst.Items[idx - 1] = createAPListString(apinfo.Apconf[idx - 1], apinfo.VehicleID);
            lst.Items[idx] = createAPListString(apinfo.Apconf[idx], apinfo.VehicleID);
            // Moves the selection with the entry, which changes SelectedIndex and so lets the
            // caller refresh the button states.
            lst.SelectedIndex -= 1;
        }
        /// <summary>
        /// IPネットワーク設定を一行を下がり、リストを更新します。
        /// </summary>
        /// <param name="apinfo">IPネットワーク設定</param>
        /// <param name="lst">リスト</param>
        protected void APMoveDown(APConnectionInfo apinfo, ListBox lst)
        {
            // Mirror of APMoveUp: the entry below moves up and its ID drops by one, while the
            // selected entry's ID rises. This needs idx + 1 to be a valid index.
            int idx = lst.SelectedIndex;
            APConf tmp = apinfo.Apconf[idx];
            apinfo.Apconf[idx] = apinfo.Apconf[idx + 1];
            apinfo.Apconf[idx].ID -= 1;

            apinfo.Apconf[idx + 1] = tmp;
            apinfo.Apconf[idx + 1].ID += 1;

            lst.Items[idx] = createAPListString(apinfo.Apconf[idx], apinfo.VehicleID);
            lst.Items[idx + 1] = createAPListString(apinfo.Apconf[idx + 1], apinfo.VehicleID);
            lst.SelectedIndex += 1;
        }

        /// <summary>
        /// IPネットワーク設定画面のボタンを更新します。
        /// </summary>
        /// <param name="maxList">リストの一行数</param>
        /// <param name="cb">コンボボックス</param>
        /// <param name="lst">リスト</param>
        /// <param name="btnProperty">プロパティボタン</param>
        /// <param name="btnUp">上がるボタン</param>
        /// <param name="btnDn">下がるボタン</param>
        /// <param name="rbtDHCP">DHCPラジオボタン</param>
        /// <param name="rbtSttc">Staticラジオボタン</param>
        /// <param name="tbxIP">IPアドレスボックス</param>
        /// <param name="tbxSN">サブネットボックス</param>
        /// <param name="tbxGW">ゲートボックス</param>
        protected void UpdateControlsForAPSettings(int maxList, ComboBox cb, ListBox lst, Button btnProperty, Button btnUp, Button btnDn, RadioButton rbtDHCP, RadioButton rbtSttc, IPAddressTextBox tbxIP, IPAddressTextBox tbxSN, IPAddressTextBox tbxGW)
        {
            // Example with maxList 4: Up is enabled for rows 1 to 3, Down for rows 0 to 2, and
            // Property for any selected row. Nothing is enabled when SelectedIndex is -1.
            btnProperty.Enabled = (lst.SelectedIndex >= 0);

            btnUp.Enabled = ((0 < lst.SelectedIndex) && (lst.SelectedIndex < maxList));

            btnDn.Enabled = ((0 <= lst.SelectedIndex) && (lst.SelectedIndex < maxList - 1));

            UpdateControlsForIPAddressAssigning(rbtDHCP, rbtSttc, tbxIP, tbxSN, tbxGW);
        }

        protected void UpdateControlsForIPAddressAssigning(RadioButton rbtDHCP, RadioButton rbtSttc, IPAddressTextBox tbxIP, IPAddressTextBox tbxSN, IPAddressTextBox tbxGW)
        {
            //IPアドレス設定部分
            tbxIP.ReadOnly = (!rbtSttc.Checked);
            tbxSN.ReadOnly = (!rbtSttc.Checked);
            tbxGW.ReadOnly = (!rbtSttc.Checked);

            // The address boxes are editable and enabled only while Static is checked.
            tbxIP.Enabled = rbtSttc.Checked;
            tbxSN.Enabled = rbtSttc.Checked;
            tbxGW.Enabled = rbtSttc.Checked;
            // Switching to DHCP discards the typed addresses. If GetFromAPNetwork runs afterwards,
            // it sees empty boxes.
            if (rbtDHCP.Checked)
            {
                tbxIP.Text = "";
                tbxSN.Text = "";
                tbxGW.Text = "";
            }
        }

        /// <summary>
        /// 右側キーを入りました。最新の変更を復元します。
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <returns>変更した内容は適正かどうか</returns>
        protected bool ReplaceTextBoxString(object sender, bool checkNetworkIDChars)
        {
            // The whole text is rechecked on every call. One disallowed character fails it, either
            // by UtilFunc.IsValidCharacter or, when checkNetworkIDChars is set, by membership in
            // forbiddenCharsForNetworkID.
            bool pass = true;
            TextBox txbItem = (sender as TextBox);

            if (txbItem == null)
            {
                // Senders that are not TextBoxes count as valid and are not tracked.
                return true;
            }

            string checkChars = (checkNetworkIDChars ? UtilFunc.forbiddenCharsForNetworkID : "");

            string str = txbItem.Text;
            for (int i = 0; i < str.Length; ++i)
            {
                char c = str[i];
                
                if (!(UtilFunc.IsValidCharacter(c, false)) ||
                    ((checkChars.Length > 0) && (checkChars.Contains(c))))
                {
                    pass = false;
                }
            }

            if (pass)
            {
                // Keyed by the control object, so each text box remembers its own last valid text.
                currentValue[sender] = txbItem.Text;
            }
            else
            {
                // On failure the whole text is rolled back to the last valid value, or emptied if
                // this box never held valid text.
                txbItem.Text = (currentValue.ContainsKey(sender) ? currentValue[sender] : "");
            }

            return pass;
        }
        #endregion
    }
}
