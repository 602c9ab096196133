/*
 * Detection condition pairing an upgrade code with a version bound stored as text, which
 * MinimalVersion parses on every read.
 */
using System;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class MinimalVersionDetectionInfo : DetectionInfoBase
    {
        public Guid UpgradeCode { get; set; }

        [XmlElement("MinimalVersion")]
        public string MinimalVersionString { get; set; }

        [XmlIgnore]
        public virtual Version MinimalVersion
        {
            get
            {
                // new Version throws on null, or on text like "5" with fewer than two parts; "4.0"
                // gives major 4, minor 0, build -1.
                return new Version(MinimalVersionString);
            }
        }
    }
}
