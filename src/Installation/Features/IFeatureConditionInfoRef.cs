namespace Telerik.CommonInstaller.DataModels.Installation.Features
{
    /// <summary>
    /// Marker for a feature's condition; FeatureInfo.Condition returns one of its implementers.
    /// </summary>
    public interface IFeatureConditionInfoRef
    {
    }
}
