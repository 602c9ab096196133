/*
 * Windows Installer metadata read from XML. Several values are stored as strings and converted:
 * Version parses VersionString on each read, UpgradeStrategy parses UpgradeStrategyString, and
 * setting AdditionalParametersString parses its XML fragment into AdditionalParameters at once.
 * Detection is derived from ProductCode on first request.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Interfaces;

namespace Telerik.CommonInstaller.DataModels
{
    public class MsiInstallerInfo : InstallerInfo, IMsiInstallerInfo
    {
        private DetectionInfoBase detectionInfo;
        private string additionalParametersString;
        private IDictionary<string, string> additionalParameters;

        [XmlElement("Version")]
        public string VersionString { get; set; }

        [XmlIgnore]
        public Version Version
        {
            // Parses on every read and throws if VersionString is null or malformed; for example
            // "2.1.3" gives 2.1.3.
            get { return new Version(VersionString); }
        }

        [XmlAttribute]
        public Guid ProductCode { get; set; }

        public Guid UpgradeCode { get; set; }

        public string Arguments { get; set; }

        public override DetectionInfoBase DetectionInfo
        {
            get
            {
                // Built once, on first read, from the ProductCode at that moment; a later change
                // to ProductCode does not update it.
                if (detectionInfo == null)
                {
                    detectionInfo = new ProductCodeDetectionInfo
                    {
                        ProductCode = ProductCode
                    };
                }

                return detectionInfo;
            }
        }

        [XmlElement("UpgradeStrategy")]
        public string UpgradeStrategyString { get; set; }

        [XmlIgnore]
        public UpgradeStrategy UpgradeStrategy
        {
            get
            {
                // Null or empty falls back to SingleVersionInstalled; otherwise Enum.Parse,
                // case-sensitive here, must find a matching name or it throws.
                if (!string.IsNullOrEmpty(UpgradeStrategyString))
                {
                    return (UpgradeStrategy)Enum.Parse(typeof(UpgradeStrategy), UpgradeStrategyString);
                }

                return UpgradeStrategy.SingleVersionInstalled;
            }
        }

        [XmlElement("AdditionalParameters")]
        public string AdditionalParametersString
        {
            get { return additionalParametersString; }
            set
            {
                additionalParametersString = value;
                // Parsing in the setter keeps AdditionalParameters in step with the string; until
                // the setter runs, AdditionalParameters is null.
                additionalParameters = GetAdditionalParameters(value);
            }
        }

        public IDictionary<string, string> AdditionalParameters
        {
            get { return additionalParameters; }
        }

        [XmlIgnore]
        public IList<Guid> RelatedInstallersUpgradeCodes { get; set; }

        public virtual bool HasRepair { get; set; }

        /// <summary>
        /// Turns a fragment such as &lt;A&gt;1&lt;/A&gt;&lt;B&gt;2&lt;/B&gt; into {A: "1", B: "2"},
        /// and null or empty into an empty dictionary; malformed XML throws XmlException, and a
        /// repeated element name throws from Dictionary.Add.
        /// </summary>
        private static IDictionary<string, string> GetAdditionalParameters(string additionalParametersString)
        {
            var parameters = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(additionalParametersString))
            {
                return parameters;
            }

            // Xml of additional parameters may have multiple root elements
            // This requires to add an additional root
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml("<xmlRoot>" + additionalParametersString + "</xmlRoot>");
            
            // FirstChild is the added xmlRoot element, so its children are the fragment's
            // top-level elements.
            foreach (XmlElement element in xmlDocument.FirstChild.ChildNodes)
            {
                parameters.Add(element.Name, element.InnerText);
            }

            return parameters;
        }
    }
}
