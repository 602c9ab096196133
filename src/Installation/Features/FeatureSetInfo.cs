/*
 * Root list of features, one per Feature element, and each of them may nest more.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Installation.Features
{
    public class FeatureSetInfo
    {
        [XmlElement("Feature")]
        public FeatureInfo[] FeatureInfos { get; set; }
    }
}
