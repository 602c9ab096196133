/*
 * Detection condition describing a registry value by type, key, value name and platform. It adds
 * an expected data string and a separate minimal data string, both kept as plain text.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class RegistryDetectionInfo : DetectionInfoBase
    {
        public RegistryType RegistryType { get; set; }

        public string RegistryKey { get; set; }

        public string RegistryValueName { get; set; }

        public string RegistryValueData { get; set; }

        public RegistryPlatform RegistryPlatform { get; set; }

        public string MinimalRegistryValueData { get; set; }
    }
}
