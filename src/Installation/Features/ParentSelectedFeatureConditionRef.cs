/*
 * Marker type with no members, returned by FeatureInfo.Condition for the "ParentSelected" value.
 */
using System.Xml.Serialization;

namespace Telerik.CommonInstaller.DataModels.Installation.Features
{
    public class ParentSelectedFeatureConditionRef : IFeatureConditionInfoRef
    {
    }
}
