/*
 * Names a feature by Id with an integer time Estimate, both read as XML attributes.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
    public class FeatureTimeEstimate
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public int Estimate { get; set; }
    }
}
