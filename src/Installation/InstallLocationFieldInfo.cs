namespace Telerik.CommonInstaller.DataModels.Installation
{
    /// <summary>
    /// Input for the install folder.
    /// </summary>
    public class InstallLocationFieldInfo : InputFieldInfo
    {
        public InstallLocationFieldInfo()
        {
        }

        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the install location to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string TargetProperty { get; set; }
    }
}
