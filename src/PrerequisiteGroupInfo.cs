/*
 * Named group of prerequisites, each taken from the text of a repeated PrerequisiteRef element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
    public class PrerequisiteGroupInfo
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlElement("PrerequisiteRef")]
        public List<string> Prerequisites { get; set; }
    }
}
