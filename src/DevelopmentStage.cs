/*
 * Enumerations for release stage, download and license kind, and product role.
 */
namespace Telerik.CommonInstaller.DataModels
{
    public enum DevelopmentStage
    {
        Stable,
        Beta,
        Nightly
    }

    public enum DownloadType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no named member.
        /// </summary>
        Free = 1,
        Purchase,
        Trial
    }

    public enum LicenseType
    {
        Free,
        Trial,
        Purchase
    }

    public enum ProductType
    {
        Primary,
        Recommended,
        Other
    }
}
