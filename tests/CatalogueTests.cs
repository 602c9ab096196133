/*
 * Checks catalogue helpers without XML: the string-to-enum extension methods and their error text,
 * ReleaseComparer as the equality comparer for Distinct, and packages, install info and banners
 * built through constructors. Each NewRelease call gives the same field values except ReleaseId,
 * which is a new Guid. The comparer tests change one field at a time from that baseline to show
 * which fields decide equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.CommonInstaller.DataModels.Comparers;
using Telerik.CommonInstaller.DataModels.Interfaces;
using Xunit;

namespace Telerik.CommonInstaller.DataModels.Tests
{
    /// <summary>
    /// Catalogue strings, release comparison and packages assembled in code.
    /// </summary>
    public class CatalogueTests
    {
        private static Release NewRelease()
        {
            return new Release
            {
                ProductCode = "tools",
                Version = new FileVersion { Title = "R1 2026", SemVer = "1.0.0" },
                ReleaseType = "Official",
                DevelopmentStage = "Stable",
                DownloadType = DownloadType.Trial,
                ReleaseId = Guid.NewGuid()
            };
        }

        [Fact]
        public void ConvertsCatalogueStrings()
        {
            // The lower-case text "beta" is still accepted for Beta.
            Assert.Equal(DevelopmentStage.Beta, "beta".ToDevelopmentStage());
            Assert.Equal(ProductType.Primary, "Primary".ToProductTypes());
        }

        [Theory]
        [InlineData("Alpha")]
        [InlineData("")]
        [InlineData(null)]
        public void UnknownCatalogueStringsThrow(string text)
        {
            // Null, empty and unknown text all throw NotSupportedException. The message holds
            // "Value: " followed by the text and a space, so for null the text part is empty and
            // the check looks for "Value:  ". The message also names the ProductType enum.
            var exception = Assert.Throws<NotSupportedException>(() => text.ToProductTypes());
            Assert.Contains("Value: " + text + " ", exception.Message);
            Assert.Contains("ProductType", exception.Message);
        }

        [Fact]
        public void EqualReleasesCountOnce()
        {
            // Builds a release with an empty FileVersion and a null ReleaseType, so the comparer
            // is exercised with null fields.
            Func<Release> withNulls = () =>
            {
                var release = NewRelease();
                release.Version = new FileVersion();
                release.ReleaseType = null;
                return release;
            };
            var first = NewRelease();
            var firstWithNulls = withNulls();

            // Four releases fall into two shapes, and Distinct keeps the first of each in order of
            // appearance. So a differing ReleaseId does not split otherwise equal releases, and
            // two releases with the same nulls count as equal.
            var distinct = new[] { first, NewRelease(), firstWithNulls, withNulls() }.Distinct(new ReleaseComparer());

            Assert.Equal(new[] { first, firstWithNulls }, distinct);
        }

        [Theory]
        [InlineData("Title")]
        [InlineData("SemVer")]
        [InlineData("ProductCode")]
        [InlineData("ReleaseType")]
        [InlineData("DevelopmentStage")]
        [InlineData("DownloadType")]
        public void ReleasesDifferingInOneFieldStayApart(string field)
        {
            var other = NewRelease();
            // Each case changes one field of an otherwise identical release. Every change makes
            // Equals false, so Title, SemVer, ProductCode, ReleaseType, DevelopmentStage and
            // DownloadType all take part in equality.
            switch (field)
            {
                // Null against "R1 2026" also shows that a null title and a set title are unequal.
                case "Title": other.Version.Title = null; break;
                case "SemVer": other.Version.SemVer = "1.0.1"; break;
                case "ProductCode": other.ProductCode = "docs"; break;
                case "ReleaseType": other.ReleaseType = "Internal"; break;
                case "DevelopmentStage": other.DevelopmentStage = "Beta"; break;
                case "DownloadType": other.DownloadType = DownloadType.Free; break;
            }

            Assert.False(new ReleaseComparer().Equals(NewRelease(), other));
        }

        [Fact]
        public void AssemblesPackagesInCode()
        {
            var installer = new ExeInstallerInfo { Id = "exe" };
            var source = new FileSourceInfo { TokenizedFilePath = "setup.exe" };
            // The package hands back the very installer and source instances it was given.
            IInstallPackage package = new BasicInstallPackage(installer, source);
            var packages = new List<IInstallPackage> { package };
            IInstallInfo info = new ProductInstallInfo(packages);
            var codes = new[] { "tools" };
            var banner = new Banner("banner.png", codes);

            Assert.Same(installer, package.Installer);
            Assert.Same(source, package.SourceInfo);
            // After construction the list grows to two entries and InstallPackages shows both, so
            // the info sees later changes to the passed list. Its collection still rejects Add and
            // index assignment with NotSupportedException.
            packages.Add(new InstallPackage());
            Assert.Equal(2, info.InstallPackages.Count);
            Assert.Throws<NotSupportedException>(() => info.InstallPackages.Add(package));
            Assert.Throws<NotSupportedException>(() => info.InstallPackages[0] = package);
            // Changing the array afterwards leaves Products at "tools", so the banner keeps its
            // own copy of the codes.
            codes[0] = "docs";
            Assert.Equal(new[] { "tools" }, banner.Products);
        }
    }
}
