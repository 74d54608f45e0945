/*
 * Binds the ServerSettings section of a WCAM-rooted XML document for XmlSerializer, with four
 * blocks of server addresses. Addresses stay as strings. Where an element carries both a resolver
 * attribute and text, the attribute and the inner text go to separate fields through XmlText.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class ServerSettingsConfig
    {
        [XmlElement("ServerSettings")]
        public ServerSettingsElement ServerSettings;

        public class ServerSettingsElement
        {
            [XmlElement("DNS")]
            public DNSElement DNS;
            public class DNSElement
            {
                [XmlAttribute("sw")]
                public string sw;

                [XmlAttribute("mode")]
                public string mode;

                [XmlElement("Primary")]
                public string Primary;

                [XmlElement("Secondary")]
                public string Secondary;
            }

            [XmlElement("NTP")]
            public NTPElement NTP;
            public class NTPElement
            {
                [XmlElement("IP")]
                public NTPIPElement NTPIP;

                public class NTPIPElement
                {
                    [XmlAttribute("resolver")]
                    public string resolver;

                    /// <summary>
                    /// XmlText captures the IP element's character content, so &lt;IP
                    /// resolver="x"&gt;host&lt;/IP&gt; yields resolver "x" and value "host".
                    /// </summary>
                    [XmlText]
                    public string value;
                }
            }

            [XmlElement("BES")]
            public BESElement BES;
            public class BESElement
            {
                [XmlElement("BEScanEnable")]
                public BEScanEnableElement BEScanEnable;
                public class BEScanEnableElement
                {
                    [XmlAttribute("sw")]
                    public string sw;
                }

                /// <summary>
                /// Repeated IP children under BES fill this array, one entry per element. Each
                /// entry's id is an integer attribute, so a non-numeric id makes deserialization
                /// throw.
                /// </summary>
                [XmlElement("IP")]
                public BESIPElement[] IP;
                public class BESIPElement
                {
                    [XmlAttribute("id")]
                    public int id;
                    
                    [XmlAttribute("resolver")]
                    public string resolver;

                    [XmlElement("Start")]
                    public string Start;

                    [XmlElement("End")]
                    public string End;
                }
            }

            [XmlElement("BESS")]
            public BESSElement BESS;
            public class BESSElement
            {
                /// <summary>
                /// BESS also reads repeated IP children, but the address is their text content
                /// rather than Start and End children, so it needs a different item type.
                /// </summary>
                [XmlElement("IP")]
                public BESSIPElement[] IP;

                public class BESSIPElement
                {
                    [XmlAttribute("id")]
                    public int id;

                    [XmlAttribute("resolver")]
                    public string resolver;

                    [XmlText]
                    public string value;
                }
            }
        }
    }
}
