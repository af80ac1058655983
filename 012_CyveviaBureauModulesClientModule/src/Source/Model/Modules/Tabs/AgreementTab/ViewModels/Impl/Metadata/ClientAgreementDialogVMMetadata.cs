/*
 * Names the members of the client agreement dialog view model as string constants and builds WPF
 * PropertyPath objects for the subset that Path getters cover. Names ending in Command, Execute,
 * CanExecute or B sit beside lowercase ones and helper names. Every value equals its constant's
 * own name, and a new PropertyPath is created on each Path read, so there is no shared state and
 * no call order. Constants are compiled into calling assemblies, so changing a value reaches
 * callers only once they are rebuilt.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl.Metadata {

    public static class ClientAgreementDialogVMMetadata {

        /// <summary>
        /// The lowercase names in this block have no Path getters. Only capitalised names from
        /// OkClicked onward get PropertyPath wrappers, and not all of those.
        /// </summary>
        public const string configurator = @"configurator";

        /// <summary>
        /// clientAgreement, selectedAgreementId and selectedAgreementType each have a capitalised
        /// twin further down that differs only in the first letter; only the twins get Path
        /// getters.
        /// </summary>
        public const string clientAgreement = @"clientAgreement";

        public const string selectedAgreementId = @"selectedAgreementId";

        public const string selectedAgreementType = @"selectedAgreementType";

        public const string adminFacade = @"adminFacade";

        public const string documentDataFacade = @"documentDataFacade";

        public const string documentFacade = @"documentFacade";

        public const string njFileService = @"njFileService";

        public const string readWkProgramsFromRegistryTask = @"readWkProgramsFromRegistryTask";

        public const string agreementDokumentFileHelper = @"agreementDokumentFileHelper";

        /// <summary>
        /// SuggestEndDate and UnsetEndDate have no PropertyPath of their own. The paths below wrap
        /// SuggestEndDateCmd and UnsetEndDateCmd, whose strings differ by the Cmd suffix.
        /// </summary>
        public const string SuggestEndDate = @"SuggestEndDate";

        public const string UnsetEndDate = @"UnsetEndDate";

        public const string OkClicked = @"OkClicked";

        public const string IsAuthorizedToAdministrateDocuments = @"IsAuthorizedToAdministrateDocuments";

        public const string OkCommand = @"OkCommand";

        public const string CancelCommand = @"CancelCommand";

        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose each get a Path getter, while
        /// CloseWindow and the CanExecute and Execute names that follow get none.
        /// </summary>
        public const string CanBeClosed = @"CanBeClosed";

        public const string PerformOnClose = @"PerformOnClose";

        public const string ReturnedOnClose = @"ReturnedOnClose";

        public const string CloseWindow = @"CloseWindow";

        /// <summary>
        /// OKCommandCanExecute and OKCommandExecute use an upper-case OK, while the command itself
        /// is OkCommand, so each constant must be used exactly as spelled.
        /// </summary>
        public const string OKCommandCanExecute = @"OKCommandCanExecute";

        public const string CancelCommandCanExecute = @"CancelCommandCanExecute";

        public const string OKCommandExecute = @"OKCommandExecute";

        public const string CancelCommandExecute = @"CancelCommandExecute";

        /// <summary>
        /// Every name ending in B, such as LoggedInAdminIdB here and IsNewB below, has a Path
        /// getter, and each value keeps the trailing B.
        /// </summary>
        public const string LoggedInAdminIdB = @"LoggedInAdminIdB";

        public const string LoggedInAdminOfficeIdB = @"LoggedInAdminOfficeIdB";

        public const string AdministratorB = @"AdministratorB";

        public const string UnsetEndDateCmd = @"UnsetEndDateCmd";

        public const string SuggestEndDateCmd = @"SuggestEndDateCmd";

        public const string OpenDocumentCommand = @"OpenDocumentCommand";

        /// <summary>
        /// AttachDocumentCommand and AttachDokumentFileCommand are distinct strings that differ in
        /// spelling and in the File suffix. Each has its own path getter, so binding the wrong one
        /// points at a different name.
        /// </summary>
        public const string AttachDocumentCommand = @"AttachDocumentCommand";

        public const string AttachDokumentFileCommand = @"AttachDokumentFileCommand";

        public const string RemoveDocumentCommand = @"RemoveDocumentCommand";

        /// <summary>
        /// Same value as the constant of that name in ClientAgreementModelMetadata, so both classes
        /// yield equal PropertyPath text for it.
        /// </summary>
        public const string ClientAgreement = @"ClientAgreement";

        public const string SelectedAgreementType = @"SelectedAgreementType";

        public const string SelectedAgreementId = @"SelectedAgreementId";

        /// <summary>
        /// client and Client differ only in case, and only Client has a PropertyPath getter.
        /// </summary>
        public const string client = @"client";

        public const string Client = @"Client";

        public const string IsEnabledAgreementTypeB = @"IsEnabledAgreementTypeB";

        public const string IsVisibleAttachDokumentFileB = @"IsVisibleAttachDokumentFileB";

        public const string AgreementTypeListB = @"AgreementTypeListB";

        public const string AgreementListB = @"AgreementListB";

        /// <summary>
        /// IsNewB, IsDocumentAttachedB, ClientIdB and the LoggedInAdmin names also appear in
        /// IClientAgreementDialogVMMetadata with identical values, so paths from either class
        /// match.
        /// </summary>
        public const string IsNewB = @"IsNewB";

        public const string IsDocumentAttachedB = @"IsDocumentAttachedB";

        public const string IsDokumentFileAttachedB = @"IsDokumentFileAttachedB";

        public const string ClientIdB = @"ClientIdB";

        public const string AttachDocumentButtonText = @"AttachDocumentButtonText";

        public const string AttachDokumentFileButtonText = @"AttachDokumentFileButtonText";

        /// <summary>
        /// The names from UpdateDokumentFileDependentProperties to OpenDocument have no Path
        /// getters and are available only as strings.
        /// </summary>
        public const string UpdateDokumentFileDependentProperties = @"UpdateDokumentFileDependentProperties";

        public const string SetAgreementTypeList = @"SetAgreementTypeList";

        public const string UpdateAgreementList = @"UpdateAgreementList";

        public const string CanCreateAgreementInDokument = @"CanCreateAgreementInDokument";

        public const string IsCorrectVersionOfDokumentInstalled = @"IsCorrectVersionOfDokumentInstalled";

        public const string AttachDocument = @"AttachDocument";

        public const string AttachDokumentFile = @"AttachDokumentFile";

        public const string CheckIfAuthorizedToAdministrateDocuments = @"CheckIfAuthorizedToAdministrateDocuments";

        public const string ValidateDates = @"ValidateDates";

        public const string RemoveDocument = @"RemoveDocument";

        public const string OpenDocument = @"OpenDocument";

        /// <summary>
        /// Each getter below passes its constant to PropertyPath's string constructor, which parses
        /// it as a one-step path. A value containing a dot would instead be read as a nested path.
        /// </summary>
        public static System.Windows.PropertyPath OkClickedPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.OkClicked);
            }
        }

        public static System.Windows.PropertyPath IsAuthorizedToAdministrateDocumentsPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.IsAuthorizedToAdministrateDocuments);
            }
        }

        public static System.Windows.PropertyPath OkCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.OkCommand);
            }
        }

        public static System.Windows.PropertyPath CancelCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.CancelCommand);
            }
        }

        /// <summary>
        /// A new PropertyPath is returned on every read, so two reads give different objects even
        /// though their Path strings are equal.
        /// </summary>
        public static System.Windows.PropertyPath CanBeClosedPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.CanBeClosed);
            }
        }

        public static System.Windows.PropertyPath PerformOnClosePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.PerformOnClose);
            }
        }

        public static System.Windows.PropertyPath ReturnedOnClosePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.ReturnedOnClose);
            }
        }

        public static System.Windows.PropertyPath LoggedInAdminIdBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.LoggedInAdminIdB);
            }
        }

        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.LoggedInAdminOfficeIdB);
            }
        }

        public static System.Windows.PropertyPath AdministratorBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AdministratorB);
            }
        }

        public static System.Windows.PropertyPath UnsetEndDateCmdPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.UnsetEndDateCmd);
            }
        }

        public static System.Windows.PropertyPath SuggestEndDateCmdPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.SuggestEndDateCmd);
            }
        }

        public static System.Windows.PropertyPath OpenDocumentCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.OpenDocumentCommand);
            }
        }

        public static System.Windows.PropertyPath AttachDocumentCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AttachDocumentCommand);
            }
        }

        public static System.Windows.PropertyPath AttachDokumentFileCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AttachDokumentFileCommand);
            }
        }

        public static System.Windows.PropertyPath RemoveDocumentCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.RemoveDocumentCommand);
            }
        }

        /// <summary>
        /// Same string as IClientAgreementDialogVMMetadata.ClientAgreement, so either class can
        /// supply this path.
        /// </summary>
        public static System.Windows.PropertyPath ClientAgreementPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.ClientAgreement);
            }
        }

        public static System.Windows.PropertyPath SelectedAgreementTypePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.SelectedAgreementType);
            }
        }

        public static System.Windows.PropertyPath SelectedAgreementIdPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.SelectedAgreementId);
            }
        }

        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.Client);
            }
        }

        /// <summary>
        /// For an unmatched name, WPF bindings neither throw nor warn at compile time. They leave
        /// the target unset or at its fallback value and log a binding error.
        /// </summary>
        public static System.Windows.PropertyPath IsEnabledAgreementTypeBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.IsEnabledAgreementTypeB);
            }
        }

        public static System.Windows.PropertyPath IsVisibleAttachDokumentFileBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.IsVisibleAttachDokumentFileB);
            }
        }

        public static System.Windows.PropertyPath AgreementTypeListBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AgreementTypeListB);
            }
        }

        public static System.Windows.PropertyPath AgreementListBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AgreementListB);
            }
        }

        public static System.Windows.PropertyPath IsNewBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.IsNewB);
            }
        }

        public static System.Windows.PropertyPath IsDocumentAttachedBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.IsDocumentAttachedB);
            }
        }

        public static System.Windows.PropertyPath IsDokumentFileAttachedBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.IsDokumentFileAttachedB);
            }
        }

        public static System.Windows.PropertyPath ClientIdBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.ClientIdB);
            }
        }

        public static System.Windows.PropertyPath AttachDocumentButtonTextPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AttachDocumentButtonText);
            }
        }

        /// <summary>
        /// AttachDokumentFileButtonText and AttachDocumentButtonText are separate names, each with
        /// its own path.
        /// </summary>
        public static System.Windows.PropertyPath AttachDokumentFileButtonTextPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementDialogVMMetadata.AttachDokumentFileButtonText);
            }
        }
    }
}
