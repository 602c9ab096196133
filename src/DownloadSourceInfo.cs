/*
 * Download source described by a URI-based kind, a target file name and a size in megabytes that
 * also sets the inherited byte count.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
    public class DownloadSourceInfo : SourceInfoBase
    {
        /// <summary>
        /// Gets or sets a value indicating the download source kind.
        /// </summary>
        [XmlElement("Source", typeof(UriDownloadSourceKind))]
        public DownloadSourceKind Kind { get; set; }

        [XmlAttribute("FileName")]
        public string TargetFileName { get; set; }

        private double fileSizeMB;

        [XmlAttribute("FileSize")]
        public double FileSizeMB
        {
            get
            {
                return this.fileSizeMB;
            }
            set
            {
                this.fileSizeMB = value;
                // The byte count is truncated toward zero, so 1.5 MB gives 1572864 bytes; a later
                // direct set of RequiredSpaceInBytes replaces it.
                this.RequiredSpaceInBytes = (long)(this.fileSizeMB * 1024d * 1024d);
            }
        }
    }
}
