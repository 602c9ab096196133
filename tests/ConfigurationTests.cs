/*
 * Reads each configuration type from a small XML fragment through XmlTestReader, then checks what
 * its properties expose. Several properties are derived: expanded paths, sizes in bytes, parsed
 * versions and enums, feature conditions, and defaults for missing attributes. Text-backed
 * properties, such as those of OSVersionDetectionInfo, parse their text in the getter, so bad text
 * throws when the property is read.
 */
using System;
using System.Linq;
using Telerik.CommonInstaller.DataModels.Detection;
using Telerik.CommonInstaller.DataModels.Installation;
using Telerik.CommonInstaller.DataModels.Installation.Features;
using Xunit;

namespace Telerik.CommonInstaller.DataModels.Tests
{
    /// <summary>
    /// Packages, detection conditions, input fields, prerequisites, estimates and process rules
    /// read from XML.
    /// </summary>
    public class ConfigurationTests
    {
        [Fact]
        public void ReadsInstallPackageSources()
        {
            // FileSource text containing %DATAMODELS_TEST_DIR% is expanded from the environment,
            // so the variable must be set before reading. FilePath is then expected as
            // "/setup/tools.msi". The variable stays set for the rest of the process.
            Environment.SetEnvironmentVariable("DATAMODELS_TEST_DIR", "/setup");
            var file = XmlTestReader.Read<InstallPackage>(
                "<InstallPackage Id=\"p\" InstallerRef=\"msi\"><FileSource>%DATAMODELS_TEST_DIR%/tools.msi</FileSource></InstallPackage>");
            // FileSize is taken as megabytes: 1.5 becomes RequiredSpaceInBytes 1.5 × 1024 × 1024 =
            // 1572864. FileName becomes TargetFileName, and the Source Uri becomes a
            // UriDownloadSourceKind.
            var download = XmlTestReader.Read<InstallPackage>(
                "<InstallPackage Id=\"d\"><DownloadInfo FileName=\"tools.msi\" FileSize=\"1.5\"><Source Uri=\"https://example.org/tools.msi\"/></DownloadInfo></InstallPackage>");

            Assert.Equal("msi", file.InstallerRef);
            Assert.Equal("/setup/tools.msi", Assert.IsType<FileSourceInfo>(file.SourceInfo).FilePath);
            var source = Assert.IsType<DownloadSourceInfo>(download.SourceInfo);
            Assert.Equal("tools.msi", source.TargetFileName);
            Assert.Equal(1572864, source.RequiredSpaceInBytes);
            Assert.Equal("https://example.org/tools.msi", Assert.IsType<UriDownloadSourceKind>(source.Kind).Uri);
        }

        [Fact]
        public void ReadsDetectionConditions()
        {
            // An empty MaximumVersion element reads as a null Version, and an absent WorkStation
            // reads as null. MinimumVersion "6.1" becomes Version(6, 1), and MinimumSP and Is64Bit
            // are parsed from their text.
            var os = XmlTestReader.Read<OSVersionDetectionInfo>(
                "<OSVersionDetectionInfo><MinimumVersion>6.1</MinimumVersion><MaximumVersion></MaximumVersion>"
                + "<MinimumSP>1</MinimumSP><Is64Bit>true</Is64Bit></OSVersionDetectionInfo>");
            Assert.Equal(new Version(6, 1), os.MinimumVersion);
            Assert.Null(os.MaximumVersion);
            Assert.Equal(1, os.MinimumSP);
            Assert.True(os.Is64Bit);
            Assert.Null(os.WorkStation);

            Assert.Equal(new Version(2, 0), XmlTestReader.Read<MinimalVersionDetectionInfo>(
                "<MinimalVersionDetectionInfo><MinimalVersion>2.0</MinimalVersion></MinimalVersionDetectionInfo>").MinimalVersion);
            Assert.Equal(new Version(3, 0), XmlTestReader.Read<MaximalVersionDetectionInfo>(
                "<MaximalVersionDetectionInfo><MaximalVersion>3.0</MaximalVersion></MaximalVersionDetectionInfo>").MaximalVersion);

            // The version text "2019" maps to VSVersion.VS2019, and each Package under
            // RequiredPackages becomes one string.
            var vs = XmlTestReader.Read<VSDetectionInfo>(
                "<VSDetectionInfo><Sku>Pro</Sku><Version>2019</Version><RequiredPackages><Package>web</Package></RequiredPackages></VSDetectionInfo>");
            Assert.Equal(VSVersion.VS2019, vs.VSVersion);
            Assert.Equal(new[] { "web" }, vs.RequiredPackages);

            // RegistryType and RegistryPlatform are read from element text into their enums.
            var registry = XmlTestReader.Read<RegistryDetectionInfo>(
                "<RegistryDetectionInfo><RegistryType>LocalMachine</RegistryType><RegistryKey>SOFTWARE\\Tools</RegistryKey>"
                + "<RegistryPlatform>X64</RegistryPlatform></RegistryDetectionInfo>");
            Assert.Equal(RegistryType.LocalMachine, registry.RegistryType);
            Assert.Equal(RegistryPlatform.X64, registry.RegistryPlatform);
            // A missing RelativeDirectoryPath reads as string.Empty rather than null, while
            // SearchDepth "2" parses to an int.
            var registryFile = XmlTestReader.Read<RegistryBasedFileSystemDetectionInfo>(
                "<RegistryBasedFileSystemDetectionInfo><FileName>a.dll</FileName><SearchDepth>2</SearchDepth></RegistryBasedFileSystemDetectionInfo>");
            Assert.Equal(string.Empty, registryFile.RelativeDirectoryPath);
            Assert.Equal(2, registryFile.SearchDepth);

            Assert.Equal("a.exe", XmlTestReader.Read<FileSystemDetectionInfo>(
                "<FileSystemDetectionInfo><FilePath>a.exe</FilePath></FileSystemDetectionInfo>").FilePath);
            Assert.Equal("Lib", XmlTestReader.Read<GacDetectionInfo>(
                "<GacDetectionInfo><AssemblyFullName>Lib</AssemblyFullName></GacDetectionInfo>").AssemblyFullName);
            Assert.Equal(Guid.Empty, XmlTestReader.Read<ProductCodeDetectionInfo>(
                "<ProductCodeDetectionInfo><ProductCode>00000000-0000-0000-0000-000000000000</ProductCode></ProductCodeDetectionInfo>").ProductCode);
            // And and Or lists keep their DetectionRef children in document order. A Not condition
            // holds a single DetectionRef.
            Assert.Equal(new[] { "a", "b" }, XmlTestReader.Read<AndListDetectionInfo>(
                "<AndListDetectionInfo><DetectionRef Id=\"a\"/><DetectionRef Id=\"b\"/></AndListDetectionInfo>").DetectionRefList.Select(r => r.Id));
            Assert.Equal(new[] { "c" }, XmlTestReader.Read<OrListDetectionInfo>(
                "<OrListDetectionInfo><DetectionRef Id=\"c\"/></OrListDetectionInfo>").DetectionRefList.Select(r => r.Id));
            Assert.Equal("d", XmlTestReader.Read<NotDetectionInfo>(
                "<NotDetectionInfo Id=\"not\"><DetectionRef Id=\"d\"/></NotDetectionInfo>").DetectionRef.Id);
        }

        [Fact]
        public void BadOSVersionTextsThrowFormatException()
        {
            // The initializer sets the raw strings directly and no exception occurs there. Each
            // getter parses its string and throws FormatException on text like "yes", "one" or
            // "six.one".
            var os = new OSVersionDetectionInfo { WorkStationString = "yes", MinimumSPString = "one", MinimumVersionString = "six.one" };
            Assert.Throws<FormatException>(() => os.WorkStation);
            Assert.Throws<FormatException>(() => os.MinimumSP);
            Assert.Throws<FormatException>(() => os.MinimumVersion);
        }

        [Fact]
        public void ReadsInputFieldsAndFeatureTree()
        {
            // Nested Feature elements form a tree: core holds docs in its own FeatureInfos.
            var field = XmlTestReader.Read<FeatureSetFieldInfo>(
                "<FeatureSetFieldInfo Id=\"features\"><FeatureSet><Feature FeatureId=\"core\" ShouldPreselect=\"true\">"
                + "<Feature FeatureId=\"docs\" Condition=\"ParentSelected\" IsOptional=\"true\"/></Feature></FeatureSet></FeatureSetFieldInfo>");
            var core = Assert.Single(field.FeatureSetInfo.FeatureInfos);
            var docs = Assert.Single(core.FeatureInfos);
            Assert.Equal("core", core.Id);
            Assert.True(core.ShouldPreselect);
            // With no Condition attribute, Condition is null.
            Assert.Null(core.Condition);
            // The text "ParentSelected" maps to ParentSelectedFeatureConditionRef.
            Assert.IsType<ParentSelectedFeatureConditionRef>(docs.Condition);
            Assert.True(docs.IsOptional);

            Assert.Equal("PASS", XmlTestReader.Read<CredentialFieldInfo>("<CredentialFieldInfo CredentialProperty=\"PASS\"/>").CredentialProperty);
            Assert.Equal("SERVER", XmlTestReader.Read<SqlServerInputFieldInfo>("<SqlServerInputFieldInfo ServerAddressProperty=\"SERVER\"/>").ServerAddressProperty);
            // AgentPort is parsed from the attribute as an int, giving 8080.
            Assert.Equal(8080, XmlTestReader.Read<LoadTestFieldInfo>("<LoadTestFieldInfo AgentPort=\"8080\"/>").AgentPort);
            Assert.Equal("DIR", XmlTestReader.Read<InstallLocationFieldInfo>("<InstallLocationFieldInfo TargetProperty=\"DIR\"/>").TargetProperty);
            // The RequiredCondition child's Id is read back through RequiredConditionRef, and
            // Order parses to 2.
            var global = XmlTestReader.Read<GlobalFeatureInfo>(
                "<GlobalFeatureInfo Id=\"g\" DisplayName=\"Docs\" Order=\"2\"><RequiredCondition Id=\"req\"/></GlobalFeatureInfo>");
            Assert.Equal(2, global.Order);
            Assert.Equal("req", global.RequiredConditionRef.Id);
        }

        [Fact]
        public void FeatureConditionTexts()
        {
            // ConditionAsString maps "ChildSelected" to its ref type and empty text to null.
            // Unknown text such as "Always" throws InvalidOperationException when Condition is
            // read. That differs from the NotSupportedException of the catalogue converters.
            Assert.IsType<ChildSelectedFeatureConditionRef>(new FeatureInfo { ConditionAsString = "ChildSelected" }.Condition);
            Assert.Null(new FeatureInfo { ConditionAsString = "" }.Condition);
            Assert.Throws<InvalidOperationException>(() => new FeatureInfo { ConditionAsString = "Always" }.Condition);
        }

        [Fact]
        public void ReadsPrerequisitesAndAdditionalSoftware()
        {
            // Critical is true when the attribute is absent, and an explicit "false" turns it off.
            Assert.True(XmlTestReader.Read<PrerequisiteInfo>("<PrerequisiteInfo Id=\"net\" Installer=\"netfx\"/>").Critical);
            Assert.False(XmlTestReader.Read<PrerequisiteInfo>("<PrerequisiteInfo Critical=\"false\"/>").Critical);
            // Each PrerequisiteRef child becomes one id string, kept in document order.
            var group = XmlTestReader.Read<PrerequisiteGroupInfo>(
                "<PrerequisiteGroupInfo Id=\"g\"><PrerequisiteRef>net</PrerequisiteRef><PrerequisiteRef>vc</PrerequisiteRef></PrerequisiteGroupInfo>");
            Assert.Equal(new[] { "net", "vc" }, group.Prerequisites);
            // The Package and Condition attributes surface as PackageId and ConditionId.
            var sql = XmlTestReader.Read<SqlServerAdditionalSoftware>(
                "<SqlServerAdditionalSoftware Id=\"sql\" Package=\"sqlpkg\" Condition=\"nosql\"/>");
            Assert.Equal("sql", sql.Id);
            Assert.Equal("sqlpkg", sql.PackageId);
            Assert.Equal("nosql", sql.ConditionId);
        }

        [Fact]
        public void ReadsTimeEstimatesAndProcessRules()
        {
            // Each FeatureTimeEstimate child fills FeatureTimeEstimates, and PartialEstimate
            // parses to the int 30.
            var estimate = XmlTestReader.Read<InstallerTimeEstimate>(
                "<InstallerTimeEstimate Id=\"te\" PartialEstimate=\"30\"><FeatureTimeEstimate Id=\"docs\" Estimate=\"5\"/></InstallerTimeEstimate>");
            Assert.Equal(30, estimate.PartialEstimate);
            Assert.Equal(5, Assert.Single(estimate.FeatureTimeEstimates).Estimate);

            // Interfering processes and their affected product codes both come from nested list
            // elements.
            var classifier = XmlTestReader.Read<ProcessClassifier>(
                "<ProcessClassifier><InterferingProcesses><InterferingProcess ProcessName=\"devenv\">"
                + "<AffectedProducts><ProductCode>tools</ProductCode></AffectedProducts></InterferingProcess></InterferingProcesses></ProcessClassifier>");
            var process = Assert.Single(classifier.InterferingProcesses);
            Assert.Equal("devenv", process.ProcessName);
            Assert.Equal(new[] { "tools" }, process.AffectedProducts);
            // ProcessClassifier.Empty is a ready instance whose InterferingProcesses list is
            // empty.
            Assert.Empty(ProcessClassifier.Empty.InterferingProcesses);
        }
    }
}
