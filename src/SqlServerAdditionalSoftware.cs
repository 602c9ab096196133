/*
 * Additional software entry that overrides Selected, Package and Condition from AdditionalSoftware
 * as plain auto-properties with no extra logic.
 */
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class SqlServerAdditionalSoftware : AdditionalSoftware
    {
        public override bool Selected { get; set; }
        public override InstallPackage Package { get; set; }
        public override DetectionInfoBase Condition { get; set; }
    }
}
