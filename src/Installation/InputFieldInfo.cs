using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Installation
{
    /// <summary>
    /// Base for installer input pages; MSI metadata refers to them by Id.
    /// </summary>
    public abstract class InputFieldInfo
    {
        /// <summary>
        /// Gets or sets the string identifier of the input field info.
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }
    }
}
