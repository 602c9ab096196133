/*
 * Time estimate identified by Id, with a partial estimate number and a list of per-feature
 * estimates read from repeated FeatureTimeEstimate elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
	public class InstallerTimeEstimate
	{
		[XmlAttribute]
		public string Id { get; set; }

		[XmlAttribute]
		public int PartialEstimate { get; set; }

        [XmlElement("FeatureTimeEstimate")]
		public List<FeatureTimeEstimate> FeatureTimeEstimates { get; set; }
	}
}
