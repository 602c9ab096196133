/*
 * Describes a process by process name and application name. It lists the product codes it affects,
 * read from an AffectedProducts wrapper of ProductCode elements.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
    public class InterferingProcess
    {
        [XmlAttribute("ProcessName")]
        public string ProcessName { get; set; }

        [XmlAttribute("ApplicationName")]
        public string ApplicationName { get; set; }

        [XmlArray("AffectedProducts")]
        [XmlArrayItem("ProductCode")]
        public string[] AffectedProducts { get; set; }
    }
}
