/*
 * Base type for where a download comes from; UriDownloadSourceKind carries a URI read as an XML
 * attribute.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
    public abstract class DownloadSourceKind
    {
        protected DownloadSourceKind() { }
    }

    public class UriDownloadSourceKind : DownloadSourceKind
    {
        [XmlAttribute]
        public string Uri { get; set; }
    }
}
