/*
 * Loads one installer-metadata text from the path given as the first argument and parses it with
 * MsiInstallerMetadata.Deserialize. It then writes the scalar fields and the four id lists to the
 * console, one labelled line each. With no argument, args[0] throws IndexOutOfRangeException
 * before any file is read.
 */
using System;
using System.IO;
using Telerik.CommonInstaller.DataModels.Immutable;

namespace Example
{
    /// <summary>
    /// Reads the MSI metadata file named on the command line and prints what it holds.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var metadata = MsiInstallerMetadata.Deserialize(File.ReadAllText(args[0]));

            Console.WriteLine("Name: {0}", metadata.Name);
            Console.WriteLine("ProductCode: {0}", metadata.ProductCode);
            Console.WriteLine("UpgradeCode: {0}", metadata.UpgradeCode);
            Console.WriteLine("Version: {0}", metadata.VersionString);
            Console.WriteLine("HasRepair: {0}", metadata.HasRepair);
            // string.Join puts ", " between the ids, so an empty list prints nothing after its
            // label.
            Console.WriteLine("Prerequisites: {0}", string.Join(", ", metadata.PrerequisiteRefs));
            Console.WriteLine("InputFields: {0}", string.Join(", ", metadata.InputFieldInfoRefs));
            Console.WriteLine("AdditionalSoftware: {0}", string.Join(", ", metadata.AdditionalSoftwareInfoRefs));
            Console.WriteLine("PostInstallActions: {0}", string.Join(", ", metadata.PostInstallActionRefs));
        }
    }
}
