/*
 * Declares the name strings of a client assignment task type as constants equal to their
 * identifiers, and exposes a newly built PropertyPath for every PascalCase one. The stored names
 * form underscore and PascalCase pairs: the Fk names, IsSubmit, AppliedOn, the created and updated
 * stamps and ConcurrencyTracking. Five names have no underscore form: AssignmentTaskType,
 * AdministratorCreated, AdministratorUpdated, Client and ResponsibleAdministrator.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class ClientAssignmentTaskTypeMetadata
      {
             //property name constants
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _clientFk = "_clientFk";
            public const string ClientFk = "ClientFk";
            /// <summary>
            /// AssignmentTaskTypeFk matches the AssignmentTaskType name below, which has no
            /// underscore form.
            /// </summary>
            public const string _assignmentTaskTypeFk = "_assignmentTaskTypeFk";
            public const string AssignmentTaskTypeFk = "AssignmentTaskTypeFk";
            public const string _isSubmit = "_isSubmit";
            public const string IsSubmit = "IsSubmit";
            public const string _appliedOn = "_appliedOn";
            public const string AppliedOn = "AppliedOn";
            /// <summary>
            /// ResponsibleAdminFk matches ResponsibleAdministrator further down by name.
            /// </summary>
            public const string _responsibleAdminFk = "_responsibleAdminFk";
            public const string ResponsibleAdminFk = "ResponsibleAdminFk";
            /// <summary>
            /// CreatedOn, CreatedBy, UpdatedOn and UpdatedBy appear in that order here, unlike
            /// ClientAgreementMetadata, where CreatedBy comes last.
            /// </summary>
            public const string _createdOn = "_createdOn";
            public const string CreatedOn = "CreatedOn";
            public const string _createdBy = "_createdBy";
            public const string CreatedBy = "CreatedBy";
            public const string _updatedOn = "_updatedOn";
            public const string UpdatedOn = "UpdatedOn";
            public const string _updatedBy = "_updatedBy";
            public const string UpdatedBy = "UpdatedBy";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            public const string AssignmentTaskType = "AssignmentTaskType";
            /// <summary>
            /// AdministratorCreated and AdministratorUpdated are separate names, and there is no
            /// single Administrator name as in ClientAgreementMetadata.
            /// </summary>
            public const string AdministratorCreated = "AdministratorCreated";
            public const string AdministratorUpdated = "AdministratorUpdated";
            public const string Client = "Client";
            public const string ResponsibleAdministrator = "ResponsibleAdministrator";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath ClientFkPath { get { return new PropertyPath(ClientFk); } }
            public static PropertyPath AssignmentTaskTypeFkPath { get { return new PropertyPath(AssignmentTaskTypeFk); } }
            public static PropertyPath IsSubmitPath { get { return new PropertyPath(IsSubmit); } }
            public static PropertyPath AppliedOnPath { get { return new PropertyPath(AppliedOn); } }
            public static PropertyPath ResponsibleAdminFkPath { get { return new PropertyPath(ResponsibleAdminFk); } }
            public static PropertyPath CreatedOnPath { get { return new PropertyPath(CreatedOn); } }
            public static PropertyPath CreatedByPath { get { return new PropertyPath(CreatedBy); } }
            public static PropertyPath UpdatedOnPath { get { return new PropertyPath(UpdatedOn); } }
            public static PropertyPath UpdatedByPath { get { return new PropertyPath(UpdatedBy); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            /// <summary>
            /// Only AssignmentTaskTypePath uses the class-qualified constant; the other paths use
            /// unqualified names, with identical results.
            /// </summary>
            public static PropertyPath AssignmentTaskTypePath { get { return new PropertyPath(ClientAssignmentTaskTypeMetadata.AssignmentTaskType); } }
            public static PropertyPath AdministratorCreatedPath { get { return new PropertyPath(AdministratorCreated); } }
            public static PropertyPath AdministratorUpdatedPath { get { return new PropertyPath(AdministratorUpdated); } }
            public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
            /// <summary>
            /// ResponsibleAdministratorPath is the last of sixteen paths, one for every PascalCase
            /// name in this class.
            /// </summary>
            public static PropertyPath ResponsibleAdministratorPath { get { return new PropertyPath(ResponsibleAdministrator); } }

      }
}
