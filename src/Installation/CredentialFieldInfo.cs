namespace Telerik.CommonInstaller.DataModels.Installation
{
    /// <summary>
    /// Input for a user's credentials, which are passed as MSI properties.
    /// </summary>
    public class CredentialFieldInfo : InputFieldInfo
    {
        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the username to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string UsernameProperty { get; set; }

        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the credential to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string CredentialProperty { get; set; }
    }
}
