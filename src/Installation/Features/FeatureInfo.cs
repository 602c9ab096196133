/*
 * Feature entry in a tree read from XML. Its attributes carry ids, condition names and a preselect
 * flag as text, and child Feature elements nest recursively. Serializer-ignored properties turn
 * that text into typed values. The required and preselect conditions are read as id strings, and
 * the matching DetectionInfoBase objects must be assigned separately.
 */
using System;
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Detection;

namespace Telerik.CommonInstaller.DataModels.Installation.Features
{
    public class FeatureInfo
    {
        [XmlAttribute("FeatureId")]
        public string Id { get; set; }

        [XmlAttribute]
        public string GlobalFeatureId { get; set; } 

        [XmlAttribute("Condition")]
        public string ConditionAsString { get; set; }
        
        [XmlAttribute]
        public bool IsOptional { get; set; }
        
        /// <summary>
        /// Children reuse the Feature element name, so each child can hold its own children to any
        /// depth.
        /// </summary>
        [XmlElement("Feature")]
        public FeatureInfo[] FeatureInfos { get; set; }
        
        [XmlAttribute("RequiredCondition")]
        public string RequiredConditionId { get; set; }

        [XmlAttribute("PreselectCondition")]
        public string PreselectConditionId { get; set; }

        [XmlAttribute("ShouldPreselect")]
        public string ShouldPreselectString { get; set; }

        [XmlIgnore]
        public IFeatureConditionInfoRef Condition
        {
            get
            {
                // A new marker object is built on every read. The names match case-sensitively, so
                // "childselected" throws InvalidOperationException just like any unknown value.
                switch (ConditionAsString)
                {
                    case null:
                    case "":
                        return null;
                    case "ChildSelected":
                        return new ChildSelectedFeatureConditionRef();
                    case "ParentSelected":
                        return new ParentSelectedFeatureConditionRef();
                    default:
                        throw new InvalidOperationException("Unexpected feature condition");
                }
            }
        }

        [XmlIgnore]
        public DetectionInfoBase RequiredCondition { get; set; }

        [XmlIgnore]
        public DetectionInfoBase PreselectCondition { get; set; }

        [XmlIgnore]
        public bool? ShouldPreselect
        {
            get
            {
                // Missing text gives null, meaning no explicit choice; otherwise the text must be
                // "true" or "false" in any case, or Boolean.Parse throws.
                if (string.IsNullOrEmpty(this.ShouldPreselectString))
                {
                    return null;
                }
                return Boolean.Parse(ShouldPreselectString);
            }
        }
    }
}
