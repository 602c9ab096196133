namespace Telerik.CommonInstaller.DataModels.Detection
{
    /// <summary>
    /// Represents a component with a certain version that can be detected.
    /// </summary>
    public interface IDetectableComponent
    {
        /// <summary>
        /// Describes how to find out whether the component is already present.
        /// </summary>
        DetectionInfoBase DetectionInfo { get; }
    }
}
