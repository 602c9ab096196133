/*
 * Shared installer metadata read from XML. Each reference read from XML, for the conditions,
 * prerequisites, input fields and additional software, has an XmlIgnore partner meant to hold the
 * resolved objects. The serializer never fills those partners, so they stay null until assigned
 * after loading. DetectionInfo is abstract, so each installer kind decides how it is detected.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Interfaces;
using Telerik.CommonInstaller.DataModels.Installation;
using Telerik.CommonInstaller.DataModels.PostInstallerActions;

namespace Telerik.CommonInstaller.DataModels
{
    public abstract class InstallerInfo : IInstallerInfo
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string ShortName { get; set; }

        [XmlAttribute]
        public bool Hidden { get; set; }

        [XmlAttribute]
        public double RequiredSpaceEstimate { get; set; }

        [XmlIgnore] // Required by IInstallerInfo
        public InstallerTimeEstimate TimeEstimate { get; set; }

        [XmlElement("RequiredCondition")]
        public DetectionRef RequiredConditionRef { get; set; }

        [XmlElement("BlockingCondition")]
        public DetectionRef BlockingConditionRef { get; set; }

        /// <summary>
        /// Resolved forms of BlockingConditionRef and RequiredConditionRef; not read from XML.
        /// </summary>
        [XmlIgnore]
        public DetectionInfoBase BlockingCondition { get; set; }

        [XmlIgnore]
        public DetectionInfoBase RequiredCondition { get; set; }

        /// <summary>
        /// Each Package element inside Prerequisites becomes one PrerequisiteRef; Prerequisites
        /// holds the resolved objects.
        /// </summary>
        [XmlArray("Prerequisites")]
        [XmlArrayItem("Package")]
        public List<PrerequisiteRef> PrerequisiteRefs { get; set; }

        [XmlIgnore]
        public IList<IPrerequisiteInfo> Prerequisites { get; set; }

        [XmlIgnore]
        public IList<InputFieldInfo> InputFields { get; set; }

        [XmlArray("InputFields")]
        [XmlArrayItem("InputField")]
        public List<InputFieldInfoRef> InputFieldInfoRefs { get; set; }

        [XmlIgnore]
        public IList<IAdditionalSoftwareInfo> AdditionalSoftwareInfos { get; set; }

        /// <summary>
        /// Each Id element inside AdditionalSoftware becomes one AdditionalSoftwareRef.
        /// </summary>
        [XmlArray("AdditionalSoftware")]
        [XmlArrayItem("Id")]
        public List<AdditionalSoftwareRef> AdditionalSoftwareRefs { get; set; }

        /// <summary>
        /// Not serialized and has no XML reference partner, so it is filled only in code.
        /// </summary>
        [XmlIgnore]
        public IList<StartProcessActionInfo> PostInstallActions { get; set; }

        public abstract DetectionInfoBase DetectionInfo { get; }
    }
}
