/*
 * Holds two string constants, equal to their identifiers, that match the two method names
 * IUpdateModuleServices declares.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Metadata
{
    public static class IUpdateModuleServicesMetadata
    {
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string ReturnDefaultViewForServerConverter = "ReturnDefaultViewForServerConverter";
    }
}
