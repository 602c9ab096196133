/*
 * Common base for detection conditions: Id, Name and ShortName come from XML attributes, and Name
 * and ShortName are virtual so subclasses can override them.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public abstract class DetectionInfoBase
    {
        [XmlAttribute]
        public string Id { get; set; }

		[XmlAttribute]
        public virtual string Name { get; set; }

        [XmlAttribute]
        public virtual string ShortName { get; set; }
    }
}
