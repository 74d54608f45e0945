/*
 * Tests the Device and stream Allocation pages without a real camera. Each test builds a WAPCtrl
 * whose config objects are deserialized from XML literals. It wraps a page around that WAPCtrl and
 * an unconstructed frmMain that holds only a System Mode combo. It then changes the page's
 * controls and calls Apply or SetActualValue. The pages write into the same config objects they
 * read, so the assertions after each using block read the results straight from the WAPCtrl.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The Device and Allocation(Video/Audio) pages, behind the decryption: WAPCtrl's config
    /// objects come from plain XML and InitializeCounter 0 keeps them.
    /// </summary>
    [Collection("WinForms")]
    public class DeviceStreamPageTests
    {

        /// <summary>
        /// Runs Initialize once on an empty camera folder (which gives WAPCtrl its serializer),
        /// then keeps what the test puts in.
        /// </summary>
        static WAPCtrl NewCtrl()
        {
            WAPCtrl ctrl = TestSupport.EmptyCtrl();
            // Both page builders start from this basic information.
            ctrl.basicInformationConfig = TestSupport.FromXml<BasicInformationConfig>("<BasicInformation><SerialNumber>SN0001</SerialNumber><Version>2034.01</Version></BasicInformation>");
            return ctrl;
        }

        /// <summary>
        /// The pages only ask frmMain for its System Mode combo (0 = UEMS, 1 = UDE).
        /// </summary>
        static frmMain NewMain(int systemMode)
        {
            // GetUninitializedObject skips frmMain's constructor, so no designer code runs and no
            // window is made.
            frmMain main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // Keeps the Form finalizer from running on an object whose constructor never ran.
            GC.SuppressFinalize(main);
            ComboBox mode = new ComboBox();
            mode.Items.AddRange(new object[] { "Legacy System (UEMS)", "UDE System" });
            mode.SelectedIndex = systemMode;
            // Sets the private combo through reflection, because the pages read the System Mode
            // only from it.
            typeof(frmMain).GetField("cmbUEMSVersion", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, mode);
            return main;
        }

        static T Find<T>(Form page, string name) where T : Control
        {
            // Searches nested containers too. If nothing has the name, [0] throws; if the control
            // has another type, the cast throws.
            return (T)page.Controls.Find(name, true)[0];
        }

        static WAPCtrl NewDeviceCtrl()
        {
            WAPCtrl ctrl = NewCtrl();
            // The string holds three top-level elements, all read into one SystemSettingsConfig.
            // The GPS switch checked at the end is read from its DeviceSettings part and starts as
            // OFF.
            ctrl.systemSettingsConfig = TestSupport.FromXml<SystemSettingsConfig>(
                "<SystemSettings><CameraID>CAM01</CameraID><TimeAdjustMethod>GPS</TimeAdjustMethod></SystemSettings>"
                + "<DeviceSettings><GPS sw=\"OFF\"><G-Period>5</G-Period></GPS></DeviceSettings><DeviceInformation><S-Unit>MPH</S-Unit></DeviceInformation>");
            // The time zone starts as Pacific DST; the test checks that the combo shows it and
            // then changes it.
            ctrl.timeSettingsConfig = TestSupport.FromXml<TimeSettingsConfig>(
                "<TimeSettings><TimeZone><ShortName>Pacific DST</ShortName><LongName>Pacific Daylight Saving Time</LongName><Rule>STD+08:00:00</Rule></TimeZone>"
                + "<Style>YYYY-MM-DD hh:mm:ss</Style></TimeSettings>");
            ctrl.serverSettingsConfig = TestSupport.FromXml<ServerSettingsConfig>("<ServerSettings><NTP><IP resolver=\"OFF\">192.168.0.1</IP></NTP></ServerSettings>");
            ctrl.deviceSettingsConfig = TestSupport.FromXml<DeviceSettingsConfig>("<DeviceSettings><Bluetooth sw=\"OFF\"><DeviceName>BWC</DeviceName></Bluetooth></DeviceSettings>");
            ctrl.loginInfoConfig = TestSupport.FromXml<LoginInfoConfig>("<LoginInfo><Login ts=\"\"><ClearPairedSmartphone>0</ClearPairedSmartphone></Login></LoginInfo>");
            ctrl.uems2SettingsConfig = TestSupport.FromXml<UEMS2Config>("<UpdateTimingSettings><AutomaticUpdate><Firmware>OFF</Firmware><Configuration>ON</Configuration></AutomaticUpdate></UpdateTimingSettings>");
            return ctrl;
        }

        /// <summary>
        /// Both streams record 1920x1080 / 8192 kbps H.264 as AV3 with a proxy; station mode 3
        /// is off.
        /// </summary>
        static WAPCtrl NewStreamCtrl()
        {
            WAPCtrl ctrl = NewCtrl();
            string xml = "";
            // Appends the same set of elements for stream ids 1 and 2, so each list in
            // StreamSettings has two entries: index 0 is stream 1 and index 1 is stream 2.
            for (int id = 1; id <= 2; id++)
            {
                xml += "<CameraIn id=\"" + id + "\"><Cam-AudioIn sw=\"OFF\" /></CameraIn><Aspect id=\"" + id + "\">0</Aspect>"
                    + "<Recording id=\"" + id + "\" resolution=\"1920x1080\" bps=\"8192\" fps=\"30\" audio-bps=\"64\" VideoEncoding=\"0\" FileFormat=\"0\" />"
                    + "<Proxy sw=\"ON\" id=\"" + id + "\" resolution=\"640x360\" bps=\"1024\" fps=\"15\" audio-bps=\"1\" VideoEncoding=\"0\" FileFormat=\"0\" />"
                    + "<Streaming sw=\"OFF\" id=\"" + id + "\" resolution=\"432x240\" bps=\"512\" fps=\"15\" audio-bps=\"0\" VideoEncoding=\"0\" />"
                    + "<Recording_Aspect_Std id=\"" + id + "\" resolution=\"1600x1200\" bps=\"8192\" fps=\"30\" audio-bps=\"64\" VideoEncoding=\"0\" FileFormat=\"0\" />"
                    + "<Proxy_Aspect_Std sw=\"OFF\" id=\"" + id + "\" resolution=\"640x480\" bps=\"1024\" fps=\"15\" audio-bps=\"0\" VideoEncoding=\"0\" FileFormat=\"0\" />"
                    + "<Streaming_Aspect_Std sw=\"OFF\" id=\"" + id + "\" resolution=\"320x240\" bps=\"512\" fps=\"15\" audio-bps=\"0\" VideoEncoding=\"0\" />"
                    + "<OSD id=\"" + id + "\" date=\"ON\" OptionOSD=\"OFF\"><OptionOSD id=\"1\" item=\"OFF\" len=\"0\" /><OptionOSD id=\"2\" item=\"OFF\" len=\"0\" /><Separator mark=\"\" /></OSD>";
            }
            // The fragments are wrapped in a single StreamSettings root before deserializing.
            ctrl.streamSettingsConfig = TestSupport.FromXml<StreamSettingsConfig>("<StreamSettings>" + xml + "</StreamSettings>");
            ctrl.cameraSettingsConfig = TestSupport.FromXml<CameraSettingsConfig>("<CameraSettings><CH id=\"1\"><FOV>MAX</FOV></CH><CH id=\"2\"><FOV>120</FOV></CH></CameraSettings>");
            ctrl.recordingSettingsConfig = TestSupport.FromXml<RecordingSettingsConfig>("<RecordingSettings><PreRec video=\"180\" audio=\"0\" /></RecordingSettings>");
            // ST3 is DISABLE; the MP4 test depends on this state.
            ctrl.networkSettingsConfig = TestSupport.FromXml<NetworkSettingsConfig>("<NetworkSettings><WlanModeSwitch ST2=\"ENABLE\" ST3=\"DISABLE\" /></NetworkSettings>");
            return ctrl;
        }

        [Fact]
        public void Device_AppliesCameraIdGpsAndTimeZone()
        {
            WAPCtrl ctrl = NewDeviceCtrl();
            using (frmDevice page = new frmDevice(ctrl, NewMain(1)))
            {
                // updateInfo alone fills the camera ID and clock method getters, before any window
                // exists.
                page.updateInfo();
                Assert.Equal("CAM01", page.getCameraID());
                Assert.Equal("GPS", page.getClockAdjustmentMethod());

                // Showing the page loads the config values into its controls; the time zone combo
                // is checked only after this.
                page.Show();
                Assert.Equal("Pacific DST", Find<ComboBox>(page, "cmbTimeZone").SelectedItem);
                Find<TextBox>(page, "tbxCameraID").Text = "CAM02";
                Find<RadioButton>(page, "rbtGPSOn").Checked = true;
                Find<ComboBox>(page, "cmbTimeZone").SelectedItem = "Eastern DST";
                // Apply copies the edited controls back into ctrl's config objects.
                page.Apply(false);
                Assert.Equal("CAM02", page.getCameraID());
                page.Close();
            }
            // The config objects keep the applied values after the page is disposed.
            Assert.Equal("CAM02", ctrl.systemSettingsConfig.SystemSettings.CameraID);
            Assert.Equal("ON", ctrl.systemSettingsConfig.DeviceSettings.GPS.sw);
            Assert.Equal("Eastern DST", ctrl.timeSettingsConfig.TimeSettings.TimeZone.ShortName);
        }

        [Fact]
        public void Stream_AppliesAudioAndDateOSD()
        {
            WAPCtrl ctrl = NewStreamCtrl();
            // Stream 2 shows the camera ID (8 letters) and the officer ID (5) on one line.
            StreamSettingsConfig.StreamSettingsElement.OSDElement osd = ctrl.streamSettingsConfig.StreamSettings.OSD[1];
            osd.OptionOSD = "ON";
            osd.OptionOSDs[0].item = "cameraid";
            osd.OptionOSDs[0].len = 8;
            osd.OptionOSDs[1].item = "officerid";
            osd.OptionOSDs[1].len = 5;
            osd.Separator.mark = "@";
            using (frmStream page = new frmStream(ctrl, false, false, NewMain(0)))
            {
                page.Show();
                // Aspect is 0 in the XML, which selects the converter's first pattern in the
                // combo.
                Assert.Equal(AspectAngleConverter.patterns[0], Find<ComboBox>(page, "cmbAspectAngle1").SelectedItem);
                Find<CheckBox>(page, "cbxAudio2").Checked = true;
                Find<CheckBox>(page, "cbxDateTimeOSD1").Checked = false;
                page.Apply(false);
                page.Close();
            }
            // Only stream 2's audio box was ticked, so stream 1 stays OFF and stream 2 becomes ON.
            Assert.Equal("OFF", ctrl.streamSettingsConfig.StreamSettings.CameraIn[0].CamAudioIn.sw);
            Assert.Equal("ON", ctrl.streamSettingsConfig.StreamSettings.CameraIn[1].CamAudioIn.sw);
            // Clearing stream 1's date OSD box turns its date attribute OFF.
            Assert.Equal("OFF", ctrl.streamSettingsConfig.StreamSettings.OSD[0].date);
            Assert.Equal(new[] { 8, 5 }, new[] { osd.OptionOSDs[0].len, osd.OptionOSDs[1].len });
        }

        [Fact]
        public void Stream_EncodingChangeOffersOnlyItsResolutionBitratePairs()
        {
            WAPCtrl ctrl = NewStreamCtrl();
            using (frmStream page = new frmStream(ctrl, false, false, NewMain(0)))
            {
                page.Show();
                ComboBox pairs = Find<ComboBox>(page, "cmbResBitRec1");
                // With H.264 the recording combo offers 9 resolution/bitrate pairs and selects the
                // pair from the XML.
                Assert.Equal(9, pairs.Items.Count);
                Assert.Equal("1920x1080 / 8192 kbps", pairs.SelectedItem);

                // H.265 (without the full H.265 mode) has no 1080p pair: the list shrinks and
                // the converter's default pair is taken.
                Find<ComboBox>(page, "cmbEncodingRec1").SelectedIndex = 1;
                // After the switch to index 1, only 6 pairs remain, and 1920x1080 / 8192 kbps is
                // no longer among them.
                Assert.Equal(6, pairs.Items.Count);
                Assert.Equal("1280x720 / 3072 kbps", pairs.SelectedItem);
                page.Apply(false);
                page.Close();
            }
            StreamSettingsConfig.StreamSettingsElement.RecordingElement rec = ctrl.streamSettingsConfig.StreamSettings.Recording[0];
            // The encoding index chosen in the combo, 1, is stored as videoencoding; the
            // resolution and bitrate are split out of the selected pair text.
            Assert.Equal(1, rec.videoencoding);
            Assert.Equal("1280x720", rec.resolution);
            Assert.Equal(3072, rec.bps);
        }

        [Fact]
        public void Stream_SetActualValueTurnsMP4IntoAV3WithoutStationMode3()
        {
            WAPCtrl ctrl = NewStreamCtrl();
            // MP4 was chosen while station mode 3 was on; the Network page has turned it off.
            ctrl.streamSettingsConfig.StreamSettings.Recording[0].fileformat = 1;
            using (frmStream page = new frmStream(ctrl, false, false, NewMain(0)))
            {
                // SetActualValue runs without Show, straight against the config objects.
                page.SetActualValue();
            }
            // With ST3 disabled, the MP4 recording is set back to 0, which is AV3.
            Assert.Equal(0, ctrl.streamSettingsConfig.StreamSettings.Recording[0].fileformat);
        }
    }
}
