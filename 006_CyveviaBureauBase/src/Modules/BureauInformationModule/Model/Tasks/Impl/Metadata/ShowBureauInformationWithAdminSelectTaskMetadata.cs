/*
 * Name constants for the task that shows bureau information with administrator selection:
 * lowercase names for its setup configurator and app services fields, and the Do method.
 */
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks.Impl.Metadata
{
    #region ShowBureauInformationWithAdminSelectTaskMetadata
    public static class ShowBureauInformationWithAdminSelectTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string appServices = "appServices";
        public const string Do = "Do";
    }
    #endregion //ShowBureauInformationWithAdminSelectTaskMetadata 

}
