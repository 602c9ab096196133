/*
 * Describes an installer by code, name and minimum supported version, with activation email
 * templates, extra key-value data and product items.
 */
using System.Collections.Generic;

namespace Telerik.CommonInstaller.DataModels
{
    public class DownloadsInstallerInfo
    {
        public DownloadsInstallerInfo()
        {
            // Templates start as an empty array rather than null, while AdditionalInfo and Items
            // stay null until assigned.
            this.ActivationEmailTemplates = new string[] {};
        }

        public string Code { get; set; }

        public string Name { get; set; }

        public string MinimumSupportedVersion { get; set; }

        public string[] ActivationEmailTemplates { get; set; }

        public IDictionary<string, string> AdditionalInfo { get; set; }

        public Product [] Items { get; set; }
    }
}
