/*
 * Plain classes that XmlSerializer maps to and from an XML rule document. A CFNRule holds a Hash
 * string and an array of Info entries. Each Info carries a clsname attribute and one CFN, which
 * has a req attribute and Format, Example and Description elements.
 */
using Lorvolin.PRIVATRA.ICV.SDK.ConvertCode;
using System;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK
{
    [Serializable()]
    public class CFNRule
    {
        public String Hash;
        public Info[] HashBlock;
    }

    [Serializable()]
    public class Info
    {
        [XmlAttribute()]
        public string clsname;
        public CFN CFN;                 
    }
    [Serializable()]
    public class CFN
    {
        /// <summary>
        /// Format ŠeˆÚ‚ÌÅ‘å’·
        /// </summary>
        public const Int32 MAX_LENGTH_FORMAT = 256;

        /// <summary>
        /// Example ŠeˆÚ‚ÌÅ‘å’·
        /// </summary>
        public const Int32 MAX_LENGTH_EXAMPLE = 50;

        /// <summary>
        /// Description ŠeˆÚ‚ÌÅ‘å’·
        /// </summary>
        public const Int32 MAX_LENGTH_DESCRIPTION = 1024;

        [XmlAttribute()]
        public string req;

        public string Format;

        public string Example;

        public string Description;

    }
}
