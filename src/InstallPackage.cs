/*
 * An installable package read from XML, naming its installer by id.
 */
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class InstallPackage : IInstallPackage
    {
        [XmlAttribute]
        public string Id { get; set; }

        /// <summary>
        /// The element name, FileSource or DownloadInfo, decides which SourceInfoBase subtype the
        /// serializer creates.
        /// </summary>
        [XmlElement("FileSource", typeof (FileSourceInfo))]
        [XmlElement("DownloadInfo", typeof (DownloadSourceInfo))]
        public SourceInfoBase SourceInfo { get; set; }

        [XmlAttribute]
        public string InstallerRef { get; set; }

        /// <summary>
        /// Not serialized; holds the installer named by InstallerRef and stays null after loading
        /// until assigned.
        /// </summary>
        [XmlIgnore]
        public IInstallerInfo Installer { get; set; }
    }

    public class InstallPackageRef
    {
        [XmlAttribute]
        public string Id { get; set; }
    }
}
