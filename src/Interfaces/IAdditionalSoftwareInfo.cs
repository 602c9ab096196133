/*
 * Contract for optional extra software: its id, user selection, package and condition.
 */
using Telerik.CommonInstaller.DataModels.Detection;

namespace Telerik.CommonInstaller.DataModels.Interfaces
{
    public interface IAdditionalSoftwareInfo
    {
        string Id { get; set; }
        bool Selected { get; set; }
        InstallPackage Package { get; set; }
        DetectionInfoBase Condition { get; set; }
    }
}
