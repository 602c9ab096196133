/*
 * Detection condition pairing an upgrade code with a version bound stored as text, which
 * MaximalVersion parses on every read.
 */
using System;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class MaximalVersionDetectionInfo : DetectionInfoBase
    {
        public Guid UpgradeCode { get; set; }

        [XmlElement("MaximalVersion")]
        public string MaximalVersionString { get; set; }

        [XmlIgnore]
        public virtual Version MaximalVersion
        {
            get
            {
                // new Version throws on null, or on text like "2" with fewer than two parts;
                // "1.2.3" gives major 1, minor 2, build 3.
                return new Version(MaximalVersionString);
            }
        }
    }
}
