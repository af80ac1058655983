/*
 * Records audit entries for changed entities and writes them to the ActionLog and ActionLogData
 * tables. During change detection, callers filter entities with ThisEntitySupportsLogging, gather
 * property changes with LogChangedProperty, and wrap them with LogModifiedObject into an
 * ActionLogChangedEntity added to a shared list. LogActivityAdministratorChanges then adds
 * administrator-link changes for activities to that same list and drops activity entries that end
 * up with no changes. Each entry is later saved with SaveLogToDatabase, which builds one SQL
 * batch: a header insert followed by one detail insert per property change, run as a single store
 * command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Contexts.Impl
{
    public class ChangedPropertiesLogger
    {
        /// <summary>
        /// Written unquoted into the formatted SQL, so a missing id becomes a SQL NULL.
        /// </summary>
        private const string NULL_TEXT = "NULL";

        private const string ActionLogSql =
            @"DECLARE @ActionLogId INT

INSERT INTO [dbo].[ActionLog]
           ([ActionTypeFk]
           ,[EntityTypeFk]
           ,[EntityId]
           ,[AdministratorId]
           ,[AdministratorName]
           ,[SystemTypeFk]
           ,[PersonId]
           ,[LoggedOn]
           ,[SystemPartTypeFk])
     VALUES
           ({0},
           {1},
           {2},
           {3},
           @AdministratorName,
           {4},
           {5},
           '{6}',
            {7})

SELECT @ActionLogId=@@IDENTITY";

        private const string ActionLogDataSql =
        @"INSERT INTO [dbo].[ActionLogData]
           ([ActionLogFk]
           ,[PropertyName]
           ,[OriginalData]
           ,[ChangedData])
     VALUES
           (@ActionLogId,
           @PropertyName{0},
           @OriginalData{0},
           @ChangedData{0})";

        /// <summary>
        /// True when the entity is one of the types GetIdAndPersonIdForLoggedObject recognises; as
        /// a side effect personId receives the owning person's id.
        /// </summary>
        public bool ThisEntitySupportsLogging(ObjectStateEntry objectStateEntry, ref int? personId)
        {
            return GetIdAndPersonIdForLoggedObject(objectStateEntry.Entity, ref personId) != null;
        }

        /// <summary>
        /// Same check when the caller has no use for the person id.
        /// </summary>
        public bool ThisEntitySupportsLogging(ObjectStateEntry objectStateEntry)
        {
            int? personId = null;
            return GetIdAndPersonIdForLoggedObject(objectStateEntry.Entity, ref personId) != null; ;
        }

        /// <summary>
        /// Wraps the gathered property changes in an entry stamped with the current
        /// PropertyLoggingSource administrator and system, using the entity set name as TableName;
        /// the list is attached by reference, so later additions to it show up in the entry.
        /// </summary>
        public void LogModifiedObject(ObjectStateEntry objectStateEntry, ObjectContext objectContext, ActionTypeEnum actionType, List<ActionLogDataPropertyChanges> listOfPropertyChanges, List<ActionLogChangedEntity> changedEntites)
        {
            var changedEntity = new ActionLogChangedEntity(PropertyLoggingSource.LoggedInAdministratorId, PropertyLoggingSource.AdministratorName, PropertyLoggingSource.SystemType, objectStateEntry.EntitySet.Name, actionType, objectStateEntry.Entity)
            {
                PropertyChanges = listOfPropertyChanges
            };
            changedEntites.Add(changedEntity);
        }

        /// <summary>
        /// Appends one change record to the caller's list, which is later handed to
        /// LogModifiedObject.
        /// </summary>
        public void LogChangedProperty(ObjectStateEntry objectStateEntry, List<ActionLogDataPropertyChanges> dictProperyChanges, string modifiedProperty, 
            string originalValue, string currentValue)
        {
            dictProperyChanges.Add(new ActionLogDataPropertyChanges(modifiedProperty, originalValue, currentValue));
        }

        public void LogActivityAdministratorChanges(IBaseDataContext context, IEnumerable<ObjectStateEntry> objectsStateEntry, List<ActionLogChangedEntity> changedEntites)
        {
            // Ids of activities that have their own state entry in this change set.
            int[] trackedActivities = objectsStateEntry.Where(x => x.Entity is Activity).Select(x => ((Activity)x.Entity).Id).ToArray();
            // Activities whose administrator links changed while the Activity row itself has no
            // state entry; Distinct keeps each once even when several of its links changed.
            int[] unTrackedButChangedActivities = objectsStateEntry.
                                                        Where(x => x.Entity is ActivityAdministrator).
                                                        Select(x => ((ActivityAdministrator)x.Entity).ActivityFk).
                                                        Distinct().Where(x => !trackedActivities.Contains(x)).ToArray();

            // Those activities are loaded with their administrator links and without change
            // tracking; the query is skipped when there are none.
            Activity[] untrackedActivitiesWithAdmins = unTrackedButChangedActivities.Length == 0 ? new Activity[] { } :
                context.People.SelectMany(p => p.Activity, (p, aa) => aa.Activity).Distinct().
                                        Where(a => unTrackedButChangedActivities.Contains(a.Id)).Include(a => a.ActivityAdministrator).
                                        AsNoTracking().ToArray();
            foreach (var entity in untrackedActivitiesWithAdmins)
            {
                // Each gets an Update entry with no property changes yet, so the loop below can
                // fill in its AdminFk change or drop it.
                changedEntites.Add(new ActionLogChangedEntity(PropertyLoggingSource.LoggedInAdministratorId, PropertyLoggingSource.AdministratorName, PropertyLoggingSource.SystemType, "Activity", ActionTypeEnum.Update, entity)
                {
                    PropertyChanges = new List<ActionLogDataPropertyChanges>()
                });
            }

            // Sorts ascending and joins with commas, e.g. {9,2,5} gives "2,5,9" and an empty input
            // gives "", so id sets compare as strings independent of order.
            Func<IEnumerable<int>, string> RemoveDuplicatesAndSort = arr =>
            {
                string strReturn = string.Empty;
                foreach (var x in arr.OrderBy(x => x))
                    strReturn += (strReturn == string.Empty ? "" : ",") + x;
                return strReturn;
            };
            // Removals are applied after the loop, because removing from changedEntites while the
            // Where over it is being enumerated would throw.
            List<ActionLogChangedEntity> toRemoveActionLogsThatAreUnchanged = new List<ActionLogChangedEntity>();
            foreach (ActionLogChangedEntity changedEntity in changedEntites.Where(x => x.Entity is Activity))
            {
                // Administrator ids linked to or unlinked from this activity in the current change
                // set.
                var addedFKs = objectsStateEntry.Where(x => x.Entity is ActivityAdministrator && (x.Entity as ActivityAdministrator).ActivityFk == ((Activity)changedEntity.Entity).Id && x.State == EntityState.Added).Select(x => (x.Entity as ActivityAdministrator).AdministratorFk); ;
                var removedFKs = objectsStateEntry.Where(x => x.Entity is ActivityAdministrator && (x.Entity as ActivityAdministrator).ActivityFk == ((Activity)changedEntity.Entity).Id && x.State == EntityState.Deleted).Select(x => (x.Entity as ActivityAdministrator).AdministratorFk);
                string original, current;
                switch (changedEntity.ActionType)
                {
                    case ActionTypeEnum.Add:
                        original = string.Empty;
                        current = RemoveDuplicatesAndSort(addedFKs);
                        break;
                    case ActionTypeEnum.Delete:
                        original = RemoveDuplicatesAndSort(removedFKs);
                        current = string.Empty;
                        break;
                    case ActionTypeEnum.Update:
                        // Original is the activity's AdminIds plus removed minus added; current is
                        // AdminIds plus added minus removed. E.g. AdminIds {1,2}, added {3},
                        // removed {2}: original "1,2", current "1,3". Union also drops duplicate
                        // ids here.
                        original = RemoveDuplicatesAndSort(((Activity)changedEntity.Entity).AdminIds.Union(removedFKs).Where(x => !addedFKs.Contains(x)));
                        current = RemoveDuplicatesAndSort(((Activity)changedEntity.Entity).AdminIds.Union(addedFKs).Where(x => !removedFKs.Contains(x)));
                        break;
                    default:
                        original = string.Empty;
                        current = string.Empty;
                        break;
                }
                // Differing strings record an AdminFk change; equal ones drop the entry only when
                // it has no other property changes, so activities changed in other fields are
                // still logged.
                if (original != current)
                {
                    changedEntity.PropertyChanges.Add(new ActionLogDataPropertyChanges("AdminFk", original, current));
                }
                else if (changedEntity.PropertyChanges.Count == 0)
                {
                    toRemoveActionLogsThatAreUnchanged.Add(changedEntity);
                }
            }

            foreach (var toRemove in toRemoveActionLogsThatAreUnchanged)
                changedEntites.Remove(toRemove);
        }

        /// <summary>
        /// Resolves the entity id, person id and entity type, then saves without rethrowing; any
        /// failure, such as an entity type with no logged id or a table name that is not an
        /// EntityTypeEnum member, is swallowed and nothing is written.
        /// </summary>
        internal void SaveLogToDatabase(ActionLogChangedEntity changedEntity, ObjectContext objectContext)
        {
            try
            {
                int? personId = null;
                // .Value throws for entity types GetIdAndPersonIdForLoggedObject does not
                // recognise; the catch below absorbs it.
                int objectId = GetIdAndPersonIdForLoggedObject(changedEntity.Entity, ref personId).Value;
                string tableName = null;
                // Entities from the OperationBase set are split by runtime type so each gets its
                // own entity type; any other runtime type leaves tableName null and Enum.Parse
                // then fails.
                if (changedEntity.TableName == "OperationBase")
                {
                    if (changedEntity.Entity is Operation)
                    {
                        tableName = "Operation";
                    }
                    else if (changedEntity.Entity is CheckPoint)
                    {
                        tableName = "CheckPoint";
                        //CheckPoint Entity does not have personId, it is set in Client FK
                        if (!personId.HasValue || personId == 0)
                        {
                            // The person id is taken from the original value of a ClientId change,
                            // e.g. OriginalValue "42" gives 42; a missing change or non-numeric
                            // value leaves it unset.
                            var clientFkChanges = changedEntity.PropertyChanges.FirstOrDefault(x => x.PropertyName == "ClientId");
                            if (clientFkChanges != null)
                            {
                                int clientId;
                                if (int.TryParse(clientFkChanges.OriginalValue, out clientId))
                                {
                                    personId = clientId;
                                }
                            }
                        }
                    }
                }
                else
                {
                    tableName = changedEntity.TableName;
                }
                // The table name must match an EntityTypeEnum member name exactly, e.g.
                // "Activity", or Enum.Parse throws.
                EntityTypeEnum entityTypeEnum = (EntityTypeEnum)Enum.Parse(typeof(EntityTypeEnum), tableName);
                SaveLogToDatabase(changedEntity, objectContext, entityTypeEnum, objectId, personId, false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes one ActionLog row plus one ActionLogData row per property change; errors are
        /// rethrown only when throwException is true, otherwise nothing is written and the caller
        /// is not told.
        /// </summary>
        public void SaveLogToDatabase(ActionLogChangedEntity changedEntity, ObjectContext objectContext, EntityTypeEnum entityTypeEnum, int? loggedObjectId, int? personId, bool throwException)
        {
            try
            {
                int systemId = (int)changedEntity.SystemType;
                // A system type that is not a defined SystemTypeEnum value is stored as 1.
                if (!Enum.IsDefined(typeof(SystemTypeEnum), systemId))
                    systemId = 1;

                StringBuilder strBuilder = new StringBuilder();
                // The administrator name travels as a parameter; a null name is stored as an empty
                // string.
                var parameters = new List<object>
                {
                    new SqlParameter("@AdministratorName", (object)changedEntity.AdministratorName ?? string.Empty)
                };
                // Numeric values are formatted straight into the SQL text, with nullable ids
                // turned into the literal NULL. The escaped colons keep ':' as the time separator
                // under any culture, and the quotes in ActionLogSql make the timestamp a string
                // literal.
                var actionLogSqlFormatted = string.Format(ActionLogSql, (int)changedEntity.ActionType, (int)entityTypeEnum,
                                                          GetIdOfLoggedObjectOrNull(loggedObjectId), GetAdminIdOrNull(changedEntity.AdministratorId),
                                                          systemId,
                                                          GetPersonIdOrNull(personId), changedEntity.UpdatedOn.ToString(@"yyyy-MM-dd HH\:mm\:ss"),
                                                          (int)changedEntity.SystemPart);
                strBuilder.AppendLine(actionLogSqlFormatted);
                // The running index keeps the three parameters of every change distinct within the
                // batch; null names or values are stored as empty strings.
                int index = 0;
                foreach (var propertyChange in changedEntity.PropertyChanges)
                {
                    strBuilder.AppendLine(string.Format(ActionLogDataSql, index));
                    parameters.Add(new SqlParameter("@PropertyName" + index, (object)propertyChange.PropertyName ?? string.Empty));
                    parameters.Add(new SqlParameter("@OriginalData" + index, (object)propertyChange.OriginalValue ?? string.Empty));
                    parameters.Add(new SqlParameter("@ChangedData" + index, (object)propertyChange.CurrentValue ?? string.Empty));
                    index++;
                }
                // Running header and detail inserts as one command keeps @ActionLogId in scope for
                // every detail insert.
                objectContext.ExecuteStoreCommand(strBuilder.ToString(), parameters.ToArray());
            }
            catch (Exception)
            {
                if (throwException) throw;
            }
        }

        /// <summary>
        /// These three helpers turn a nullable id into its digits or NULL for the formatted SQL,
        /// e.g. 17 gives "17" and null gives "NULL".
        /// </summary>
        private static string GetIdOfLoggedObjectOrNull(int? loggedObjectId)
        {
            string value = NULL_TEXT;
            if (loggedObjectId != null)
                value = loggedObjectId.ToString();
            return value;
        }

        private string GetAdminIdOrNull(int? adminId)
        {
            if (adminId != null)
                return adminId.Value.ToString();
            return NULL_TEXT;
        }

        private string GetPersonIdOrNull(int? personId)
        {
            if (personId != null)
                return personId.Value.ToString();
            return NULL_TEXT;
        }

        /// <summary>
        /// Returns the id stored as EntityId and sets personId to the person the entity belongs to;
        /// null means the type is not logged. Type checks run in the order shown and the first
        /// match wins.
        /// </summary>
        private static int? GetIdAndPersonIdForLoggedObject(object entity, ref int? personId)
        {
            var person = entity as Person;
            if (person != null)
            {
                personId = person.Id;
                return person.Id;
            }
            var address = entity as Address;
            if (address != null)
            {
                personId = address.PersonFk;
                return address.Id;
            }
            var activity = entity as Activity;
            if (activity != null)
            {
                personId = activity.ClientFk;
                return activity.Id;
            }
            var agreement = entity as ClientAgreement;
            if (agreement != null)
            {
                personId = agreement.ClientFk;
                return agreement.Id;
            }
            var communication = entity as Communication;
            if (communication != null)
            {
                personId = communication.PersonFk;
                return communication.Id;
            }
            var document = entity as Document;
            if (document != null)
            {
                personId = document.ClientFk;
                return document.Id;
            }
            var operation = entity as Operation;
            if (operation != null)
            {
                personId = operation.ClientFk;
                // For operations the client id serves both as person id and as the logged object
                // id.
                return operation.ClientFk;
            }
            var checkPoint = entity as CheckPoint;
            if (checkPoint != null)
            {
                // When the checkpoint's Operation is not loaded, 0 is returned and personId keeps
                // its incoming value, which SaveLogToDatabase then tries to fill from a ClientId
                // change.
                if (checkPoint.Operation != null)
                {
                    personId = checkPoint.Operation.ClientFk;
                    return checkPoint.Operation.ClientFk;
                }
                return 0;
            }
            return null;
        }
    }
}
