using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels
{
    /// <summary>
    /// Holds the process rules consulted before installation.
    /// </summary>
    public class ProcessClassifier
    {
        /// <summary>
        /// One shared instance; a caller that adds to its list changes Empty for every other user.
        /// </summary>
        private static readonly ProcessClassifier EmptyProcessClassifier = new ProcessClassifier() 
        { 
            InterferingProcesses = new List<InterferingProcess>() 
        };

        /// <summary>
        /// Returns a classifier whose list is never null, for use when no rules are loaded.
        /// </summary>
        public static ProcessClassifier Empty 
        {
            get
            {
                return EmptyProcessClassifier;
            }
        }

        /// <summary>
        /// Gets or sets the list of process descriptions for processes that should not be running when we install a certain MSIs.
        /// </summary>
        public List<InterferingProcess> InterferingProcesses { get; set; }
    }
}
