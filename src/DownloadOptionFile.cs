/*
 * Links a product, a release and a download option to one file by their ids, and carries the
 * file's hash and name.
 */
using System;

namespace Telerik.CommonInstaller.DataModels
{
	public class DownloadOptionFile
	{
		public int ProductId { get; set; }

		public Guid ReleaseId { get; set; }

		public Guid DownloadOptionId { get; set; }

		public Guid FileId { get; set; }

		public string Hash { get; set; }

		public string Name { get; set; }
	}
}
