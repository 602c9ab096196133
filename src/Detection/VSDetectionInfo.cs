/*
 * Visual Studio detection data read from XML: the SKU, the release as a Version element, and the
 * Package elements inside RequiredPackages.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class VSDetectionInfo : DetectionInfoBase
    {
        [XmlElement("Sku")]
        public string Sku { get; set; }

        [XmlElement("Version")]
        public VSVersion VSVersion { get; set; }

        [XmlArray]
        [XmlArrayItem("Package")]
        public string[] RequiredPackages { get; set; }
    }
}
