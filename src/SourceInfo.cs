using System.Xml.Serialization;
using System;

namespace Telerik.CommonInstaller.DataModels
{
    /// <summary>
    /// Holds the disk space that a source requires.
    /// </summary>
    public class SourceInfoBase
    {
        /// <summary>
        /// Gets or sets a number indicating the required disk space of the source.
        /// </summary>
        public long RequiredSpaceInBytes { get; set; }
    }

    [XmlRoot("FileSource")]
    public class FileSourceInfo : SourceInfoBase
    {
        /// <summary>
        /// The element's text content is the path, which may contain %VAR% tokens.
        /// </summary>
        [XmlText]
        public string TokenizedFilePath { get; set; }
        
        [XmlIgnore]
        public string FilePath 
        { 
            get 
            { 
                // Expanded on each read, so the value follows the current environment; a null path
                // throws.
                return Environment.ExpandEnvironmentVariables(TokenizedFilePath); 
            } 
        }
    }
}
