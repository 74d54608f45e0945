/*
 * Maps an XML document with root WCAM and no namespace onto objects for XmlSerializer, reading its
 * CameraSettings section as a list of per-channel entries. Each CH child becomes one CHElement
 * keyed by its id attribute. Most settings stay as raw strings, while Sharpness and Brightness are
 * parsed as integers.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class CameraSettingsConfig
    {
        [XmlElement("CameraSettings")]
        public CameraSettingsElement CameraSettings;

        public class CameraSettingsElement
        {
            [XmlElement("CH")]
            public CHElement[] CH;
            public class CHElement
            {
                [XmlAttribute("id")]
                public string id;

                [XmlElement("AGC")]
                public string AGC;

                [XmlElement("BLC")]
                public string BLC;

                [XmlElement("WideDynamicRange")]
                public string WideDynamicRange;

                [XmlElement("BlackStretch")]
                public string BlackStretch;

                [XmlElement("IR")]
                public string IR;

                [XmlElement("Flickerless")]
                public string Flickerless;

                [XmlElement("AE")]
                public string AE;

                [XmlElement("DayNight")]
                public string DayNight;

                [XmlElement("WhiteBalance")]
                public string WhiteBalance;

                [XmlElement("NoiseReduction")]
                public string NoiseReduction;

                /// <summary>
                /// As an int, non-numeric text here makes deserialization throw, and a missing
                /// element reads as 0 and is written back as 0.
                /// </summary>
                [XmlElement("Sharpness")]
                public int Sharpness;

                [XmlElement("Brightness")]
                public int Brightness;

                [XmlElement("ImageStabilization")]
                public string ImageStabilization;

                [XmlElement("FOV")]
                public string FOV;
            }
        }
    }
}
