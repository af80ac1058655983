/*
 * Holds one name, IsAuthorizedUseOfAgreementAdministrationB, as a string constant and builds a new
 * PropertyPath from it on each read. ClientAgreementTabVMMetadata holds the same value.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Metadata {
    public static class IClientAgreementTabVMMetadata {

        public const string IsAuthorizedUseOfAgreementAdministrationB = @"IsAuthorizedUseOfAgreementAdministrationB";

        public static System.Windows.PropertyPath IsAuthorizedUseOfAgreementAdministrationBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementTabVMMetadata.IsAuthorizedUseOfAgreementAdministrationB);
            }
        }
    }
}
