/*
 * Stores member names of the juridical client basic-info editor view model as string constants and
 * returns a new PropertyPath on every read for Client and the three VM names. client and
 * GetEmailInvoiceVisibility are strings only, with no Path getter.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl.Metadata {

    public static class ClientBasicInfoJuridicalEditorVMMetadata {

        /// <summary>
        /// client and Client differ only in the first letter's case, and only Client has a
        /// PropertyPath.
        /// </summary>
        public const string client = @"client";

        public const string BasicInfoVM = @"BasicInfoVM";

        public const string CustomFieldsVM = @"CustomFieldsVM";

        public const string ContactInfoVM = @"ContactInfoVM";

        public const string Client = @"Client";

        public const string GetEmailInvoiceVisibility = @"GetEmailInvoiceVisibility";

        /// <summary>
        /// Same values as the matching constants in ClientBasicInfoPhysicalEditorVMMetadata, so
        /// paths built by either class carry identical text.
        /// </summary>
        public static System.Windows.PropertyPath BasicInfoVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoJuridicalEditorVMMetadata.BasicInfoVM);
            }
        }

        public static System.Windows.PropertyPath CustomFieldsVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoJuridicalEditorVMMetadata.CustomFieldsVM);
            }
        }

        public static System.Windows.PropertyPath ContactInfoVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoJuridicalEditorVMMetadata.ContactInfoVM);
            }
        }

        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoJuridicalEditorVMMetadata.Client);
            }
        }
    }
}
