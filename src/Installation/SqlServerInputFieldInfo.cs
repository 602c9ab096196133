namespace Telerik.CommonInstaller.DataModels.Installation
{
    /// <summary>
    /// Input for a SQL Server connection; each property names an MSI property that receives a
    /// value.
    /// </summary>
    public class SqlServerInputFieldInfo : InputFieldInfo
    {
        /// <summary>
        /// Gets or sets the name of the command-line parameter that pass that will hold the status of the connection
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ServerFoundProperty { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the command-line parameter that will hold the status of the connection
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ServerStatusOkProperty { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the name of the server to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ServerAddressProperty { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the authentication type to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ServerAuthenticationProperty { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the username to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string UsernameProperty { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the command-line parameter to pass the password to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string PasswordProperty { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether we should let the installation go forward and proceed to the
        /// next page without successfully connecting to a SQL server.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string IgnoreValidationError { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating the message to show if the connection fails, requires an instance identifier.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string ValidationErrorMessage { get; set; }
    }
}
