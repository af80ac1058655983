/*
 * Holds the operations tab view model's member names as constants equal to their identifiers; only
 * ClientOperationsViewModel has a Path getter, which returns a new PropertyPath per read.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels.Impl.Metadata {
    public static class ClientOperationsTabVMMetadata  {
        public const string container = "container";
        /// <summary>
        /// clientOperationsViewModel and ClientOperationsViewModel are distinct strings that differ
        /// in case alone.
        /// </summary>
        public const string clientOperationsViewModel = "clientOperationsViewModel";
        public const string previousPerson = "previousPerson";
        public const string appServices = "appServices";
        public const string ClientOperationsViewModel = "ClientOperationsViewModel";
        public static PropertyPath ClientOperationsViewModelPath {
            get {
                return new PropertyPath( ClientOperationsViewModel );
            }
        }
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string GetRows = "GetRows";
    }
}
