/*
 * Pairs an installer with the source of its files, both fixed by the constructor; without a
 * parameterless constructor it is built in code, not by XmlSerializer.
 */
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class BasicInstallPackage : IInstallPackage
    {
        public BasicInstallPackage(IInstallerInfo installer, SourceInfoBase sourceInfo)
        {
            Installer = installer;
            SourceInfo = sourceInfo;
        }

        public IInstallerInfo Installer { get; private set; }
        public SourceInfoBase SourceInfo { get; private set; }
    }
}
