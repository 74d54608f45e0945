/*
 * Binds the DeviceSettings and SystemSettings sections of a WCAM-rooted XML document for
 * XmlSerializer, with each nested element mapped to a nested class. Values carried as attributes
 * (sw, green, orange, ledtime) are marked XmlAttribute, and the rest are child elements. Switches
 * and names stay as raw strings, while levels, times and the route are parsed as integers.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class DeviceSettingsConfig
    {
        [XmlElement("DeviceSettings")]
        public DeviceSettingsElement DeviceSettings;

        [XmlElement("SystemSettings")]
        public SystemSettingsElement SystemSettings;

        public class DeviceSettingsElement
        {
            [XmlElement("ConfigurableButton")]
            public ConfigurableButtonElement ConfigurableButton;
            public class ConfigurableButtonElement
            {
                /// <summary>
                /// The XML names B-1 to B-5 contain hyphens, which C# identifiers cannot have, so
                /// each field is bound to its element name explicitly.
                /// </summary>
                [XmlElement("B-1")]
                public string B1;

                [XmlElement("B-2")]
                public string B2;

                [XmlElement("B-3")]
                public string B3;

                [XmlElement("B-4")]
                public string B4;

                [XmlElement("B-5")]
                public string B5;
            }

            [XmlElement("Bluetooth")]
            public BluetoothElement Bluetooth;
            public class BluetoothElement
            {
                [XmlAttribute("sw")]
                public string sw;

                [XmlElement("DeviceName")]
                public string DeviceName;
            }

            [XmlElement("Battery")]
            public BatteryElement Battery;
            public class BatteryElement
            {
                /// <summary>
                /// One LED12WarnLevelElement type serves both LEDWarningLevel_LED1 and
                /// LEDWarningLevel_LED2, so both carry only a green attribute, while LED3 uses its
                /// own type that adds orange.
                /// </summary>
                [XmlElement("LEDWarningLevel_LED1")]
                public LED12WarnLevelElement LED1WarnLevel;
                public class LED12WarnLevelElement
                {
                    [XmlAttribute("green")]
                    public int green;
                }

                [XmlElement("LEDWarningLevel_LED2")]
                public LED12WarnLevelElement LED2WarnLevel;

                [XmlElement("LEDWarningLevel_LED3")]
                public LED3WarnLevelElement LED3WarnLevel;
                public class LED3WarnLevelElement
                {
                    [XmlAttribute("green")]
                    public int green;

                    [XmlAttribute("orange")]
                    public int orange;
                }

                [XmlElement("PowerSavingMode")]
                public PowerSavingModeElement PowerSaving;
                public class PowerSavingModeElement
                {
                    [XmlAttribute("sw")]
                    public string sw;

                    /// <summary>
                    /// An absent ledtime attribute leaves 0, and because int attributes are always
                    /// written, serialization then emits ledtime="0".
                    /// </summary>
                    [XmlAttribute("ledtime")]
                    public int ledtime;
                }
            }
        }

        public class SystemSettingsElement
        {
            [XmlElement("VPUIntegration")]
            public VPUIntegrationElement VPUIntegration;
            public class VPUIntegrationElement
            {
                /// <summary>
                /// Non-numeric text here makes the whole deserialization fail rather than just
                /// leaving this value unset.
                /// </summary>
                [XmlElement("ConnectionRoute")]
                public int ConnectionRoute;
            }
        }
    }
}
