/*
 * Detection condition that carries only an assembly full name.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class GacDetectionInfo : DetectionInfoBase
    {
        public string AssemblyFullName { get; set; }
    }
}
