/*
 * Stores member names of the physical client basic-info editor view model as string constants and
 * returns a new PropertyPath on every read for Client and the four VM names. It matches
 * ClientBasicInfoJuridicalEditorVMMetadata except for the extra MiscInfoVM and its path.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl.Metadata {

    public static class ClientBasicInfoPhysicalEditorVMMetadata {

        public const string client = @"client";

        public const string BasicInfoVM = @"BasicInfoVM";

        public const string CustomFieldsVM = @"CustomFieldsVM";

        public const string ContactInfoVM = @"ContactInfoVM";

        /// <summary>
        /// MiscInfoVM has no counterpart in the juridical editor's metadata, so a path built from
        /// MiscInfoVMPath has no matching constant there.
        /// </summary>
        public const string MiscInfoVM = @"MiscInfoVM";

        public const string Client = @"Client";

        /// <summary>
        /// GetEmailInvoiceVisibility has no Path getter and is available only as a string, as is
        /// client.
        /// </summary>
        public const string GetEmailInvoiceVisibility = @"GetEmailInvoiceVisibility";

        public static System.Windows.PropertyPath BasicInfoVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoPhysicalEditorVMMetadata.BasicInfoVM);
            }
        }

        public static System.Windows.PropertyPath CustomFieldsVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoPhysicalEditorVMMetadata.CustomFieldsVM);
            }
        }

        public static System.Windows.PropertyPath ContactInfoVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoPhysicalEditorVMMetadata.ContactInfoVM);
            }
        }

        public static System.Windows.PropertyPath MiscInfoVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoPhysicalEditorVMMetadata.MiscInfoVM);
            }
        }

        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoPhysicalEditorVMMetadata.Client);
            }
        }
    }
}
