/*
 * Deserializes installer definitions and checks the values they expose. MsiInstallerMetadata is
 * read through its own Deserialize from an Msi element. MsiInstallerInfo, ExeInstallerInfo and
 * StartProcessActionInfo go through XmlTestReader, and ReadMsi wraps a body in a fixed
 * MsiInstallerInfo element carrying the shared ProductCode. The tests cover defaults, version and
 * enum parsing, AdditionalParameters text turned into a dictionary, where detection info comes
 * from, and which fields StartProcessActionInfo equality uses.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Immutable;
using Telerik.CommonInstaller.DataModels.PostInstallerActions;
using Xunit;

namespace Telerik.CommonInstaller.DataModels.Tests
{
    /// <summary>
    /// Installer definitions, MSI metadata and post-install actions read from XML.
    /// </summary>
    public class InstallerTests
    {
        /// <summary>
        /// Shared by ReadMsi and the assertions, so the installer's ProductCode and its detection's
        /// ProductCode can both be compared with one Guid.
        /// </summary>
        private const string ProductCode = "6f1b2c3d-0000-4000-8000-000000000001";

        /// <summary>
        /// Only the body varies between callers; Id, Name, ShortName and ProductCode are always the
        /// same.
        /// </summary>
        private static MsiInstallerInfo ReadMsi(string body)
        {
            return XmlTestReader.Read<MsiInstallerInfo>(
                "<MsiInstallerInfo Id=\"msi\" Name=\"Tools\" ShortName=\"T\" ProductCode=\"" + ProductCode + "\">"
                + body + "</MsiInstallerInfo>");
        }

        [Fact]
        public void ReadsMsiMetadata()
        {
            // AdditionalParameters arrives as escaped XML text and comes back unescaped as
            // "<A>1</A>". The Id and UpgradeCode children under each list element become arrays of
            // strings or Guids.
            var metadata = MsiInstallerMetadata.Deserialize(
                "<Msi Name=\"Tools\" ProductCode=\"" + ProductCode + "\" UpgradeCode=\"6f1b2c3d-0000-4000-8000-000000000002\""
                + " VersionString=\"2.1.0\" RequiredSpaceEstimate=\"4096\" TimeEstimateId=\"te\" SupportsParallelMajorVersions=\"true\">"
                + "<RequiredConditionRef>req</RequiredConditionRef><BlockingConditionRef>block</BlockingConditionRef>"
                + "<AdditionalParameters>&lt;A&gt;1&lt;/A&gt;</AdditionalParameters>"
                + "<RelatedInstallersUpgradeCodes><UpgradeCode>6f1b2c3d-0000-4000-8000-000000000003</UpgradeCode></RelatedInstallersUpgradeCodes>"
                + "<Prerequisites><Id>p1</Id><Id>p2</Id></Prerequisites><InputFields><Id>f1</Id></InputFields>"
                + "<AdditionalSoftware><Id>sql</Id></AdditionalSoftware><PostInstallActions><Id>start</Id></PostInstallActions></Msi>");

            Assert.Equal("Tools", metadata.Name);
            Assert.Equal(new Guid(ProductCode), metadata.ProductCode);
            Assert.Equal(new Guid("6f1b2c3d-0000-4000-8000-000000000002"), metadata.UpgradeCode);
            Assert.Equal("2.1.0", metadata.VersionString);
            Assert.Equal(4096, metadata.RequiredSpaceEstimate);
            Assert.Equal("te", metadata.TimeEstimateId);
            Assert.True(metadata.SupportsParallelMajorVersions);
            // The Msi element has no HasRepair attribute, yet HasRepair reads true, so true is its
            // default. An explicit "false" is checked at the end of this test.
            Assert.True(metadata.HasRepair);
            Assert.Equal("req", metadata.RequiredConditionRef);
            Assert.Equal("block", metadata.BlockingConditionRef);
            Assert.Equal("<A>1</A>", metadata.AdditionalParameters);
            Assert.Equal(new[] { new Guid("6f1b2c3d-0000-4000-8000-000000000003") }, metadata.RelatedInstallersUpgradeCodes);
            Assert.Equal(new[] { "p1", "p2" }, metadata.PrerequisiteRefs);
            Assert.Equal(new[] { "f1" }, metadata.InputFieldInfoRefs);
            Assert.Equal(new[] { "sql" }, metadata.AdditionalSoftwareInfoRefs);
            Assert.Equal(new[] { "start" }, metadata.PostInstallActionRefs);
            Assert.False(MsiInstallerMetadata.Deserialize("<Msi HasRepair=\"false\"/>").HasRepair);
        }

        [Fact]
        public void MalformedMetadataThrows()
        {
            // An unclosed root element makes Deserialize throw InvalidOperationException instead
            // of returning an object.
            Assert.Throws<InvalidOperationException>(() => MsiInstallerMetadata.Deserialize("<Msi Name=\"x\">"));
        }

        [Fact]
        public void ReadsMsiInstallerInfo()
        {
            // The CDATA block holds two sibling elements. Each becomes a dictionary entry from
            // element name to inner text, giving A=1 and B=2.
            var installer = ReadMsi(
                "<RequiredCondition Id=\"req\"/><BlockingCondition Id=\"block\"/>"
                + "<Prerequisites><Package Id=\"net\"/></Prerequisites><InputFields><InputField Id=\"loc\"/></InputFields>"
                + "<AdditionalSoftware><Id Id=\"sql\"/></AdditionalSoftware>"
                + "<Version>3.2.1</Version><UpgradeStrategy>ParallelMajorVersions</UpgradeStrategy>"
                + "<AdditionalParameters><![CDATA[<A>1</A><B>2</B>]]></AdditionalParameters>");

            Assert.Equal("msi", installer.Id);
            Assert.Equal("Tools", installer.Name);
            Assert.Equal("T", installer.ShortName);
            Assert.Equal(new Guid(ProductCode), installer.ProductCode);
            Assert.Equal(new Version(3, 2, 1), installer.Version);
            Assert.Equal(UpgradeStrategy.ParallelMajorVersions, installer.UpgradeStrategy);
            Assert.Equal(new Dictionary<string, string> { { "A", "1" }, { "B", "2" } }, installer.AdditionalParameters);
            Assert.Equal("req", installer.RequiredConditionRef.Id);
            Assert.Equal("block", installer.BlockingConditionRef.Id);
            Assert.Equal("net", Assert.Single(installer.PrerequisiteRefs).Id);
            Assert.Equal("loc", Assert.Single(installer.InputFieldInfoRefs).Id);
            Assert.Equal("sql", Assert.Single(installer.AdditionalSoftwareRefs).Id);
            // No detection element is given, yet DetectionInfo is a ProductCodeDetectionInfo built
            // from the installer's ProductCode. Reading the property twice returns the same
            // instance.
            var detection = Assert.IsType<ProductCodeDetectionInfo>(installer.DetectionInfo);
            Assert.Equal(new Guid(ProductCode), detection.ProductCode);
            Assert.Same(detection, installer.DetectionInfo);
        }

        [Fact]
        public void MsiInstallerInfoRules()
        {
            // Without an UpgradeStrategy element the strategy is SingleVersionInstalled. Escaped
            // text works for AdditionalParameters as well as CDATA does.
            var plain = ReadMsi("<AdditionalParameters>&lt;A&gt;1&lt;/A&gt;</AdditionalParameters>");
            Assert.Equal(UpgradeStrategy.SingleVersionInstalled, plain.UpgradeStrategy);
            Assert.Equal("1", plain.AdditionalParameters["A"]);
            // Strategy text that names no UpgradeStrategy member throws ArgumentException.
            Assert.Throws<ArgumentException>(() => ReadMsi("<UpgradeStrategy>Sideways</UpgradeStrategy>").UpgradeStrategy);
            // Empty AdditionalParameters text gives an empty dictionary, not null.
            Assert.Empty(ReadMsi("<AdditionalParameters></AdditionalParameters>").AdditionalParameters);
        }

        [Fact]
        public void ReadsExeInstallerInfo()
        {
            var installer = XmlTestReader.Read<ExeInstallerInfo>(
                "<ExeInstallerInfo Id=\"exe\"><DetectionRef Id=\"found\"/><CommandLineArguments>/quiet</CommandLineArguments>"
                + "<IsWindowsInstallerBased>true</IsWindowsInstallerBased>"
                + "<LogFileLocations><Path>a.log</Path><Path>b.log</Path></LogFileLocations></ExeInstallerInfo>");

            Assert.Equal("/quiet", installer.CommandLineArguments);
            Assert.True(installer.IsWindowsInstallerBased);
            Assert.Equal(new[] { "a.log", "b.log" }, installer.LogFileLocations);
            Assert.Equal("found", installer.DetectionRef.Id);
            // An ExeInstallerInfo names its detection only by DetectionRef, so DetectionInfo stays
            // null after reading. Once SetDetectionInfo is called, the supplied object is returned
            // as is.
            Assert.Null(installer.DetectionInfo);
            var detection = new GacDetectionInfo();
            installer.SetDetectionInfo(detection);
            Assert.Same(detection, installer.DetectionInfo);
        }

        [Fact]
        public void PostInstallActionsCompareByEveryFieldButInputField()
        {
            // The {0} placeholder receives the InputField value, so the two actions differ only
            // there.
            const string Action = "<StartProcessActionInfo Id=\"run\" Title=\"Run\" ProcessFileName=\"app.exe\" Directory=\"bin\""
                + " CreateNoWindow=\"true\" UseShellExecute=\"false\" WindowStyle=\"Hidden\" InputField=\"{0}\"/>";
            var first = XmlTestReader.Read<StartProcessActionInfo>(string.Format(Action, "loc"));
            var second = XmlTestReader.Read<StartProcessActionInfo>(string.Format(Action, "other"));

            Assert.Equal("loc", first.InputFieldId);
            Assert.Equal(ProcessWindowStyle.Hidden, first.ProcessWindowStyle);
            // The actions are equal, with equal hash codes, despite different InputField values,
            // so InputFieldId is left out of equality. Changing Directory makes them unequal.
            Assert.Equal(first, second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            second.Directory = "lib";
            Assert.NotEqual(first, second);
        }

        /// <summary>
        /// Matching is case-sensitive here: lower-case "hidden" is not recognised and falls back to
        /// Normal, not Hidden.
        /// </summary>
        [Theory]
        [InlineData("Maximized", ProcessWindowStyle.Maximized)]
        [InlineData("Minimized", ProcessWindowStyle.Minimized)]
        [InlineData("hidden", ProcessWindowStyle.Normal)]
        public void WindowStyleTextsMapToProcessWindowStyle(string text, ProcessWindowStyle expected)
        {
            Assert.Equal(expected, new StartProcessActionInfo { WindowStyle = text }.ProcessWindowStyle);
        }
    }
}
