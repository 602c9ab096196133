/*
 * Points to an input field by its Id attribute.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Installation
{
    public class InputFieldInfoRef
    {
        [XmlAttribute]
        public string Id { get; set; }
    }
}
