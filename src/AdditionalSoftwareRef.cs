/*
 * XML element that points to an additional software entry through its Id attribute.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
	public class AdditionalSoftwareRef
	{
		[XmlAttribute("Id")]
		public string Id { get; set; }
	}
}
