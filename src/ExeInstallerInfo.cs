/*
 * Installer metadata for an executable setup, read from XML with its arguments and log file paths.
 * Detection is not serialized: DetectionRef is read from XML, but DetectionInfo returns null until
 * SetDetectionInfo supplies the resolved object.
 */
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class ExeInstallerInfo : InstallerInfo, IExeInstallerInfo
    {
        private DetectionInfoBase detectionInfo;

        public DetectionRef DetectionRef { get; set; }

        public string CommandLineArguments { get; set; }

        public bool IsWindowsInstallerBased { get; set; }

        [XmlArrayItem("Path")]
        [XmlArray("LogFileLocations")]
        public string[] LogFileLocations { get; set; }

        [XmlIgnore]
        public override DetectionInfoBase DetectionInfo
        {
            get { return detectionInfo; }
        }

        /// <summary>
        /// Replaces any earlier value and is the only way to set DetectionInfo.
        /// </summary>
        public void SetDetectionInfo(DetectionInfoBase detectionInfo)
        {
            this.detectionInfo = detectionInfo;
        }
    }
}
