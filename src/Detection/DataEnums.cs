/*
 * Enumerations for registry hive, registry view and Visual Studio release used by detection data.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public enum RegistryType
    {
        CurrentUser,
        LocalMachine
    }

    public enum RegistryPlatform
    {
        X86,
        X64
    }

    public enum VSVersion
    {
        /// <summary>
        /// XML text such as "2017" maps to this member.
        /// </summary>
        [XmlEnum("2017")]
        VS2017,

        [XmlEnum("2019")]
        VS2019,
    }
}
