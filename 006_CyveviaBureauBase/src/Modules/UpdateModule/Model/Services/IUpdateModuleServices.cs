/*
 * Declares two methods that return views typed as object. One builds from a BureauVersion, and the
 * other serves the server converter, using a license version number, a debug-file flag and a
 * window manager.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using UpdateModuleMetaData = Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Metadata.IUpdateModuleServicesMetadata;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services
{
    public interface IUpdateModuleServices
    {
        object ReturnDefaultView(BureauVersion bureauVersion);
        object ReturnDefaultViewForServerConverter(int bureauVersionNrInLicenseFile, bool isAllowToChangeinBureauDebugFile, IApplicationWindowMgr appWin);
    }
}
