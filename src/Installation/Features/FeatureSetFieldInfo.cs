/*
 * Input field whose FeatureSet element holds the top-level features to offer.
 */
namespace Telerik.CommonInstaller.DataModels.Installation.Features
{
    public class FeatureSetFieldInfo : InputFieldInfo
    {
        [System.Xml.Serialization.XmlElement("FeatureSet")]
        public FeatureSetInfo FeatureSetInfo { get; set; }
    }
}
