/*
 * Tests the Network(Recorder), Recording and system panel pages against a controller filled from
 * XML by Ctrl. Most tests go through SelectAndApply: it shows the page, picks one combo index,
 * marks the page changed, applies, then closes and disposes it, and the test checks the config
 * object. Other tests call SetActualValue without showing the page, call Cancel to check what the
 * page shows again, or load a classification rule list through ReloadCFNRule.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The pages Network(Recorder), Recording and Allocation(Main Unit), behind the decryption:
    /// WAPCtrl's config objects come from plain XML and InitializeCounter = 0 keeps them.
    /// </summary>
    [Collection("WinForms")]
    public class RecorderRecordingMainUnitPageTests
    {

        /// <summary>
        /// Each test calls this for a new controller, so an edit made by one test never reaches
        /// another.
        /// </summary>
        private static WAPCtrl Ctrl()
        {
            // A RAM folder without settings files: the one Initialize creates the serializer and
            // loads nothing; the objects are then filled here and kept.
            WAPCtrl ctrl = TestSupport.EmptyCtrl("BWRBC000123");

            ctrl.basicInformationConfig = TestSupport.FromXml<BasicInformationConfig>("<BasicInformation><SerialNumber>BC000123</SerialNumber><Version>2040E0123</Version></BasicInformation>");
            // Login field 5 holds CAR7, which the SSID test expects in place of the vehicle ID
            // placeholder.
            ctrl.loginInfoConfig = TestSupport.FromXml<LoginInfoConfig>("<LoginInfo><Login ts=\"\"><Field id=\"5\">CAR7</Field></Login></LoginInfo>");
            ctrl.systemSettingsConfig = TestSupport.FromXml<SystemSettingsConfig>("<SystemSettings><CameraID>BC000123</CameraID><Indicator led=\"ON\" vibrator=\"OFF\" beep=\"\" default=\"LAST\"><VibratorIntervalWhileRecording>10</VibratorIntervalWhileRecording><IndicatorBrightness>LAST</IndicatorBrightness></Indicator></SystemSettings>");
            // AudioGain starts at MID; the Recording test picks combo index 2 and expects HIGH.
            ctrl.recordingSettingsConfig = TestSupport.FromXml<RecordingSettingsConfig>("<RecordingSettings><RecordingMode>Event</RecordingMode><RecContinueTime>CONTINUE</RecContinueTime><PreRec video=\"10\" audio=\"0\" /><PostRec video=\"0\" audio=\"0\" /><RecPressingTime button=\"ENABLE\" start=\"1\" stop=\"2\" /><RecButtonAutoDisable sw=\"OFF\" /><Classify default=\"\"><ClassifySwitch id=\"1\">A</ClassifySwitch><ClassifySwitch id=\"2\">B</ClassifySwitch><ClassifySwitch id=\"3\">C</ClassifySwitch></Classify><Mute button=\"ENABLE\" default=\"OFF\" /><StartRecording><PowerDisconnection>OFF</PowerDisconnection><SimulRec>CTB</SimulRec></StartRecording><AudioGain>MID</AudioGain><NoiseFilter><AudioWindFilter Cut-off-Frequency=\"300\">OFF</AudioWindFilter></NoiseFilter></RecordingSettings>");
            // Recording runs at 6144 bps with the proxy OFF; the pre-record test raises both
            // before calling SetActualValue.
            ctrl.streamSettingsConfig = TestSupport.FromXml<StreamSettingsConfig>("<StreamSettings><Aspect id=\"0\">0</Aspect><Recording id=\"0\" resolution=\"1280x720\" bps=\"6144\" fps=\"30\" audio-bps=\"128\" VideoEncoding=\"0\" FileFormat=\"0\" /><Proxy sw=\"OFF\" id=\"0\" resolution=\"\" bps=\"0\" fps=\"0\" audio-bps=\"0\" VideoEncoding=\"0\" FileFormat=\"0\" /></StreamSettings>");
            ctrl.networkSettingsConfig = TestSupport.FromXml<NetworkSettingsConfig>("<NetworkSettings><WlanModeSwitch ST3=\"DISABLE\" ST2=\"ENABLE\" ST1=\"ENABLE\" AP=\"ENABLE\" OFF=\"ENABLE\" default=\"LAST\" /><Wireless-LAN id=\"1\" mode=\"STATIC\"><Static><Addr><IP>192.168.0.10</IP><Mask>255.255.255.0</Mask><GW>192.168.0.1</GW></Addr></Static></Wireless-LAN></NetworkSettings>");
            // Station1 priority starts as ORDER, and combo index 1 is expected to store RANDOM.
            // Link2VPU has an empty SSID, which the SSID test fills in.
            ctrl.wirelessSettingsConfig = TestSupport.FromXml<WirelessSettingsConfig>("<WirelessSettings><Station1 priority=\"ORDER\"><Link2VPU><SSID /><Key /></Link2VPU><AP-Conf id=\"1\" sw=\"ON\"><Security>WPA2</Security><SSID>VPU</SSID><Key>secret12</Key><Index>1</Index></AP-Conf></Station1></WirelessSettings>");
            // LED3 carries green 15 and orange 5, which the redisplay test expects as the orange
            // and red thresholds.
            ctrl.deviceSettingsConfig = TestSupport.FromXml<DeviceSettingsConfig>("<DeviceSettings><ConfigurableButton><B-1>Classify1</B-1><B-2>Classify2</B-2><B-3>Classify3</B-3><B-4>LEDBrightness</B-4><B-5>Snapshot</B-5></ConfigurableButton><Bluetooth sw=\"OFF\"><DeviceName /></Bluetooth><Battery><LEDWarningLevel_LED1 green=\"85\" /><LEDWarningLevel_LED2 green=\"30\" /><LEDWarningLevel_LED3 green=\"15\" orange=\"5\" /><PowerSavingMode sw=\"OFF\" ledtime=\"10\" /></Battery></DeviceSettings><SystemSettings><VPUIntegration><ConnectionRoute>1</ConnectionRoute></VPUIntegration></SystemSettings>");
            ctrl.InitializeCounter = 0;
            return ctrl;
        }

        /// <summary>Shows the page, selects an item of one combo box, and applies.</summary>
        private static void SelectAndApply(SettingPanelBase page, string combo, int index)
        {
            // The page must be shown before its combo is looked up and set.
            page.Show();
            ((ComboBox)page.Controls.Find(combo, true).Single()).SelectedIndex = index;
            // A programmatic selection raises no SelectionChangeCommitted.
            page.IsChanged = true;
            // Apply runs before Close and Dispose, so the config is written while the page is
            // still live.
            page.Apply(false);
            page.Close();
            // Disposed here because the callers create the page inline without a using block.
            page.Dispose();
        }

        [Fact]
        public void NetworkRecorder_AppliesConnectionOrder()
        {
            WAPCtrl ctrl = Ctrl();
            SelectAndApply(new frmNetworkRecorder(ctrl), "cmbST1Priority", 1);
            // Index 1 of cmbST1Priority is stored as RANDOM.
            Assert.Equal("RANDOM", ctrl.wirelessSettingsConfig.WirelessSettings.Station1.priority);
        }

        [Fact]
        public void Recording_AppliesAudioGain()
        {
            WAPCtrl ctrl = Ctrl();
            SelectAndApply(new frmRecording(ctrl), "cmbAudioGain", 2);
            Assert.Equal("HIGH", ctrl.recordingSettingsConfig.RecordingSettings.AudioGain);
        }

        [Fact]
        public void SystemPanel_AppliesCustomButton()
        {
            WAPCtrl ctrl = Ctrl();
            // Index 2 of button 4 (FUNC1) is Snapshot.
            SelectAndApply(new frmSystemPanel(ctrl), "cmbButton4", 2);
            Assert.Equal("Snapshot", ctrl.deviceSettingsConfig.DeviceSettings.ConfigurableButton.B4);
        }

        [Fact]
        public void SystemPanel_UDEModeMovesWiFiInitialStateToStation3()
        {
            WAPCtrl ctrl = Ctrl();
            // The initial state starts as ST2 so that the move to ST3 can be told apart.
            ctrl.networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "ST2";
            frmSystemPanel page = new frmSystemPanel(ctrl);
            page.Show();
            // frmMain passes its system mode index + 1: 2 is the UDE system, which uses Station Mode3.
            page.updateUEMSVersionToControl(2);
            page.Apply(false);
            page.Close();
            page.Dispose();
            // ST3 is stored even though the test set nothing on a control, so
            // updateUEMSVersionToControl(2) plus Apply alone decide it.
            Assert.Equal("ST3", ctrl.networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue);
        }

        [Fact]
        public void SystemPanel_RedisplayShowsStoredBatteryThresholds()
        {
            frmSystemPanel page = new frmSystemPanel(Ctrl());
            page.Show();
            ComboBox orange = (ComboBox)page.Controls.Find("cmbBatteryThOrange", true).Single();
            ComboBox red = (ComboBox)page.Controls.Find("cmbBatteryThRed", true).Single();
            // Both combos are set to values other than the stored ones before Cancel.
            orange.SelectedItem = "50";
            red.SelectedItem = "20";
            // Discarding the edits shows the stored orange 15 and red 5 again.
            page.Cancel(false);
            Assert.Equal("15", orange.SelectedItem);
            Assert.Equal("5", red.SelectedItem);
            page.Close();
            page.Dispose();
        }

        [Fact]
        public void NetworkRecorder_SetActualValue_FillsVehicleIDIntoSSID()
        {
            WAPCtrl ctrl = Ctrl();
            ctrl.wirelessSettingsConfig.WirelessSettings.Station1.Link2VPU.SSID = "VPU-[#VEHICLEID]";
            // SetActualValue runs without showing the page: "VPU-[#VEHICLEID]" in Link2VPU with
            // field 5 = CAR7 becomes "VPU-CAR7" in the first AP-Conf entry.
            new frmNetworkRecorder(ctrl).SetActualValue();
            // Login field 5 holds the vehicle ID.
            Assert.Equal("VPU-CAR7", ctrl.wirelessSettingsConfig.WirelessSettings.Station1.APConf[0].SSID);
        }

        [Fact]
        public void Recording_SetActualValue_CutsPreRecToBitrateMaximum()
        {
            WAPCtrl ctrl = Ctrl();
            // 8 Mbps with a proxy stream leaves room for 60 s of pre-record.
            ctrl.streamSettingsConfig.StreamSettings.Recording[0].bps = 8192;
            ctrl.streamSettingsConfig.StreamSettings.Proxy[0].sw = "ON";
            ctrl.recordingSettingsConfig.RecordingSettings.PreRec.video = 120;
            ctrl.recordingSettingsConfig.RecordingSettings.PreRec.audio = 90;
            // Video 120 and audio 90 both exceed the 60 s limit, so both are cut to 60.
            new frmRecording(ctrl).SetActualValue();
            Assert.Equal(60, ctrl.recordingSettingsConfig.RecordingSettings.PreRec.video);
            Assert.Equal(60, ctrl.recordingSettingsConfig.RecordingSettings.PreRec.audio);
        }

        [Fact]
        public void Recording_ListsReloadedCFNRule()
        {
            // A rule list file whose Hash is the MD5 of its HashBlock, as the serializer checks it.
            CFNRule rule = new CFNRule { HashBlock = new[] { new Info { clsname = "Traffic" } } };
            XmlSerializer serializer = new XmlSerializer(typeof(CFNRule));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to the empty namespace drops the xsi and xsd declarations
            // from the root element, so the hashed text and the written file serialize alike.
            ns.Add(string.Empty, string.Empty);
            // A plain StringWriter reports UTF-16, which the XML declaration would then name;
            // Utf8Writer makes it say utf-8, like the file.
            StringWriter text = new Utf8Writer();
            serializer.Serialize(text, rule, ns);
            string xml = text.ToString();
            int start = xml.IndexOf("<HashBlock>");
            // Adding the 11-character length of "<HashBlock>" to the index of "</HashBlock>" ends
            // the span just before the closing tag's final '>'.
            int end = xml.IndexOf("</HashBlock>") + "<HashBlock>".Length;
            // Each hash byte becomes two lowercase hex digits, giving 32 characters.
            rule.Hash = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(xml.Substring(start, end - start))).Select(b => b.ToString("x2")));
            string file = Path.Combine(Path.GetTempPath(), "RecorderRecordingMainUnitPageTests", Guid.NewGuid().ToString("N") + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // UTF8Encoding(false) writes no byte order mark.
            using (StreamWriter w = new StreamWriter(file, false, new UTF8Encoding(false)))
            {
                // Serialized again now that Hash is set; the HashBlock content is the same as in
                // the hashed text.
                serializer.Serialize(w, rule, ns);
            }

            WAPCtrl ctrl = Ctrl();
            try
            {
                // The out value is discarded; only the success of the reload is checked.
                Assert.True(ctrl.ReloadCFNRule(file, out _));
                frmRecording page = new frmRecording(ctrl);
                page.Show();
                ListBox tags = (ListBox)page.Controls.Find("lbxClassifyList", true).Single();
                // The list shows the clsname of each Info in HashBlock, here only "Traffic".
                Assert.Equal(new object[] { "Traffic" }, tags.Items.Cast<object>().ToArray());
                page.Close();
                page.Dispose();
            }
            finally
            {
                // Runs in finally so the rule is deleted even when an assertion fails.
                ctrl.DeleteCFNRule();
            }
        }

        /// <summary>
        /// Used only to make the serialized string carry a utf-8 declaration.
        /// </summary>
        private class Utf8Writer : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
