/*
 * Equality comparer that treats two releases as equal when six values all match: version title,
 * SemVer, product code, release type, development stage and download type. It hashes the same six
 * values.
 */
using System.Collections.Generic;

namespace Telerik.CommonInstaller.DataModels.Comparers
{
    public class ReleaseComparer : IEqualityComparer<Release>
    {
        public bool Equals(Release x, Release y)
        {
            // Both releases and their Version must be non-null, or these property reads throw.
            if (x.Version.Title != y.Version.Title)
                return false;
            if (x.Version.SemVer != y.Version.SemVer)
                return false;
            if (x.ProductCode != y.ProductCode)
                return false;
            if (x.ReleaseType != y.ReleaseType)
                return false;
            if (x.DevelopmentStage != y.DevelopmentStage)
                return false;
            if (x.DownloadType != y.DownloadType)
                return false;

            return true;
        }

        public int GetHashCode(Release release)
        {
            // A null field hashes as the empty string does, so equal releases still always get
            // equal hashes.
            var titleHash = release.Version.Title == null ? string.Empty.GetHashCode() : release.Version.Title.GetHashCode();
            var semVerHash = release.Version.SemVer == null ? string.Empty.GetHashCode() : release.Version.SemVer.GetHashCode();
            var productCodeHash = release.ProductCode == null ? string.Empty.GetHashCode() : release.ProductCode.GetHashCode();
            var releaseTypeHash = release.ReleaseType == null ? string.Empty.GetHashCode() : release.ReleaseType.GetHashCode();
            var developmentStageHash = release.DevelopmentStage == null ? string.Empty.GetHashCode() : release.DevelopmentStage.GetHashCode();
            var downloadTypeHash = release.DownloadType.GetHashCode();

            // XOR ignores order, so these two unequal releases share a hash: one with title "A"
            // and SemVer "B", and one with title "B" and SemVer "A", when all other fields match.
            return titleHash ^ semVerHash ^ productCodeHash ^ releaseTypeHash ^ developmentStageHash ^ downloadTypeHash;
        }
    }
}
