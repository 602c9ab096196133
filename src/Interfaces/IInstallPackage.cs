/*
 * Contract pairing an installer with the source of its files.
 */
namespace Telerik.CommonInstaller.DataModels.Interfaces
{
    public interface IInstallPackage
    {
        IInstallerInfo Installer { get; }
        SourceInfoBase SourceInfo { get; }
    }
}
