using System.IO;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    /// <summary>
    /// Condition on a file existing at a path.
    /// </summary>
    public class FileSystemDetectionInfo : DetectionInfoBase
    {
        /// <summary>
        /// File path.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// In case of product executable, this is the minimum version required.
        /// </summary>
        public string MinimumVersion { get; set; }
    }
}
