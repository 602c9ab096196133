/*
 * Prerequisite data read from XML that names its installer and condition by id; InstallPackage and
 * PrerequisiteCondition are not serialized and stay null until resolved.
 */
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class PrerequisiteInfo : IPrerequisiteInfo
    {
        /// <summary>
        /// The serializer runs this constructor before reading attributes, so a missing Critical
        /// attribute leaves the prerequisite critical.
        /// </summary>
        public PrerequisiteInfo()
        {
            Critical = true;
        }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public bool Critical { get; set; }

        [XmlAttribute("Installer")]
        public string InstallerId { get; set; }

        [XmlAttribute("PrerequisiteCondition")]
        public string PrerequisiteConditionId { get; set; }

        [XmlIgnore]
        public IInstallPackage InstallPackage { get; set; }

        [XmlIgnore]
        public DetectionInfoBase PrerequisiteCondition { get; set; }
    }

    public class PrerequisiteRef
    {
        [XmlAttribute("Id")]
        public string Id { get; set; }
    }
}
