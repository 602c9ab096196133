/*
 * Record of a downloadable file tied to a release through ReleaseId. It holds the file's hash,
 * name, extensions, size, free-form user data with its type, and tags.
 */
using System;

namespace Telerik.CommonInstaller.DataModels
{
	public class DownloadFile
	{
		public Guid Id { get; set; }

		public Guid ReleaseId { get; set; }

		public string Hash { get; set; }

		public string Name { get; set; }

		public string Extensions { get; set; }

		public long Size { get; set; }

		public string UserData { get; set; }

		public string UserDataType { get; set; }

		public string[] Tags { get; set; }
	}
}
