/*
 * Download source reached through the website, identified by product code, license type and file;
 * the constructor sets all three, and they cannot change afterward.
 */
namespace Telerik.CommonInstaller.DataModels
{
    public class TelerikWebsiteDownloadSourceKind : DownloadSourceKind
    {
        public TelerikWebsiteDownloadSourceKind(string productCode, DownloadOptionFile file,
            LicenseType licenseType)
        {
            ProductCode = productCode;
            LicenseType = licenseType;
            File = file;
        }

        public string ProductCode { get; private set; }
        public LicenseType LicenseType { get; private set; }
        public DownloadOptionFile File { get; private set; }
    }
}
