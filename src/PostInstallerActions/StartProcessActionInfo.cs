using System.Diagnostics;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.PostInstallerActions
{
    /// <summary>
    /// Settings for starting a process after installation; equality is by value.
    /// </summary>
    public class StartProcessActionInfo
    {
        /// <summary>
        /// Uses 31-style accumulation with multiplier 83, starting at 1; null strings contribute 0,
        /// and overflow wraps silently in unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int multiplier = 83;
            int hashCode = 1;
            // Example: if only Id hashes to 5 and every other field adds 0, the result starts as
            // 1*83+5 = 88.
            hashCode = hashCode * multiplier + (this.Id == null ? 0 : this.Id.GetHashCode());
            hashCode = hashCode * multiplier + (this.Title == null ? 0 : this.Title.GetHashCode());
            hashCode = hashCode * multiplier + (this.ProcessFileName == null ? 0 : this.ProcessFileName.GetHashCode());
            hashCode = hashCode * multiplier + (this.Directory == null ? 0 : this.Directory.GetHashCode());
            // Must list the same fields as Equals; add a field to both or equal objects may hash
            // differently.
            hashCode = hashCode * multiplier + this.CreateNoWindow.GetHashCode();
            hashCode = hashCode * multiplier + this.UseShellExecute.GetHashCode();
            hashCode = hashCode * multiplier + (this.WindowStyle == null ? 0 : this.WindowStyle.GetHashCode());

            return hashCode;
        }

        public override bool Equals(object obj)
        {
            // A reference match is equal at once, without comparing fields.
            if (this == obj)
            {
                return true;
            }

            var processInfo = obj as StartProcessActionInfo;
            if (processInfo == null)
            {
                return false;
            }

            // InputFieldId is left out of both equality and the hash, so actions that differ only
            // there compare equal.
            if (this.Id != processInfo.Id
                || this.Title != processInfo.Title
                || this.ProcessFileName != processInfo.ProcessFileName
                || this.Directory != processInfo.Directory
                || this.CreateNoWindow != processInfo.CreateNoWindow
                || this.UseShellExecute != processInfo.UseShellExecute
                || this.WindowStyle != processInfo.WindowStyle)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets or sets a <see cref="string"/> which represents the id of the <see cref="InputFieldInfo"/> object that might hold information relevant for the post install action.
        /// </summary>
        [XmlAttribute("InputField")]
        public string InputFieldId { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> representation of the id of the post install action.
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> that represents the title of the action due to be undertaken.
        /// </summary>
        [XmlAttribute]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> representation of the path to process to start.
        /// </summary>
        [XmlAttribute]
        public string ProcessFileName { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> containing the path to the process working directory.
        /// </summary>
        [XmlAttribute]
        public string Directory { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> representation which shows whether the window should be created or not.
        /// </summary>
        [XmlAttribute]
        public bool CreateNoWindow { get; set; }

        /// <summary>
        /// A boolean value that indicates whether to use the operating system shell when starting the process.
        /// </summary>
        [XmlAttribute]
        public bool UseShellExecute { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> representation of the <see cref="ProcessWindowStyle"/> enum value.
        /// </summary>
        [XmlAttribute]
        public string WindowStyle { get; set; }

        /// <summary>
        /// Gets or sets a value which represents the window style of the process to be started.
        /// </summary>
        [XmlIgnore]
        public ProcessWindowStyle ProcessWindowStyle
        {
            get
            {
                return this.GetProcessWindowStyle();
            }
        }

        private ProcessWindowStyle GetProcessWindowStyle()
        {
            // The match is ordinal and case-sensitive, so "hidden" falls to the default.
            switch (this.WindowStyle)
            {
                case "Normal":
                    return ProcessWindowStyle.Normal;
                case "Hidden":
                    return ProcessWindowStyle.Hidden;
                case "Maximized":
                    return ProcessWindowStyle.Maximized;
                case "Minimized":
                    return ProcessWindowStyle.Minimized;
                // Null or unknown text means Normal, so this property never throws.
                default:
                    return ProcessWindowStyle.Normal;
            }
        }
    }
}
