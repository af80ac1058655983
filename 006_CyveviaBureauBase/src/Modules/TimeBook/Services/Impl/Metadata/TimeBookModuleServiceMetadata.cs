/*
 * Names time book module service members as string constants; only AppServices has a PropertyPath
 * getter, built fresh per call, and it sits beside the lower-case field name appServices.
 */
namespace Cyvevia.Bureau.Base.Modules.TimeBook.Services.Impl.Metadata {
    using System.Windows;

    public static class TimeBookModuleServiceMetadata {
        // references to other ViewModels
        public const string appServices = "appServices";
        public const string container = "container";

        public const string AppServices = "AppServices";
        public static PropertyPath AppServicesPath { get { return new PropertyPath(AppServices); } }

        /// <summary>
        /// Marked as a binding value, yet it has no PropertyPath getter, so it is only available as
        /// a string.
        /// </summary>
        public const string IsTimeBookBeingUsed = "IsTimeBookBeingUsed";   // binding-value
        public const string CanActivateTimeTracked = "CanActivateTimeTracked";

        // methods
        public const string UpdateClientInTimeBookDB =  "UpdateClientInTimeBookDB";
        public const string UpdateAdministratorInTimeBookDB = "UpdateAdministratorInTimeBookDB";
    }
}
