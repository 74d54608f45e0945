/*
 * Reads the OperatingInformation section of a WCAM-rooted XML document through XmlSerializer. Two
 * counter blocks share one element type, and a third block holds battery readings.
 */
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class OperatingInformationReader
    {
        [XmlElement("OperatingInformation")]
        public OperatingInformationElement OperatingInformation;

        public class OperatingInformationElement
        {
            /// <summary>
            /// CPU and MICOM both deserialize into COMElement, so they expose the same four integer
            /// counters, and any counter whose text is not an integer makes the whole read throw.
            /// </summary>
            [XmlElement("CPU")]
            public COMElement CPU;
            public class COMElement
            {
                [XmlElement("OperatingHours")]
                public int OperatingHours;

                [XmlElement("ContinuousPowerOnHours")]
                public int ContinuousPowerOnHours;

                [XmlElement("PowerOnHours")]
                public int PowerOnHours;


                [XmlElement("PowerOnCycleCount")]
                public int PowerOnCycleCount;
            }

            [XmlElement("MICOM")]
            public COMElement MICOM;

            [XmlElement("Battery")]
            public BatteryElement Battery;
            public class BatteryElement
            {
                /// <summary>
                /// Battery readings are strings, so their text is kept exactly as written, with no
                /// parsing or unit handling.
                /// </summary>
                [XmlElement("SOH")]
                public string SOH;

                [XmlElement("AverageCurrent")]
                public string AverageCurrent;

                [XmlElement("CycleCount")]
                public string CycleCount;

                [XmlElement("Temperature")]
                public string Temperature;
            }
        }




    }
}
