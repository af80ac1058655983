/*
 * Declares the name strings of a client agreement as constants whose values equal their
 * identifiers, and builds a PropertyPath on each read for every PascalCase name. The stored names
 * come as underscore and PascalCase pairs, covering the Fk names, title and description, the
 * created and updated stamps, the start and end dates and ConcurrencyTracking. Agreement,
 * Administrator, Client and Document stand alone. DocumentName is paired with documentName, which
 * starts lowercase but has no leading underscore.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class ClientAgreementMetadata
      {
             //property name constants
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _clientFk = "_clientFk";
            public const string ClientFk = "ClientFk";
            /// <summary>
            /// AdminFk matches the Administrator name further down rather than one called Admin.
            /// </summary>
            public const string _adminFk = "_adminFk";
            public const string AdminFk = "AdminFk";
            public const string _agreementFk = "_agreementFk";
            public const string AgreementFk = "AgreementFk";
            public const string _issuedBy = "_issuedBy";
            public const string IssuedBy = "IssuedBy";
            public const string _title = "_title";
            public const string Title = "Title";
            public const string _description = "_description";
            public const string Description = "Description";
            /// <summary>
            /// CreatedOn, UpdatedOn, UpdatedBy and CreatedBy are listed in that order, and their
            /// paths follow the same order.
            /// </summary>
            public const string _createdOn = "_createdOn";
            public const string CreatedOn = "CreatedOn";
            public const string _updatedOn = "_updatedOn";
            public const string UpdatedOn = "UpdatedOn";
            public const string _updatedBy = "_updatedBy";
            public const string UpdatedBy = "UpdatedBy";
            public const string _createdBy = "_createdBy";
            public const string CreatedBy = "CreatedBy";
            /// <summary>
            /// StartDate and EndDate are separate stored names, and nothing here ties one to the
            /// other.
            /// </summary>
            public const string _startDate = "_startDate";
            public const string StartDate = "StartDate";
            public const string _endDate = "_endDate";
            public const string EndDate = "EndDate";
            public const string _documentFk = "_documentFk";
            public const string DocumentFk = "DocumentFk";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            public const string Agreement = "Agreement";
            public const string Administrator = "Administrator";
            public const string Client = "Client";
            public const string Document = "Document";
            /// <summary>
            /// documentName gets no PropertyPath; only DocumentName is wrapped below.
            /// </summary>
            public const string documentName = "documentName";
            public const string DocumentName = "DocumentName";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath ClientFkPath { get { return new PropertyPath(ClientFk); } }
            public static PropertyPath AdminFkPath { get { return new PropertyPath(AdminFk); } }
            public static PropertyPath AgreementFkPath { get { return new PropertyPath(AgreementFk); } }
            public static PropertyPath IssuedByPath { get { return new PropertyPath(IssuedBy); } }
            public static PropertyPath TitlePath { get { return new PropertyPath(Title); } }
            public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }
            public static PropertyPath CreatedOnPath { get { return new PropertyPath(CreatedOn); } }
            public static PropertyPath UpdatedOnPath { get { return new PropertyPath(UpdatedOn); } }
            public static PropertyPath UpdatedByPath { get { return new PropertyPath(UpdatedBy); } }
            public static PropertyPath CreatedByPath { get { return new PropertyPath(CreatedBy); } }
            public static PropertyPath StartDatePath { get { return new PropertyPath(StartDate); } }
            public static PropertyPath EndDatePath { get { return new PropertyPath(EndDate); } }
            public static PropertyPath DocumentFkPath { get { return new PropertyPath(DocumentFk); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            /// <summary>
            /// AgreementPath and DocumentPath use class-qualified constants, while
            /// AdministratorPath and ClientPath use unqualified ones; the strings are the same
            /// either way.
            /// </summary>
            public static PropertyPath AgreementPath { get { return new PropertyPath(ClientAgreementMetadata.Agreement); } }
            public static PropertyPath AdministratorPath { get { return new PropertyPath(Administrator); } }
            public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
            public static PropertyPath DocumentPath { get { return new PropertyPath(ClientAgreementMetadata.Document); } }
            /// <summary>
            /// DocumentNamePath is the last path and is built from the PascalCase constant, so
            /// bindings see DocumentName, not documentName.
            /// </summary>
            public static PropertyPath DocumentNamePath { get { return new PropertyPath(DocumentName); } }

      }
}
