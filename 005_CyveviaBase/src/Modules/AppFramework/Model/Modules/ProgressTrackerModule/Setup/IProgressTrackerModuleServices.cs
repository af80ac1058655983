namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup
{
    /// <summary>
    /// The progress tracker module; creating it registers IProgressTrackerService on the root
    /// container.
    /// </summary>
    public interface IProgressTrackerModuleServices
    {
    }
}
