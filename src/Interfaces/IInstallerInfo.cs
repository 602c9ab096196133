/*
 * Contracts for installer metadata. IInstallerInfo extends IDetectableComponent, so every
 * installer exposes DetectionInfo along with its conditions, prerequisites, input fields,
 * additional software and post-install actions. TimeEstimate and the input field and additional
 * software lists have setters, so they can be filled after loading. IMsiInstallerInfo adds Windows
 * Installer product and upgrade codes, version and parameters, and IExeInstallerInfo adds the
 * command line, log paths and whether the setup wraps Windows Installer.
 */
using System.Collections.Generic;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Installation;
using Telerik.CommonInstaller.DataModels.PostInstallerActions;

namespace Telerik.CommonInstaller.DataModels.Interfaces
{
    public interface IInstallerInfo : IDetectableComponent
    {
        string Name { get; }
        bool Hidden { get; }
        double RequiredSpaceEstimate { get; }
        /// <summary>
        /// InstallerInfo does not read this from XML, so it has to be set after loading.
        /// </summary>
        InstallerTimeEstimate TimeEstimate { get; set; }
        DetectionInfoBase BlockingCondition { get; }
        DetectionInfoBase RequiredCondition { get; }
        IList<IPrerequisiteInfo> Prerequisites { get; }
        string ShortName { get; }
        IList<InputFieldInfo> InputFields { get; }
        List<InputFieldInfoRef> InputFieldInfoRefs { get; set; }
        IList<IAdditionalSoftwareInfo> AdditionalSoftwareInfos { get; set; }
        List<AdditionalSoftwareRef> AdditionalSoftwareRefs { get; set; }
        IList<StartProcessActionInfo> PostInstallActions { get; set; }
    }

    public interface IMsiInstallerInfo : IInstallerInfo
    {
        string Arguments { get; }
        System.Version Version { get; }
        System.Guid ProductCode { get; }
        System.Guid UpgradeCode { get; }
        UpgradeStrategy UpgradeStrategy { get; }
        IDictionary<string, string> AdditionalParameters { get; }
        /// <summary>
        /// MsiInstallerInfo does not serialize this list, so it is filled in code.
        /// </summary>
        IList<System.Guid> RelatedInstallersUpgradeCodes { get; }
        bool HasRepair { get; }
    }

    public interface IExeInstallerInfo : IInstallerInfo
    {
        string CommandLineArguments { get; }
        bool IsWindowsInstallerBased { get; }
        string[] LogFileLocations { get; }
    }
}
