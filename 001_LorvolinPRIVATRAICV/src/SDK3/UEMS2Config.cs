/*
 * Binds four sibling sections of a WCAM-rooted XML document for XmlSerializer: connection details
 * with proxy options, notification data, upload timing and automatic update switches. Almost every
 * value, including ports, keep-alive and coordinates, is kept as a raw string, so no numeric check
 * happens on read. The only integer is the upload Timing.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class UEMS2Config
    {
        [XmlElement("UEMS2Settings")]
        public UEMS2SettingsElement UEMS2Settings;
        public class UEMS2SettingsElement
        {
            [XmlElement("DMInfo")]
            public DMInfoElement DMInfo;
            public class DMInfoElement
            {
                [XmlElement("CustomerID")]
                public string CustomerID;

                [XmlElement("Domain")]
                public string Domain;

                /// <summary>
                /// Port and KeepAlive are strings, so an empty element or non-digit text loads
                /// without error, and no range check happens here.
                /// </summary>
                [XmlElement("Port")]
                public string Port;

                [XmlElement("KeepAlive")]
                public string KeepAlive;

                [XmlElement("UserName")]
                public string UserName;

                [XmlElement("Password")]
                public string Password;
            }

            [XmlElement("CMInfo")]
            public CMInfoElement CMInfo;
            public class CMInfoElement
            {
                [XmlElement("Domain")]
                public string Domain;

                [XmlElement("Port")]
                public string Port;

                [XmlElement("UrlPath")]
                public string UrlPath;
            }

            [XmlElement("Proxy")]
            public ProxyElement Proxy;
            public class ProxyElement
            {
                [XmlElement("UseProxy")]
                public string UseProxy;

                /// <summary>
                /// These XML names use lowercase and underscores, unlike the rest of the section.
                /// The attributes map them to PascalCase fields, so the XML spelling must match
                /// exactly, including the capital P in proxy_Password.
                /// </summary>
                [XmlElement("proxy_user")]
                public string ProxyUser;

                [XmlElement("proxy_Password")]
                public string ProxyPassword;

                [XmlElement("proxy_url")]
                public string ProxyURL;

                [XmlElement("proxy_port")]
                public string ProxyPort;
            }
        }

        [XmlElement("NotifySettings")]
        public NotifySettingsElement NotifySettings;
        public class NotifySettingsElement
        {
            [XmlElement("GPS")]
            public GPSElement GPS;
            public class GPSElement
            {
                [XmlElement("Latitude")]
                public string Latitude;

                [XmlElement("Longitude")]
                public string Longitude;
            }
            [XmlElement("NotifyFrequency")]
            public string NotifyFrequency;

            /// <summary>
            /// The value is held as text, so no date format is enforced when it is read or written.
            /// </summary>
            [XmlElement("LastNotifyDateTime")]
            public string LastNotifyDateTime;
        }

        [XmlElement("ConnectSettings")]
        public ConnectSettingsElement ConnectSettings;
        public class ConnectSettingsElement
        {
            [XmlElement("upload")]
            public UploadElement upload;
            public class UploadElement
            {
                /// <summary>
                /// Timing is the only integer in these sections, so a non-numeric value fails
                /// deserialization, and a missing one reads and writes as 0.
                /// </summary>
                [XmlElement("Timing")]
                public int Timing;
            }
        }

        [XmlElement("UpdateTimingSettings")]
        public UpdateTimingSettingsElement UpdateTimingSettings;
        public class UpdateTimingSettingsElement
        {
            [XmlElement("AutomaticUpdate")]
            public AutomaticUpdateElement AutomaticUpdate;
            public class AutomaticUpdateElement
            {
                [XmlElement("Firmware")]
                public string Firmware;

                [XmlElement("Configuration")]
                public string Configuration;
            }
        }
    }
}
