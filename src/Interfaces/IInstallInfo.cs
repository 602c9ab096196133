/*
 * Contract exposing the list of packages to install.
 */
using System.Collections.Generic;

namespace Telerik.CommonInstaller.DataModels.Interfaces
{
    public interface IInstallInfo
    {
        IList<IInstallPackage> InstallPackages { get; }
    }
}
