/*
 * Provides an Entity Framework context base that builds its connection from a shared static string
 * and routes every save through custom change tracking. SaveChanges runs DetectChanges, then
 * IsDirty on each added, deleted or modified entry, which drops no-op edits and collects
 * action-log records. Next it stamps updated and created info, lets ChangedPropertiesLogger log
 * administrator changes, saves, and finally writes the collected log records. On a concurrency
 * conflict it reverts all tracked changes, shows a warning with the progress tracker paused, and
 * returns ConcurrencyError instead of throwing. HasChanges and IsPropertyChanged use the same
 * value-as-string comparison as IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services.DialogService;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Contexts.Impl
{
    public abstract class BaseDataContext : DbContext, IBaseDataContext
    {
        public const string ConnectionStringName = "name=BureauContextContainer";
        public const string ContainerName = "BureauContextContainer";
        /// <summary>
        /// {0} is replaced by the provider connection string, followed by
        /// MultipleActiveResultSets=True. The metadata part points at the embedded csdl, ssdl and
        /// msl model resources.
        /// </summary>
        public const string ConnectionStringMetaData = @"metadata=res://*/BureauContext.csdl|res://*/BureauContext.ssdl|res://*/BureauContext.msl;provider=System.Data.SqlClient;provider connection string='{0};MultipleActiveResultSets=True;'";
        /// <summary>
        /// Shared by every context, so it must be set before a context is constructed. The base
        /// constructor reads ConnectionString only once, so a later change does not affect contexts
        /// that already exist.
        /// </summary>
        private static string _connectionString = null;
        private IUnityContainer container;
        private readonly ChangedPropertiesLogger changedPropertiesLogger = new ChangedPropertiesLogger();

        /// <summary>
        /// With "Data Source=S;Initial Catalog=D" set, the getter returns the metadata string whose
        /// provider part is 'Data Source=S;Initial Catalog=D;MultipleActiveResultSets=True;'. When
        /// it is null or empty, the getter returns "name=BureauContextContainer" so the connection
        /// is read from configuration.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (!String.IsNullOrEmpty(_connectionString))
                {
                    return string.Format(ConnectionStringMetaData, _connectionString);
                }
                else
                {
                    return ConnectionStringName;
                }
            }

            set
            {
                _connectionString = value;
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model comes from the EDMX resources above. Throwing here stops Entity Framework
            // from building a Code First model in its place.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Sets IsDisposed and raises OnDisposed for subscribers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            IsDisposed = true;

            if (OnDisposed != null)
            {
                OnDisposed(this, EventArgs.Empty);
            }
        }

        public virtual DbSet<Person> People { get; set; }

        protected BaseDataContext(IUnityContainer container)
            : base(ConnectionString)
        {
            // Lazy loading lets navigation reads in LogOperationAndCheckPointType, such as
            // OperationType or Operation, load from the database on access.
            Configuration.LazyLoadingEnabled = true;
            this.container = container;
        }

        IDbSet<Person> IBaseDataContext.People
        {
            get { return People; }
        }

        public DbContext DbContext
        {
            get { return this; }
        }

        public ObjectContext ObjectContext
        {
            get { return ((IObjectContextAdapter)this).ObjectContext; }
        }

        public bool IsDisposed { get; private set; }

        [Obsolete("This function is obsolete, and is EXACTLY as SaveChanges();. This is a candidate for removal in future refactoring.")]
        public ContextSaveResultEnum SaveBatchChanges()
        {
            return SaveChanges();
        }

        /// <summary>
        /// Returns Successful or ConcurrencyError. Any other failure is rethrown wrapped.
        /// </summary>
        public ContextSaveResultEnum SaveChanges()
        {
            // Without this, edits to entity properties would not yet show as Modified entries in
            // the query below.
            ObjectContext.DetectChanges();
            var changedEntities = new List<ActionLogChangedEntity>();
            // One timestamp is taken for the whole save, so every entity and log record in it gets
            // the same time.
            var saveDate = DateTime.Now;

            try
            {
                IEnumerable<ObjectStateEntry> ssc = ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified);
                foreach (ObjectStateEntry mySSC in ssc)
                {
                    // With performLog true, IsDirty also appends this entry's log record to
                    // changedEntities.
                    bool isDirty = IsDirty(mySSC, true, changedEntities);
                    if (!isDirty)
                    {
                        // The entry is tracked as changed, but every property's text equals its
                        // original (for example 5 set to 5). Setting it to Unchanged keeps it out
                        // of the save.
                        mySSC.ChangeState(EntityState.Unchanged);
                        continue;
                    }

                    IEntityWithUpdatedAndCreatedInfo iau = mySSC.Entity as IEntityWithUpdatedAndCreatedInfo;
                    if (iau != null)
                    {
                        iau.UpdatedOn = saveDate;
                        iau.UpdatedBy = PropertyLoggingSource.LoggedInAdministratorId;
                        // An Id of 0 or less marks a row not yet stored. For example, a new entity
                        // with Id 0 gets the Created fields, while a modified one with Id 12 only
                        // gets the Updated fields.
                        if (iau.Id <= 0)
                        {
                            iau.CreatedOn = saveDate;
                            iau.CreatedBy = PropertyLoggingSource.LoggedInAdministratorId;
                        }
                    }
                }

                // Runs before the save, while added and deleted entries are still tracked in those
                // states.
                changedPropertiesLogger.LogActivityAdministratorChanges(this, ssc, changedEntities);

                ObjectContext.SaveChanges();

                // Log records are written only after the entity save succeeds, so a failed save
                // stores none of them.
                foreach (ActionLogChangedEntity e in changedEntities)
                {
                    e.UpdatedOn = saveDate;
                    changedPropertiesLogger.SaveLogToDatabase(e, ObjectContext);
                }

                return ContextSaveResultEnum.Successful;
            }
            catch (OptimisticConcurrencyException)
            {
                var sb = new StringBuilder();
                sb.AppendLine(ResourceBureauData.Could_Not_Save_Try_Again);
                sb.AppendLine();
                sb.AppendLine(ResourceBureauData.You_Try_To_Save_Info_Changed_By_Someone_Else_You_Lose_Yours);

                RevertAllChanges();

                var progressTracker = container.Resolve<IProgressTrackerService>();

                // We need to Pause progresstracker since we probably are in the middle of a transaction.
                progressTracker.PauseProgressWhile(() => Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.Ok.Show(sb.ToString(), "SaveChanges", DialogServiceIconEnum.Warning));

                return ContextSaveResultEnum.ConcurrencyError;
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving to database.", ex);
            }
        }

        public T CreateObject<T>() where T : class
        {
            return ObjectContext.CreateObject<T>();
        }

        public int SaveChanges(SaveOptions saveOptions)
        {
            return ObjectContext.SaveChanges(saveOptions);
        }

        public void Refresh(RefreshMode refreshMode, IEnumerable collection)
        {
            ObjectContext.Refresh(refreshMode, collection);
        }

        public void Refresh(RefreshMode refreshMode, object collection)
        {
            ObjectContext.Refresh(refreshMode, collection);
        }

        /// <summary>
        /// Reverts all changes done in the context
        /// Reverts all Added, Modified and deleted objects
        /// </summary>
        public void RevertAllChanges()
        {
            // Removes all added entities
            foreach (object dataObject in ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(x => x.Entity).Where(y => !(y == null)))
            {
                ObjectContext.Detach(dataObject);
            }

            // Revert all modified entities
            ObjectContext.Refresh(RefreshMode.StoreWins, ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted).Select(x => x.Entity).Where(y => !(y == null)));
            ObjectContext.Refresh(RefreshMode.StoreWins, ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Modified).Select(x => x.Entity).Where(y => !(y == null)));
            ObjectContext.Refresh(RefreshMode.StoreWins, ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged).Select(x => x.Entity).Where(y => !(y == null)));
        }

        public event EventHandler OnDisposed;

        /// <summary>
        /// Any added or deleted entry counts as a change at once. A modified entry counts only if
        /// some property's text really differs, and no logging is done here.
        /// </summary>
        public bool HasChanges()
        {
            DetectChanges();
            var notModifiedYet = ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted);
            if (notModifiedYet.Any())
            {
                return true;
            }

            var modified = ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Modified);
            foreach (ObjectStateEntry entry in modified)
            {
                if (IsDirty(entry, false))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only entries in the Modified state are checked, so an untracked, added or deleted entity
        /// gives false. Values are compared as text, so a null (read as DBNull, text "") and an
        /// empty string count as equal.
        /// </summary>
        public bool IsPropertyChanged(object entity, string propertyName)
        {
            DetectChanges();
            var modified = ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Modified);
            ObjectStateEntry entry = modified.FirstOrDefault(x => x.Entity == entity);
            if (entry != null && entry.OriginalValues[propertyName].ToString() != entry.CurrentValues[propertyName].ToString())
            {
                return true;
            }

            return false;
        }

        public void DetectChanges()
        {
            ObjectContext.DetectChanges();
        }

        /// <summary>
        /// Decides whether an entry really changes data and, when performLog is set and the logger
        /// supports the entity, builds its property-change list. Added and Deleted entries always
        /// return true. Modified entries return true only if some property's text differs.
        /// </summary>
        private bool IsDirty(ObjectStateEntry objectStateEntry, bool performLog, List<ActionLogChangedEntity> changedEntites = null)
        {
            var doChangeLogging = performLog && changedPropertiesLogger.ThisEntitySupportsLogging(objectStateEntry);
            List<ActionLogDataPropertyChanges> dictProperyChanges = new List<ActionLogDataPropertyChanges>();

            if (objectStateEntry.State == EntityState.Added)
            {
                // Mark all fields as changed
                if (doChangeLogging)
                {
                    // For a new entity, every field is logged with an empty old value and its
                    // current value as the new one.
                    CurrentValueRecord currentValueRecord = objectStateEntry.CurrentValues;
                    for (int i = 0; i < currentValueRecord.FieldCount; i++)
                    {
                        var propertyField = currentValueRecord.DataRecordInfo.FieldMetadata[i];
                        var currentValue = currentValueRecord.GetValue(i);
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, propertyField.FieldType.Name, string.Empty, currentValue.ToString());
                    }

                    LogOperationAndCheckPointType(objectStateEntry, dictProperyChanges);
                    changedPropertiesLogger.LogModifiedObject(objectStateEntry, ObjectContext, ActionTypeEnum.Add, dictProperyChanges, changedEntites);
                }

                return true;
            }

            if (objectStateEntry.State == EntityState.Deleted)
            {
                // Mark all fields as changed
                if (doChangeLogging)
                {
                    // For a deleted entity, each field is logged with its original value as both
                    // old and new.
                    DbDataRecord originalValues = objectStateEntry.OriginalValues;
                    for (int i = 0; i < originalValues.FieldCount; i++)
                    {
                        object originalValue = originalValues.GetValue(i);
                        string columnName = originalValues.GetName(i);
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, columnName, originalValue.ToString(), originalValue.ToString());
                    }

                    LogOperationAndCheckPointType(objectStateEntry, dictProperyChanges, true);
                    changedPropertiesLogger.LogModifiedObject(objectStateEntry, ObjectContext, ActionTypeEnum.Delete, dictProperyChanges, changedEntites);
                }

                return true;
            }

            // Check if properties are changed
            bool isDirty = false;
            // GetModifiedProperties can list properties that were set to their existing value. The
            // text comparison below filters those out.
            foreach (var property in objectStateEntry.GetModifiedProperties())
            {
                string originalValue = objectStateEntry.OriginalValues[property].ToString();
                string currentValue = objectStateEntry.CurrentValues[property].ToString();

                if (originalValue != currentValue)
                {
                    if (doChangeLogging)
                    {
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, property, originalValue, currentValue);
                    }

                    isDirty = true;
                }
            }

            if (doChangeLogging && isDirty)
            {
                LogOperationAndCheckPointType(objectStateEntry, dictProperyChanges);
            }

            // LogModifiedObject is called for every logged update, even when no property really
            // changed.
            if (doChangeLogging)
            {
                changedPropertiesLogger.LogModifiedObject(objectStateEntry, ObjectContext, ActionTypeEnum.Update, dictProperyChanges, changedEntites);
            }

            return isDirty;
        }

        /// <summary>
        /// Adds identifying fields to an Operation or CheckPoint log: the type name, plus Id and
        /// the type foreign key when they are not already logged. For a CheckPoint it also adds
        /// ClientId, taken from its Operation.
        /// </summary>
        private void LogOperationAndCheckPointType(ObjectStateEntry objectStateEntry, List<ActionLogDataPropertyChanges> dictProperyChanges, bool isDelete = false)
        {
            if (objectStateEntry.Entity is Operation || objectStateEntry.Entity is CheckPoint)
            {
                Operation operation = objectStateEntry.Entity as Operation;

                if (operation != null)
                {
                    var name = string.Empty;

                    if (operation.OperationType != null)
                    {
                        name = operation.OperationType.Name;
                    }

                    changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "OperationTypeName", name, name);

                    if (dictProperyChanges.All(x => x.PropertyName != "Id"))
                    {
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "Id", operation.Id.ToString(), operation.Id.ToString());
                    }

                    if (dictProperyChanges.All(x => x.PropertyName != "OperationTypeFk"))
                    {
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "OperationTypeFk", operation.OperationTypeFk.ToString(), operation.OperationTypeFk.ToString());
                    }
                }

                CheckPoint checkPoint = objectStateEntry.Entity as CheckPoint;

                if (checkPoint != null)
                {
                    var name = string.Empty;

                    if (checkPoint.CheckPointType != null)
                    {
                        name = checkPoint.CheckPointType.Name;
                    }

                    changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "CheckPointTypeName", name, name);

                    if (dictProperyChanges.All(x => x.PropertyName != "Id"))
                    {
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "Id", checkPoint.Id.ToString(), checkPoint.Id.ToString());
                    }

                    if (dictProperyChanges.All(x => x.PropertyName != "CheckPointTypeFk"))
                    {
                        changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "CheckPointTypeFk", checkPoint.CheckPointTypeFk.ToString(), checkPoint.CheckPointTypeFk.ToString());
                    }

                    // For a deleted check point, the client is found through an Operation deleted
                    // in the same save with Id equal to OperationFk. If the parent Operation is
                    // not being deleted, no ClientId is logged.
                    if (objectStateEntry.State == EntityState.Deleted)
                    {
                        var operations = objectStateEntry.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted).ToList();
                        foreach (ObjectStateEntry operationState in operations)
                        {
                            Operation operationOfDelete = operationState.Entity as Operation;
                            if (operationOfDelete != null && operationOfDelete.Id == checkPoint.OperationFk)
                            {
                                changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "ClientId", operationOfDelete.ClientFk.ToString(), operationOfDelete.ClientFk.ToString());
                            }
                        }
                    }
                    else if (dictProperyChanges.All(x => x.PropertyName != "ClientId"))
                    {
                        if (checkPoint.Operation != null)
                        {
                            changedPropertiesLogger.LogChangedProperty(objectStateEntry, dictProperyChanges, "ClientId", checkPoint.Operation.ClientFk.ToString(), checkPoint.Operation.ClientFk.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the given SQL as written on a separate connection built from this context's
        /// connection string, outside the context's own connection, and returns the rows in a
        /// DataTable.
        /// </summary>
        public System.Data.DataTable ExecuteQuery(string sql)
        {
            var parser = UnityForData.Mgr.Resolve<IContextConnectionParser>();
            var conString = parser.Parse(DbContext);
            var dt = new System.Data.DataTable();
            new System.Data.SqlClient.SqlDataAdapter(sql, conString).Fill(dt);
            return dt;
        }
    }
}
