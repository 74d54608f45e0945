/*
 * Binds the WirelessSettings section of a WCAM-rooted XML document for XmlSerializer, with three
 * station blocks and one AP block. Station1 has its own type with an extra Link2VPU child, while
 * Station2 and Station3 share StationCElement. All three stations hold repeated AP-Conf entries of
 * the shared APConfElement type. Apart from the integer id on each entry, every value is a raw
 * string.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class WirelessSettingsConfig
    {
        [XmlElement("WirelessSettings")]
        public WirelessSettingsElement WirelessSettings;

        public class WirelessSettingsElement
        {
            [XmlElement("Station1")]
            public Station1Element Station1;

            /// <summary>
            /// Because Station2 and Station3 share StationCElement, a field added to it appears
            /// under both of them but not under Station1, whose type is separate.
            /// </summary>
            [XmlElement("Station2")]
            public StationCElement Station2;

            [XmlElement("Station3")]
            public StationCElement Station3;

            [XmlElement("AP")]
            public APElement AP;

            public class Station1Element
            {
                [XmlAttribute("priority")]
                public string priority;

                [XmlElement("Link2VPU")]
                public Link2VPUElement Link2VPU;
                public class Link2VPUElement
                {
                    [XmlElement("SSID")]
                    public string SSID;

                    [XmlElement("Key")]
                    public string Key;
                }

                /// <summary>
                /// Repeated AP-Conf elements sit directly under the station with no wrapper, and
                /// each one becomes one array entry in document order. The hyphenated name is bound
                /// explicitly.
                /// </summary>
                [XmlElement("AP-Conf")]
                public APConfElement[] APConf;
            }

            public class StationCElement
            {
                [XmlAttribute("priority")]
                public string priority;

                [XmlElement("AP-Conf")]
                public APConfElement[] APConf;
            }

            public class APElement
            {
                [XmlAttribute("sw")]
                public string sw;

                [XmlElement("Protocol")]
                public string Protocol;

                [XmlElement("SSID")]
                public string SSID;

                [XmlElement("PSK")]
                public string PSK;

                [XmlElement("Band")]
                public string Band;

                [XmlElement("Channel")]
                public string Channel;

                /// <summary>
                /// Each channel is a free-text attribute on a single ChanList24 element, and a null
                /// field is left out when the element is written back.
                /// </summary>
                [XmlElement("ChanList24")]
                public ChanList24Element ChanList24;
                public class ChanList24Element
                {
                    [XmlAttribute("ch1")]
                    public string ch1;
                    [XmlAttribute("ch2")]
                    public string ch2;
                    [XmlAttribute("ch3")]
                    public string ch3;
                    [XmlAttribute("ch4")]
                    public string ch4;
                    [XmlAttribute("ch5")]
                    public string ch5;
                    [XmlAttribute("ch6")]
                    public string ch6;
                    [XmlAttribute("ch7")]
                    public string ch7;
                    [XmlAttribute("ch8")]
                    public string ch8;
                    [XmlAttribute("ch9")]
                    public string ch9;
                    [XmlAttribute("ch10")]
                    public string ch10;
                    [XmlAttribute("ch11")]
                    public string ch11;
                }

                [XmlElement("ChanList50")]
                public ChanList50Element ChanList50;
                public class ChanList50Element
                {
                    /// <summary>
                    /// Only these eight attributes are bound, so any other attribute on ChanList50
                    /// has no field and is dropped on read.
                    /// </summary>
                    [XmlAttribute("ch149")]
                    public string ch149;
                    [XmlAttribute("ch151")]
                    public string ch151;
                    [XmlAttribute("ch153")]
                    public string ch153;
                    [XmlAttribute("ch155")]
                    public string ch155;
                    [XmlAttribute("ch157")]
                    public string ch157;
                    [XmlAttribute("ch159")]
                    public string ch159;
                    [XmlAttribute("ch161")]
                    public string ch161;
                    [XmlAttribute("ch165")]
                    public string ch165;
                }

                [XmlElement("BroadcastSSID")]
                public string BroadcastSSID;

                [XmlElement("Country")]
                public string Country;
            }

            public class APConfElement
            {
                /// <summary>
                /// id is parsed as an integer attribute, so a non-numeric id makes deserialization
                /// throw and an absent one reads as 0. Duplicate ids are not checked.
                /// </summary>
                [XmlAttribute("id")]
                public int id;

                [XmlAttribute("sw")]
                public string sw;

                [XmlElement("Security")]
                public string Security;

                [XmlElement("SSID")]
                public string SSID;

                /// <summary>
                /// Key and Security are kept as plain text in memory and written back unchanged on
                /// serialization.
                /// </summary>
                [XmlElement("Key")]
                public string Key;

                [XmlElement("Index")]
                public string Index;
            }
        }
    }
}
