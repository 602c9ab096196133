/*
 * Names a detection condition by its Id attribute, for later resolution.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class DetectionRef
    {
        [XmlAttribute]
        public string Id { get; set; }
    }
}
