using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Setup
{
/// <summary>
/// Adds the default screen to the access checks inherited from IAuthorizationCapable.
/// </summary>
public interface ITimeReportingModuleServices : IAuthorizationCapable
{
   /// <summary>
   ///    Get the default view.
   /// </summary>
   object ReturnDefaultView();
}
}
