/*
 * Describes the ProtocolSettings section of a WCAM-rooted XML document for XmlSerializer as a tree
 * of nested classes, with six child blocks under one settings element. Nearly every leaf is an
 * int, so ports, timers, sizes and counts are parsed on read, and a non-numeric value fails the
 * whole deserialization. The only string leaves are the sw attributes. Several XML names contain
 * hyphens and are bound explicitly to field names that C# allows.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class ProtocolSettingsConfig
    {
        [XmlElement("ProtocolSettings")]
        public ProtocolSettingsElement ProtocolSettings;

        public class ProtocolSettingsElement
        {
            /// <summary>
            /// Serialization writes these six children in the order the fields are declared here,
            /// not in the order the nested class definitions appear below.
            /// </summary>
            [XmlElement("EV")]
            public EVElement EV;

            [XmlElement("HTTP")]
            public HTTPElement HTTP;

            [XmlElement("RTP")]
            public RTPElement RTP;

            [XmlElement("BEScan")]
            public BEScanElement BEScan;

            [XmlElement("MTU")]
            public MTUElement MTU;

            [XmlElement("SSL")]
            public SSLElement SSL;
            public class EVElement
            {
                [XmlElement("EVPort")]
                public EVPortElement EVPort;
                public class EVPortElement
                {
                    /// <summary>
                    /// Wireless-LAN, Wireless-LAN2 and AP-LAN each have their own class.
                    /// Wireless-LAN and AP-LAN have the same UDP and TCP shape, but a change to one
                    /// type does not carry over to the other.
                    /// </summary>
                    [XmlElement("Wireless-LAN")]
                    public WirelessLANElement WirelessLAN;
                    public class WirelessLANElement
                    {
                        [XmlElement("UDP")]
                        public int UDP;

                        [XmlElement("TCP")]
                        public int TCP;
                    }

                    [XmlElement("Wireless-LAN2")]
                    public WirelessLAN2Element WirelessLAN2;
                    public class WirelessLAN2Element
                    {
                        [XmlElement("UDPfromVPU")]
                        public int UDPfromVPU;

                        [XmlElement("UDPtoVPU")]
                        public int UDPtoVPU;
                    }

                    [XmlElement("AP-LAN")]
                    public APLANElement APLAN;
                    public class APLANElement
                    {
                        [XmlElement("UDP")]
                        public int UDP;

                        [XmlElement("TCP")]
                        public int TCP;
                    }
                }

                /// <summary>
                /// These two integers sit directly under EV, beside EVPort rather than inside it.
                /// </summary>
                [XmlElement("WAliveTime")]
                public int WAliveTime;

                [XmlElement("W2AliveTime")]
                public int W2AliveTime;
            }

            public class HTTPElement
            {
                /// <summary>
                /// HTTPPort and HTTPSPort hold the same Media and RAM integers but use separate
                /// types, so each can change on its own.
                /// </summary>
                [XmlElement("HTTPPort")]
                public HTTPPortElement HTTPPort;
                public class HTTPPortElement
                {
                    [XmlElement("Media")]
                    public int Media;
                    
                    [XmlElement("RAM")]
                    public int RAM;
                }

                [XmlElement("HTTPSPort")]
                public HTTPSPortElement HTTPSPort;
                public class HTTPSPortElement
                {
                    [XmlElement("Media")]
                    public int Media;

                    [XmlElement("RAM")]
                    public int RAM;
                }

                /// <summary>
                /// An absent HTTPSession element leaves this reference null, so code that reads sw
                /// must check it first.
                /// </summary>
                [XmlElement("HTTPSession")]
                public HTTPSessionElement HTTPSession;
                public class HTTPSessionElement
                {
                    [XmlAttribute("sw")]
                    public string sw;
                }

                [XmlElement("HTTPKeepAlive")]
                public int HTTPKeepAlive;

                [XmlElement("HTTPBufferSize")]
                public int HTTPBufferSize;

                [XmlElement("HTTPSessionNum")]
                public int HTTPSessionNum;
            }

            public class BEScanElement
            {
                [XmlElement("BEScanPort")]
                public BEScanPortElement BEScanPort;
                public class BEScanPortElement
                {
                    /// <summary>
                    /// The same two hyphenated names appear under both BEScanPort and BEScanPeriod,
                    /// but these are distinct types read from different parents.
                    /// </summary>
                    [XmlElement("Upload-LAN")]
                    public int UploadLAN;

                    [XmlElement("Wireless-LAN")]
                    public int WirelessLAN;
                }

                [XmlElement("BEScanPeriod")]
                public BEScanPeriodElement BEScanPeriod;
                public class BEScanPeriodElement
                {
                    [XmlElement("Upload-LAN")]
                    public int UploadLAN;

                    [XmlElement("Wireless-LAN")]
                    public int WirelessLAN;
                }
            }

            public class RTPElement
            {
                /// <summary>
                /// RTSPPort and RTPPortBase share RTPPortsElement, so both expect live and playback
                /// integer children.
                /// </summary>
                [XmlElement("RTSPPort")]
                public RTPPortsElement RTSPPort;

                [XmlElement("RTPPortBase")]
                public RTPPortsElement RTPPortBase;
                public class RTPPortsElement
                {
                    [XmlElement("live")]
                    public int live;
                    [XmlElement("playback")]
                    public int playback;
                }
            }

            public class MTUElement
            {
                /// <summary>
                /// Each value is a separate int, so if one element is missing it reads as 0 while
                /// the others still load.
                /// </summary>
                [XmlElement("Wired-LAN")]
                public int WiredLAN;

                [XmlElement("Station1")]
                public int Station1;

                [XmlElement("Station2")]
                public int Station2;

                [XmlElement("Station3")]
                public int Station3;

                [XmlElement("AP")]
                public int AP;
            }

            public class SSLElement
            {
                /// <summary>
                /// CertificateVerificationEnable holds its own sw attribute and two child elements,
                /// and each child is again a bare sw switch through the shared SwitchElement type.
                /// </summary>
                [XmlElement("CertificateVerificationEnable")]
                public CertificateVerificationEnableElement CertificateVerificationEnable;
                public class CertificateVerificationEnableElement
                {
                    [XmlAttribute("sw")]
                    public string sw;

                    [XmlElement("FqdnVerificationEnable")]
                    public SwitchElement FqdnVerificationEnable;

                    [XmlElement("ProhibitSelfSignedCertificatesEnable")]
                    public SwitchElement ProhibitSelfSignedCertificatesEnable;

                    /// <summary>
                    /// SwitchElement is nested inside CertificateVerificationEnableElement, so
                    /// other code must name it through that full nested path.
                    /// </summary>
                    public class SwitchElement
                    {
                        [XmlAttribute("sw")]
                        public string sw;
                    }
                }
            }
        }
    }
}
