/*
 * Tests that three settings pages show what WAPCtrl's config objects hold and write edits back
 * into them when applied. Each test builds a fresh controller with NewCtrl and shows a page bound
 * to it. It changes controls looked up by name through Find, calls Apply(false), closes the page
 * and then checks the config object. Renaming a designer control breaks these lookups. The
 * WinForms collection keeps these tests from running in parallel with the other form tests.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The Authentication, Camera and Network(Smartphone) pages, behind the decryption: WAPCtrl's
    /// config objects come from plain XML and InitializeCounter 0 keeps them.
    /// </summary>
    [Collection("WinForms")]
    public class AuthenticationCameraSmartphonePageTests
    {

        /// <summary>
        /// Runs Initialize once on an empty camera folder (which gives WAPCtrl its serializer), then
        /// fills the config objects the three pages read.
        /// </summary>
        static WAPCtrl NewCtrl()
        {
            // The config objects assigned below replace whatever the controller returned by
            // TestSupport.EmptyCtrl held for the three pages.
            WAPCtrl ctrl = TestSupport.EmptyCtrl();

            ctrl.basicInformationConfig = TestSupport.FromXml<BasicInformationConfig>("<BasicInformation><SerialNumber>0001</SerialNumber><Version>2034.01</Version></BasicInformation>");
            ctrl.systemSettingsConfig = TestSupport.FromXml<SystemSettingsConfig>("<SystemSettings><CameraID>CAM1</CameraID></SystemSettings>");
            ctrl.recordingSettingsConfig = TestSupport.FromXml<RecordingSettingsConfig>("");
            // The network user starts as olduser with BE-AuthMode OFF, so the Authentication test
            // can first see olduser shown and then see both values changed by Apply.
            ctrl.loginInfoAdminConfig = TestSupport.FromXml<LoginInfoAdminConfig>(
                "<LoginInfo><Login><Administrator><Admin><O-ID>admin</O-ID></Admin></Administrator><Admin-Password>Pass1234</Admin-Password>"
                + "<BE-ID>olduser</BE-ID><BE-Password>Oldpass12</BE-Password><BE-AuthMode>OFF</BE-AuthMode></Login></LoginInfo>");
            // Channel 2 carries only AGC and no DayNight, yet the Camera test expects AUTO in both
            // CH entries after Apply, so CH[1] must exist here.
            ctrl.cameraSettingsConfig = TestSupport.FromXml<CameraSettingsConfig>(
                "<CameraSettings><CH id=\"1\"><AGC>LOW</AGC><BlackStretch>OFF</BlackStretch><DayNight>OFF</DayNight><Sharpness>5</Sharpness><Brightness>5</Brightness><ImageStabilization>ON</ImageStabilization></CH>"
                + "<CH id=\"2\"><AGC>LOW</AGC></CH></CameraSettings>");
            // AP-LAN is STATIC with a single static address, which the Smartphone test expects to
            // stay shown and stored after the DHCP combo is changed.
            ctrl.networkSettingsConfig = TestSupport.FromXml<NetworkSettingsConfig>(
                "<NetworkSettings><WlanModeSwitch AP=\"ENABLE\" default=\"AP\" /><AP-LAN mode=\"STATIC\"><DHCP selected=\"1\"><Addr id=\"1\" /><Addr id=\"2\" /><Addr id=\"3\" /><Addr id=\"4\" /></DHCP>"
                + "<Static><Addr><IP>192.168.0.1</IP><Mask>255.255.255.0</Mask><GW>192.168.0.254</GW></Addr></Static></AP-LAN></NetworkSettings>");
            // ch157 is the one 5 GHz channel set OFF, so the test can tell that checking it in the
            // list reaches the config.
            ctrl.wirelessSettingsConfig = TestSupport.FromXml<WirelessSettingsConfig>(
                "<WirelessSettings><AP sw=\"ON\"><Protocol>WPA2</Protocol><SSID>bwc</SSID><PSK>key12345</PSK><Band>1</Band>"
                + "<ChanList24 ch1=\"ON\" ch2=\"ON\" ch3=\"ON\" ch4=\"ON\" ch5=\"ON\" ch6=\"ON\" ch7=\"ON\" ch8=\"ON\" ch9=\"ON\" ch10=\"ON\" ch11=\"ON\" />"
                + "<ChanList50 ch149=\"ON\" ch153=\"ON\" ch157=\"OFF\" ch161=\"ON\" ch165=\"ON\" /><BroadcastSSID>1</BroadcastSSID></AP></WirelessSettings>");
            return ctrl;
        }

        static T Find<T>(Form page, string name) where T : Control
        {
            // Find searches nested containers too; indexing [0] throws when no control has the
            // name, and the cast throws when the control has another type.
            return (T)page.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Authentication_AppliesNetworkAccessor()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmAdministrator page = new frmAdministrator(ctrl, null))
            {
                // The page is shown before any control is read, and the first assertion relies on
                // its fields already holding the login values.
                page.Show();
                Assert.Equal("olduser", Find<TextBox>(page, "tbxNetworkID").Text);
                // Checking this box is what the final assertion reads back as BEAuthMode "ON".
                Find<CheckBox>(page, "cbxBEAuthMode").Checked = true;
                Find<TextBox>(page, "tbxNetworkID").Text = "netuser";
                page.Apply(false);
                page.Close();
            }
            // These assertions run after the page is closed and disposed, so the values must
            // already be in ctrl when Apply returns.
            Assert.Equal("netuser", ctrl.loginInfoAdminConfig.LoginInfo.Login.BEID);
            Assert.Equal("ON", ctrl.loginInfoAdminConfig.LoginInfo.Login.BEAuthMode);
        }

        [Fact]
        public void Camera_AppliesDayNightMode()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmCamera page = new frmCamera(ctrl))
            {
                page.Show();
                Find<RadioButton>(page, "rbtDayNightAuto").Checked = true;
                page.Apply(false);
                page.Close();
            }
            Assert.Equal("AUTO", ctrl.cameraSettingsConfig.CameraSettings.CH[0].DayNight);
            Assert.Equal("AUTO", ctrl.cameraSettingsConfig.CameraSettings.CH[1].DayNight);
        }

        [Fact]
        public void NetworkSmartphone_AppliesFiveGHzChannel()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmNetworkSP page = new frmNetworkSP(ctrl, null))
            {
                page.Show();
                CheckedListBox channels = Find<CheckedListBox>(page, "clbChannels50");
                // Asserting OFF first means the ON read at the end can only come from this edit.
                Assert.False(channels.GetItemChecked(channels.Items.IndexOf("ch157")));
                channels.SetItemChecked(channels.Items.IndexOf("ch157"), true);
                page.Apply(false);
                // Without the wireless settings the page holds no info, and a new address source
                // chosen in the combo leaves the shown addresses as they are.
                WirelessSettingsConfig wireless = ctrl.wirelessSettingsConfig;
                ctrl.wirelessSettingsConfig = null;
                page.DisplayInfo();
                ComboBox source = Find<ComboBox>(page, "cmbAPDHCP");
                source.SelectedIndex = 0;
                // Setting SelectedIndex in code raises no SelectionChangeCommitted, so the
                // protected OnSelectionChangeCommitted is invoked through reflection to run the
                // page's handler as a user choice would.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(source, new object[] { EventArgs.Empty });
                Assert.Equal("192.168.0.1", Find<Control>(page, "tbxAPIPAddress").Text);
                // The wireless settings are put back before Close and before the final assertion,
                // which reads them.
                ctrl.wirelessSettingsConfig = wireless;
                page.Close();
            }
            Assert.Equal("ON", ctrl.wirelessSettingsConfig.WirelessSettings.AP.ChanList50.ch157);
            Assert.Equal("192.168.0.1", ctrl.networkSettingsConfig.NetworkSettings.APLAN.Static.Addr.IP);
        }
    }
}
