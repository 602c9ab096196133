/*
 * Detection condition naming a feature within a product, identified by a product GUID and a
 * feature id that are set once in the constructor.
 */
using System;

namespace Telerik.CommonInstaller.DataModels.Detection
{
    public class FeatureDetectionInfo : DetectionInfoBase
    {
        public FeatureDetectionInfo(Guid productCode, string featureId)
        {
            this.ProductCode = productCode;
            this.FeatureId = featureId;
        }

        public Guid ProductCode { get; private set; }

        public string FeatureId { get; private set; }
    }
}
