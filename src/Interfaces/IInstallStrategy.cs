/*
 * Contract exposing whether all or any packages must install.
 */
namespace Telerik.CommonInstaller.DataModels.Interfaces
{
    public interface IInstallStrategy
    {
        PackagePolicy PackagePolicy { get; }
    }
}
