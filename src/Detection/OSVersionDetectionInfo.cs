/*
 * Operating system condition whose bounds and flags are kept as raw XML element text. That text is
 * exposed through typed, serializer-ignored properties that parse it on every read. A missing or
 * empty element yields null, so callers can tell "no constraint" apart from an explicit value.
 * Text that doesn't parse makes the getter throw.
 */
using System;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class OSVersionDetectionInfo : DetectionInfoBase
    {
        [XmlElement("MinimumVersion")]
        public string MinimumVersionString { get; set; }

        [XmlElement("MaximumVersion")]
        public string MaximumVersionString { get; set; }

        [XmlElement("MinimumSP")]
        public string MinimumSPString { get; set; }

        [XmlElement("WorkStation")]
        public string WorkStationString { get; set; }

        [XmlElement("Is64Bit")]
        public string Is64BitString { get; set; }

        [XmlIgnore]
        public bool? WorkStation
        {
            get
            {
                if (string.IsNullOrEmpty(this.WorkStationString))
                {
                    return null;
                }
                // Boolean.Parse accepts "true" or "false" in any case with surrounding whitespace;
                // "1" or "yes" throw FormatException.
                return Boolean.Parse(WorkStationString);
            }
        }

        [XmlIgnore]
        public bool? Is64Bit
        {
            get
            {
                if (string.IsNullOrEmpty(this.Is64BitString))
                {
                    return null;
                }
                // Same rule as WorkStation: empty text gives null, and "TRUE" gives true.
                return Boolean.Parse(Is64BitString);
            }
        }

        [XmlIgnore]
        public int? MinimumSP
        {
            get
            {
                if (string.IsNullOrEmpty(this.MinimumSPString))
                {
                    return null;
                }
                // int.Parse reads "2" as 2, while "SP2" throws FormatException.
                return int.Parse(MinimumSPString);
            }
        }

        [XmlIgnore]
        public Version MaximumVersion
        {
            get
            {
                if (!string.IsNullOrEmpty(MaximumVersionString))
                {
                    // "6.1" yields a Version with major 6 and minor 1, whose Build and Revision
                    // are -1.
                    return new Version(MaximumVersionString);
                }
                return null;
            }
        }
        
        [XmlIgnore]
        public Version MinimumVersion
        {
            get
            {
                if (!string.IsNullOrEmpty(MinimumVersionString))
                {
                    // Empty text means no lower bound and returns null; a one-part value like "6"
                    // throws.
                    return new Version(MinimumVersionString);
                }
                return null;
            }
        }
    }
}
