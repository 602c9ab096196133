/*
 * Abstract XML-mapped add-on entry. Id, package id and condition id are read as string attributes.
 * The resolved package, the resolved condition and the selection state are abstract, and nothing
 * here connects the id strings to those objects.
 */
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Interfaces;
using Telerik.CommonInstaller.DataModels.Detection;

namespace Telerik.CommonInstaller.DataModels
{
    public abstract class AdditionalSoftware : IAdditionalSoftwareInfo
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute("Package")]
        public string PackageId { get; set; }

        [XmlAttribute("Condition")]
        public string ConditionId { get; set; }

        public abstract bool Selected { get; set; }

        public abstract InstallPackage Package { get; set; }

        public abstract DetectionInfoBase Condition { get; set; }
    }
}
