/*
 * Detection condition identified by a single product code GUID.
 */
using System;
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class ProductCodeDetectionInfo : DetectionInfoBase
    {
        public Guid ProductCode { get; set; }
    }
}
