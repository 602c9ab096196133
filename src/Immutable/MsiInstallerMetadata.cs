using System;
using System.IO;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Immutable
{
	/// <summary>
	/// Settings for one MSI package, read from an XML element named "Msi".
	/// </summary>
	[XmlRoot("Msi")]
	public class MsiInstallerMetadata
	{
		[XmlAttribute]
		public string Name { get; set; }
		
		[XmlAttribute]
		public bool SupportsParallelMajorVersions { get; set; }

		[XmlAttribute]
		public Guid ProductCode { get; set; }

		[XmlAttribute]
		public Guid UpgradeCode { get; set; }

		/// <summary>
		/// Kept as the raw text; not parsed here.
		/// </summary>
		[XmlAttribute]
		public string VersionString { get; set; }

		/// <summary>
		/// Raw size estimate; the unit is not set by this class.
		/// </summary>
		[XmlAttribute]
		public long RequiredSpaceEstimate { get; set; }

		/// <summary>
		/// Gets or sets the string identifier of the <see cref="InstallerTimeEstimate"/> passed inside the <see cref="InstallInfo"/> argument.
		/// </summary>
		[XmlAttribute]
		public string TimeEstimateId { get; set; }

		[XmlAttribute]
		public bool HasRepair { get; set; }

        /// <summary>
        /// Gets or sets the string identifier of the condition to check before installing the MSI.
        /// </summary>
        [XmlElement]
        public string RequiredConditionRef { get; set; }

        /// <summary>
        /// Gets or sets the string identifier of the condition to check before installing the MSI.
        /// </summary>
        [XmlElement]
        public string BlockingConditionRef { get; set; }

        /// <summary>
        /// Gets or sets the collection of related upgrade codes.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("UpgradeCode")]
		public Guid[] RelatedInstallersUpgradeCodes { get; set; }

		/// <summary>
		/// Gets or sets the string identifiers of the requisites.
		/// </summary>
		[XmlArray("Prerequisites")]
		[XmlArrayItem("Id")]
		public string[] PrerequisiteRefs { get; set; }

		/// <summary>
		/// Gets or sets the list of field identifiers.
		/// </summary>
		[XmlArray("InputFields")]
		[XmlArrayItem("Id")]
		public string[] InputFieldInfoRefs { get; set; }

        /// <summary>
        /// Ids of additional software entries offered with this MSI.
        /// </summary>
        [XmlArray("AdditionalSoftware")]
        [XmlArrayItem("Id")]
        public string[] AdditionalSoftwareInfoRefs { get; set; }

        /// <summary>
        /// String ids of post-install actions; PostInstallActionRef uses an int Id instead.
        /// </summary>
        [XmlArray("PostInstallActions")]
        [XmlArrayItem("Id")]
        public string[] PostInstallActionRefs { get; set; }

        /// <summary>
        /// Gets or sets the additional parameters to pass to the installer.
        /// </summary>
        [XmlElement]
        public string AdditionalParameters { get; set; }

		/// <summary>
		/// Repair is on unless the XML sets HasRepair to false, because the serializer keeps the
		/// constructor default when the attribute is absent.
		/// </summary>
		public MsiInstallerMetadata()
		{
			HasRepair = true;
		}

		/// <summary>
		/// Reads one metadata document from a string; malformed XML throws
		/// InvalidOperationException from XmlSerializer.
		/// </summary>
		public static MsiInstallerMetadata Deserialize(string metadataString)
		{
			// A new serializer is built on each call; with this constructor overload the framework
			// caches the generated assembly, so repeated calls stay cheap.
			XmlSerializer serializer = new XmlSerializer(typeof(MsiInstallerMetadata));
			
			using (var reader = new StringReader(metadataString))
			{
				return (MsiInstallerMetadata)serializer.Deserialize(reader);
			}
		}
	}
}
