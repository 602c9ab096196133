/*
 * Detection condition built from other detections by reference: the XML holds DetectionRef
 * elements, while the serializer-ignored DetectionList holds the resolved objects, which must be
 * assigned outside this class.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
	public class OrListDetectionInfo : DetectionInfoBase
	{
        [XmlElement("DetectionRef", typeof(DetectionRef))]
		public List<DetectionRef> DetectionRefList { get; set; }

        [XmlIgnore]
        public IList<DetectionInfoBase> DetectionList { get; set; }
	}
}
