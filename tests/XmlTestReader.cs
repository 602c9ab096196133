using System.IO;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Tests
{
    /// <summary>
    /// Reads a configuration fragment the way a caller of the library does.
    /// </summary>
    internal static class XmlTestReader
    {
        public static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
