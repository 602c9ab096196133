/*
 * Detection condition that locates a file starting from a registry value. It is given by registry
 * type, key, value name and platform, plus a relative directory, a file name and a search depth.
 */
namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class RegistryBasedFileSystemDetectionInfo : DetectionInfoBase
    {
        public RegistryBasedFileSystemDetectionInfo()
        {
            // Starts as empty, not null, when no relative directory is set.
            RelativeDirectoryPath = string.Empty;
        }

        public RegistryType RegistryType { get; set; }

        public string RegistryKey { get; set; }

        public string RegistryValueName { get; set; }

        public RegistryPlatform RegistryPlatform { get; set; }

        public string RelativeDirectoryPath { get; set; }

        public string FileName { get; set; }

        public int SearchDepth { get; set; }
    }
}
