/*
 * Exposes the packages to install through a read-only wrapper. Callers cannot add or remove items
 * through InstallPackages, but changes to the list passed in still show through.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class ProductInstallInfo : IInstallInfo
    {
        public ProductInstallInfo(IList<IInstallPackage> installPackages)
        {
            InstallPackages = new ReadOnlyCollection<IInstallPackage>(installPackages);
        }

        public IList<IInstallPackage> InstallPackages { get; private set; }
    }
}
