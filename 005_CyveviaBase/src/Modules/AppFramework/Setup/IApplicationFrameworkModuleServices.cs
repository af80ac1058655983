namespace Cyvevia.Base.Modules.AppFramework.Setup
{
    /// <summary>
    /// The application framework module; creating it registers the window manager, the guarded
    /// close service and the progress tracker on the root container.
    /// </summary>
    public interface IApplicationFrameworkModuleServices
    {
    }
}
