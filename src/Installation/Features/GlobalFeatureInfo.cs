/*
 * Shared feature definition looked up by Id. It carries a display name, an aggregated display name
 * and an order value. Its required and preselect conditions are detection references, and its
 * preselect flag stays raw text.
 */
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Detection;

namespace Telerik.CommonInstaller.DataModels.Installation.Features
{
    public class GlobalFeatureInfo
    {
        public GlobalFeatureInfo()
        {
        }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string AggregatedDisplayName { get; set; }

        [XmlAttribute]
        public int Order { get; set; }

        [XmlElement("RequiredCondition")]
        public DetectionRef RequiredConditionRef { get; set; }

        [XmlElement("PreselectCondition")]
        public DetectionRef PreselectConditionRef { get; set; }

        /// <summary>
        /// No typed accessor parses this text here, unlike FeatureInfo.ShouldPreselect.
        /// </summary>
        [XmlAttribute("ShouldPreselect")]
        public string ShouldPreselectString { get; set; }
    }
}
