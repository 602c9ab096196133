/*
 * Input field carrying a database name plus an agent host and port, all read from XML attributes.
 */
namespace Telerik.CommonInstaller.DataModels.Installation
{
    public class LoadTestFieldInfo : InputFieldInfo
    {
        [System.Xml.Serialization.XmlAttribute]
        public string DatabaseName { get; set; }

        /// <summary>
        /// Stays 0 when the attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int AgentPort { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string AgentHost { get; set; }

    }
}
