/*
 * Holds a version as two strings: a SemVer and a display title.
 */
namespace Telerik.CommonInstaller.DataModels
{
	public class FileVersion
	{
		public string SemVer
		{
			get;
			set;
		}

		public string Title
		{
			get;
			set;
		}
	}
}
