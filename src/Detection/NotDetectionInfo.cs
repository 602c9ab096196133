/*
 * Detection condition wrapping one other detection: the XML names it with a DetectionRef, and the
 * serializer-ignored Detection property holds the resolved object.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class NotDetectionInfo : DetectionInfoBase
    {
        [XmlElement("DetectionRef", typeof(DetectionRef))]
        public DetectionRef DetectionRef { get; set; }

        [XmlIgnore]
        public DetectionInfoBase Detection { get; set; }
    }
}
