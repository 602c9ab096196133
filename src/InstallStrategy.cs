/*
 * Enumerations for whether a package set needs all or any of its packages, and how product
 * versions upgrade.
 */
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public enum PackagePolicy
    {
        InstallAll,
        InstallAny
    }

    public enum UpgradeStrategy
    {
        Unknown,
        ParallelMajorVersions,
        SingleVersionInstalled
    }
}
