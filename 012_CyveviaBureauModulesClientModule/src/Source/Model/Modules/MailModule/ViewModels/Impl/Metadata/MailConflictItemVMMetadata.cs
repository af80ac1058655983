/*
 * Holds the member names of the mail conflict item view model as string constants equal to their
 * identifiers, and exposes fifteen of them as binding paths built anew on every read. Several
 * names come in pairs that differ only in case. Each member of such a pair has its own constant
 * and, where one exists, its own path property. Const values are substituted into their users at
 * build time, so an edited value reaches a caller only when that caller is rebuilt.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl.Metadata {
    public static class MailConflictItemVMMetadata {
        public const string configurator = "configurator";
        public const string dataFacade = "dataFacade";
        /// <summary>
        /// This is the lower-case twin of CommunicationObject below. Both strings are kept, and
        /// each has its own path property, so choosing the wrong one addresses a different member
        /// name.
        /// </summary>
        public const string communicationObject = "communicationObject";
        public const string appServices = "appServices";
        public const string UpdateCommunication = "UpdateCommunication";
        public const string SelectClient = "SelectClient";
        /// <summary>
        /// This has the same value as LoggedInAdminOfficeIdB in
        /// MailConflictPersonSelectionVMMetadata.
        /// </summary>
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string SelectClientCommand = "SelectClientCommand";
        public const string AddContactPersonCanExecute = "AddContactPersonCanExecute";
        public const string ExecuteAddContactPerson = "ExecuteAddContactPerson";
        public const string SetCanSetContactPerson = "SetCanSetContactPerson";
        public const string AfterSetCommunicationObject = "AfterSetCommunicationObject";
        public const string SetMatchingClients = "SetMatchingClients";
        public const string AddNewContactPerson = "AddNewContactPerson";
        public const string CommunicationObject = "CommunicationObject";
        /// <summary>
        /// contactPersonFk has no path property, unlike ContactPersonFk, so a path for it must be
        /// built from the constant directly.
        /// </summary>
        public const string contactPersonFk = "contactPersonFk";
        public const string ContactPersonFk = "ContactPersonFk";
        /// <summary>
        /// client and Client differ only in case, and only Client has a binding path.
        /// </summary>
        public const string client = "client";
        public const string communicationHelper = "communicationHelper";
        public const string Client = "Client";
        public const string HasMatchingEmailsB = "HasMatchingEmailsB";
        public const string CanSetContactPersonB = "CanSetContactPersonB";
        public const string HasContactPersonSetAtStartB = "HasContactPersonSetAtStartB";
        public const string ContactPersonNameB = "ContactPersonNameB";
        public const string RefreshContactPersonComboB = "RefreshContactPersonComboB";
        public const string MatchingSlimClientsB = "MatchingSlimClientsB";
        public const string SelectedClientB = "SelectedClientB";
        public const string ClientFkB = "ClientFkB";

        /// <summary>
        /// This lower-case property matches the lower-case constant. It and CommunicationObjectPath
        /// are two separate members whose paths carry different text.
        /// </summary>
        public static PropertyPath communicationObjectPath {
            get { return new PropertyPath(communicationObject); }
        }

        public static PropertyPath LoggedInAdminOfficeIdBPath {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }

        public static PropertyPath SelectClientCommandPath {
            get { return new PropertyPath(SelectClientCommand); }
        }

        public static PropertyPath AddNewContactPersonPath {
            get { return new PropertyPath(AddNewContactPerson); }
        }

        public static PropertyPath CommunicationObjectPath {
            get { return new PropertyPath(CommunicationObject); }
        }

        /// <summary>
        /// This is the path for the upper-case ContactPersonFk only; a binding through it names
        /// "ContactPersonFk", not "contactPersonFk".
        /// </summary>
        public static PropertyPath ContactPersonFkPath {
            get { return new PropertyPath(ContactPersonFk); }
        }

        public static PropertyPath ClientPath {
            get { return new PropertyPath(Client); }
        }

        public static PropertyPath HasMatchingEmailsBPath {
            get { return new PropertyPath(HasMatchingEmailsB); }
        }

        public static PropertyPath CanSetContactPersonBPath {
            get { return new PropertyPath(CanSetContactPersonB); }
        }

        public static PropertyPath HasContactPersonSetAtStartBPath {
            get { return new PropertyPath(HasContactPersonSetAtStartB); }
        }

        public static PropertyPath ContactPersonNameBPath {
            get { return new PropertyPath(ContactPersonNameB); }
        }

        public static PropertyPath RefreshContactPersonComboBPath {
            get { return new PropertyPath(RefreshContactPersonComboB); }
        }

        public static PropertyPath MatchingSlimClientsBPath {
            get { return new PropertyPath(MatchingSlimClientsB); }
        }

        public static PropertyPath SelectedClientBPath {
            get { return new PropertyPath(SelectedClientB); }
        }

        /// <summary>
        /// Like every path getter here, this one parses a name with no dots or brackets, so the
        /// result is a single-step path.
        /// </summary>
        public static PropertyPath ClientFkBPath {
            get { return new PropertyPath(ClientFkB); }
        }
    }
}
