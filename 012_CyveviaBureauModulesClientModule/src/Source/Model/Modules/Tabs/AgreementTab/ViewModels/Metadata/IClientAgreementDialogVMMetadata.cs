/*
 * Names bound members of the client agreement dialog as string constants and builds a WPF
 * PropertyPath for every one except UpdateDokumentFileDependentProperties, which exists only as a
 * string. Every value equals its constant's name and matches the constant of the same name in
 * ClientAgreementDialogVMMetadata, so both classes give the same path text. Each getter creates a
 * new PropertyPath on every read and holds nothing between calls.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Metadata {
    public static class IClientAgreementDialogVMMetadata {

        /// <summary>
        /// Because these are const fields, code that reads them gets the literal compiled in.
        /// Editing a value here does not reach other assemblies until they are rebuilt.
        /// </summary>
        public const string LoggedInAdminIdB = @"LoggedInAdminIdB";

        public const string LoggedInAdminOfficeIdB = @"LoggedInAdminOfficeIdB";

        public const string OkClicked = @"OkClicked";

        public const string IsAuthorizedToAdministrateDocuments = @"IsAuthorizedToAdministrateDocuments";

        public const string ClientAgreement = @"ClientAgreement";

        public const string AgreementTypeListB = @"AgreementTypeListB";

        public const string AgreementListB = @"AgreementListB";

        /// <summary>
        /// SelectedAgreementType and SelectedAgreementId are different strings, each with its own
        /// Path getter below, and the compiler does not catch picking the wrong one.
        /// </summary>
        public const string SelectedAgreementType = @"SelectedAgreementType";

        public const string SelectedAgreementId = @"SelectedAgreementId";

        public const string IsNewB = @"IsNewB";

        public const string IsDocumentAttachedB = @"IsDocumentAttachedB";

        public const string ClientIdB = @"ClientIdB";

        public const string Client = @"Client";

        public const string AdministratorB = @"AdministratorB";

        public const string UpdateDokumentFileDependentProperties = @"UpdateDokumentFileDependentProperties";

        /// <summary>
        /// PropertyPath's string constructor parses the constant as a single-step path, since none
        /// of these values has a dot or brackets. A dotted value would walk nested properties.
        /// </summary>
        public static System.Windows.PropertyPath LoggedInAdminIdBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.LoggedInAdminIdB);
            }
        }

        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.LoggedInAdminOfficeIdB);
            }
        }

        /// <summary>
        /// Returns a fresh object per call, so comparing two results by reference gives false even
        /// though they describe the same path.
        /// </summary>
        public static System.Windows.PropertyPath OkClickedPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.OkClicked);
            }
        }

        public static System.Windows.PropertyPath IsAuthorizedToAdministrateDocumentsPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.IsAuthorizedToAdministrateDocuments);
            }
        }

        public static System.Windows.PropertyPath ClientAgreementPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.ClientAgreement);
            }
        }

        public static System.Windows.PropertyPath AgreementTypeListBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.AgreementTypeListB);
            }
        }

        public static System.Windows.PropertyPath AgreementListBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.AgreementListB);
            }
        }

        public static System.Windows.PropertyPath SelectedAgreementTypePath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.SelectedAgreementType);
            }
        }

        public static System.Windows.PropertyPath SelectedAgreementIdPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.SelectedAgreementId);
            }
        }

        public static System.Windows.PropertyPath IsNewBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.IsNewB);
            }
        }

        public static System.Windows.PropertyPath IsDocumentAttachedBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.IsDocumentAttachedB);
            }
        }

        public static System.Windows.PropertyPath ClientIdBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.ClientIdB);
            }
        }

        /// <summary>
        /// If the binding source has no property named Client, WPF leaves the target without a
        /// value and logs a binding error rather than throwing.
        /// </summary>
        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.Client);
            }
        }

        public static System.Windows.PropertyPath AdministratorBPath {
            get {
                return new System.Windows.PropertyPath(IClientAgreementDialogVMMetadata.AdministratorB);
            }
        }
    }
}
