/*
 * Plain record for one release: product code, version, download option and type, date, stage and
 * files. DevelopmentStage is kept as text, not as the DevelopmentStage enum.
 */
using System;

namespace Telerik.CommonInstaller.DataModels
{
    public class Release
    {
        public Guid ReleaseId { get; set; }
        public string ProductCode { get; set; }
        public FileVersion Version { get; set; }
        public Guid DownloadOptionId { get; set; }

        public DownloadType DownloadType { get; set; }

        public DateTime ReleaseDate { get; set; }

        public string ReleaseType { get; set; }

        public string DevelopmentStage { get; set; }

        public DownloadFile[] Files { get; set; }
    }
}
