/*
 * Tests the 5 Fields, Officer and Service pages against a WAPCtrl whose config objects come from
 * XML literals. NewCtrl fills five field definitions, one officer with five field values, a
 * wireless link whose SSID and key are templates with [#VEHICLEID], and the basic device
 * information. The tests change controls and call Apply or SetActualValue, then read the results
 * from ctrl. The last test builds pages with no WAPCtrl at all.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    /// <summary>
    /// The 5 Fields, Officer and Service pages, behind the decryption: WAPCtrl's config objects
    /// come from plain XML and InitializeCounter 0 keeps them.
    /// </summary>
    [Collection("WinForms")]
    public class FiveFieldsOfficerServicePageTests
    {

        /// <summary>
        /// Runs Initialize once on an empty camera folder (which gives WAPCtrl its serializer), then
        /// fills the config objects the three pages read.
        /// </summary>
        static WAPCtrl NewCtrl()
        {
            WAPCtrl ctrl = TestSupport.EmptyCtrl();

            string defs = "";
            // Builds definitions 1 to 5 named Name1 to Name5, so FieldDefinitions[4] and the
            // page's fifth controls belong to id 5.
            for (int i = 1; i <= 5; i++)
            {
                defs += "<FieldDefinition id=\"" + i + "\"><FieldName>Name" + i + "</FieldName><FieldState>UNSPECIFIED</FieldState><FieldDefault>Def" + i + "</FieldDefault></FieldDefinition>";
            }
            ctrl.systemSettingsConfig = TestSupport.FromXml<SystemSettingsConfig>("<SystemSettings>" + defs + "</SystemSettings>");
            // Field 5 holds CAR7, the vehicle ID that appears in the AP-Conf SSID and key.
            ctrl.loginInfoConfig = TestSupport.FromXml<LoginInfoConfig>(
                "<LoginInfo><Login ts=\"\"><Officers><Officer id=\"1\"><First>Ann</First><Middle>B</Middle><Last>Carter</Last><O-ID>officer1</O-ID></Officer></Officers>"
                + "<Field id=\"1\">f1</Field><Field id=\"2\">f2</Field><Field id=\"3\">f3</Field><Field id=\"4\">f4</Field><Field id=\"5\">CAR7</Field>"
                + "<Officer-Password>Pass1234</Officer-Password></Login></LoginInfo>");
            // AP-Conf already holds the Link2VPU template with CAR7 put in for [#VEHICLEID]; the
            // Officer tests check that it is rebuilt from the template.
            ctrl.wirelessSettingsConfig = TestSupport.FromXml<WirelessSettingsConfig>(
                "<WirelessSettings><Station1><Link2VPU><SSID>VPU-[#VEHICLEID]</SSID><Key>key-[#VEHICLEID]</Key></Link2VPU>"
                + "<AP-Conf id=\"1\" sw=\"ON\"><SSID>VPU-CAR7</SSID><Key>key-CAR7</Key></AP-Conf></Station1></WirelessSettings>");
            // The Service test reads the serial number, the firmware version and the free space
            // from these values.
            ctrl.basicInformationConfig = TestSupport.FromXml<BasicInformationConfig>(
                "<BasicInformation><ModelName>WV-TW370</ModelName><SerialNumber>SN0001</SerialNumber><Version>2034.01</Version><BatteryStatus>80</BatteryStatus>"
                + "<SDCard><TotalCapacity>31326560</TotalCapacity><FreeSpace>1000</FreeSpace><SDStatus>2</SDStatus></SDCard><NumberOfItem>12</NumberOfItem>"
                + "<Wireless-LAN><MAC>00:11:22:33:44:55</MAC></Wireless-LAN></BasicInformation>");
            // Unlike the stream tests, ST3 is ENABLE here.
            ctrl.networkSettingsConfig = TestSupport.FromXml<NetworkSettingsConfig>("<NetworkSettings><WlanModeSwitch ST2=\"DISABLE\" ST3=\"ENABLE\" /></NetworkSettings>");
            return ctrl;
        }

        static T Find<T>(Form page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }

        [Fact]
        public void FiveFields_AppliesNameAndState()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmFiveFields page = new frmFiveFields(ctrl))
            {
                page.Show();
                Assert.Equal("Name5", Find<TextBox>(page, "tbxFieldName5").Text);
                Find<TextBox>(page, "tbxFieldName5").Text = "Vehicle";
                // The enum value is used as the combo index; after Apply the definition's state
                // reads "MANDATORY".
                Find<ComboBox>(page, "cmbFieldState5").SelectedIndex = (int)FiveFieldsAttribute.Mandatory;
                page.Apply(false);
                // getField is zero-based, so index 4 returns the fifth field name.
                Assert.Equal("Vehicle", page.getField(4));
                page.Close();
            }
            SystemSettingsConfig.SystemSettingsElement.FieldDefinitionElement def = ctrl.systemSettingsConfig.SystemSettings.FieldDefinitions[4];
            Assert.Equal("Vehicle", def.FieldName);
            Assert.Equal("MANDATORY", def.FieldState);
        }

        [Fact]
        public void Officer_AppliesIdAndVehicleIdIntoLink2VPU()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmOfficer page = new frmOfficer(ctrl))
            {
                page.Show();
                // The Officer page labels field 5 with the name from the fifth field definition.
                Assert.Equal("Name5", Find<Label>(page, "lblField5").Text);
                Find<TextBox>(page, "tbxOfficerID").Text = "officer2";
                Find<TextBox>(page, "tbxField5").Text = "CAR9";
                page.Apply(false);
                Assert.Equal("officer2", page.getOfficerID());
                page.Close();
            }
            Assert.Equal("officer2", ctrl.loginInfoConfig.LoginInfo.Login.Officers.Officer.OID);
            Assert.Equal("CAR9", ctrl.loginInfoConfig.LoginInfo.Login.Fields[4].value);
            // The SSID is rebuilt from the template "VPU-[#VEHICLEID]" with the new field 5:
            // "CAR9" gives "VPU-CAR9".
            Assert.Equal("VPU-CAR9", ctrl.wirelessSettingsConfig.WirelessSettings.Station1.APConf[0].SSID);
        }

        [Fact]
        public void Officer_SetActualValueResolvesVehicleIdInNewTemplate()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmOfficer page = new frmOfficer(ctrl))
            {
                // updateInfo loads the officer values without showing the page.
                page.updateInfo();
                // Another page changed the Link2VPU template after the officer was applied.
                ctrl.wirelessSettingsConfig.WirelessSettings.Station1.Link2VPU.SSID = "CAR-[#VEHICLEID]-VPU";
                // Uses the current template with field 5 still CAR7: "CAR-[#VEHICLEID]-VPU"
                // becomes "CAR-CAR7-VPU".
                page.SetActualValue();
            }
            Assert.Equal("CAR-CAR7-VPU", ctrl.wirelessSettingsConfig.WirelessSettings.Station1.APConf[0].SSID);
        }

        [Fact]
        public void Service_ShowsBasicInformation()
        {
            WAPCtrl ctrl = NewCtrl();
            using (frmBasicDisplay page = new frmBasicDisplay(ctrl, null))
            {
                page.Show();
                ListView list = Find<ListView>(page, "lvwBasicInfo");
                ListViewItem serial = null;
                // Finds the row by its label. If no row matches, serial stays null and the next
                // assertion throws.
                foreach (ListViewItem item in list.Items)
                {
                    if (item.Text == "Serial Number") serial = item;
                }
                Assert.Equal("SN0001", serial.SubItems[1].Text);
                Assert.Equal(1, page.getUEMSVersion());
                // The first four characters of the firmware string come from Version "2034.01".
                Assert.Equal("2034", page.getFirmware().Substring(0, 4));
                // Free space is returned as the unformatted text of FreeSpace.
                Assert.Equal("1000", page.getFreeSpace());
                page.Close();
            }
        }

        [Fact]
        public void PagesWithoutCtrl_GiveEmptyValuesForRegistration()
        {
            // BESSQLConnectionDialog registers cameras with pages built on a null ctrl.
            using (frmFiveFields fiveFields = new frmFiveFields(null))
            using (frmOfficer officer = new frmOfficer(null))
            {
                // With a null ctrl the field getter returns an empty string.
                Assert.Equal("", fiveFields.getField(4));
                // The four officer getters are joined with commas, so ",,," means all four
                // returned empty strings.
                Assert.Equal(",,,", officer.getOfficerID() + "," + officer.getOfficerLastName() + "," + officer.getOfficerFirstName() + "," + officer.getOfficerMiddleName());
                Assert.Equal("", officer.getOfficerField(4));
            }
        }
    }
}
