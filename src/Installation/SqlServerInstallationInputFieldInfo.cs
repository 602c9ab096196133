/*
 * Input field subclass that adds no data beyond the inherited Id.
 */
namespace Telerik.CommonInstaller.DataModels.Installation
{
    public class SqlServerInstallationInputFieldInfo : InputFieldInfo
    {
    }
}
