/*
 * Reads, writes and deletes list-view settings, which are string values identified by a key, a
 * list-view type and an optional administrator, in the context's ListViewSettings set. Each public
 * operation comes in a pair. The overload without a context resolves its own IBureauDbContext and
 * delegates to the other; for Set, Remove and StripSettingsFromUser it also calls SaveChanges. The
 * overload taking a context only stages changes and leaves saving to the caller. Get, Set and
 * Remove find their entity through GetListViewSettingObject, which also checks pending Added and
 * Deleted entries, so calls on one context before saving see each other's changes.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class ListViewSettingDbFacade : IListViewSettingDbFacade
    {
        private readonly IEntityFactory entityFactory;
        private readonly IUnityContainer container;

        public ListViewSettingDbFacade(IUnityContainer container)
        {
            this.container = container;

            // The factory is resolved once and shared by every Set call. Contexts are instead
            // resolved per call from the kept container.
            entityFactory = container.Resolve<IEntityFactory>();
        }

        /// <summary>
        /// Returns the matching setting or null. A null administratorId is its own shared scope:
        /// with 5, only rows whose AdministratorFk is 5 match; with null, only rows whose
        /// AdministratorFk is null match, never an administrator's row.
        /// </summary>
        private ListViewSetting GetListViewSettingObject(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context)
        {
            // This query goes to the database, so entities added to this context but not yet saved
            // are not found here.
            var listViewSettingEntity = context.ListViewSettings.FirstOrDefault(x => x.Key == key && x.ListViewTypeFk == (byte)listViewTypeEnum && ((administratorId.HasValue && x.AdministratorFk == administratorId) || !administratorId.HasValue && !x.AdministratorFk.HasValue));

            // Looking for it in newly added entities in the context not yet commited.
            var context2 = context.ObjectContext;

            // If the context exposes no ObjectContext, the database result is returned without the
            // pending-change checks.
            if (context2 != null)
            {
                if (listViewSettingEntity == null)
                {
                    // Without this, two Set calls with the same arguments on one context before
                    // SaveChanges would each add a new entity.
                    var settingsAddedToContext = context2.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Select(x => x.Entity).Where(x => (x as ListViewSetting) != null).Select(x => x as ListViewSetting);
                    listViewSettingEntity = settingsAddedToContext.FirstOrDefault(x => x.Key == key && x.ListViewTypeFk == (byte)listViewTypeEnum && ((administratorId.HasValue && x.AdministratorFk == administratorId) || !administratorId.HasValue && !x.AdministratorFk.HasValue));
                }
                else
                {
                    // Make sure we don't return an entity that is marked for deletion.
                    var settingsMarkedForDeletionInContext = context2.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Deleted).Select(x => x.Entity).Where(x => (x as ListViewSetting) != null).Select(x => x as ListViewSetting);

                    // A row loaded from the database but already removed on this context would
                    // otherwise be returned, updated or removed again.
                    if (settingsMarkedForDeletionInContext.Contains(listViewSettingEntity))
                        listViewSettingEntity = null;
                }
            }

            return listViewSettingEntity;
        }

        /// <summary>
        /// Uses its own short-lived context and saves nothing, since it only reads.
        /// </summary>
        public string Get(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum)
        {
            string settingStringValue = null;

            using (var db = container.Resolve<IBureauDbContext>())
            {
                settingStringValue = Get(administratorId, key, listViewTypeEnum, db);
            }

            return settingStringValue;
        }

        public string Get(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException("A ListView settings key can not be null or empty string.");
            }

            string settingStringValue = null;

            var listViewSettingEntity = GetListViewSettingObject(administratorId, key, listViewTypeEnum, context);

            // Null means no setting exists for exactly this scope. There is no fallback from an
            // administrator's setting to the shared one.
            if (listViewSettingEntity != null)
                settingStringValue = listViewSettingEntity.Value;

            return settingStringValue;
        }

        /// <summary>
        /// Updates the value of an existing match or adds a new entity. Returns true only when an
        /// entity was added. Nothing is saved here.
        /// </summary>
        public bool Set(int? administratorId, string key, string value, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException("A ListView settings key can not be null or empty string.");
            }

            // A null value throws, but an empty string is accepted and stored.
            if (value == null)
            {
                throw new InvalidOperationException("A ListView settings value can not be null. Use Empty string?");
            }

            var isNewSetting = false;

            var listViewSettingEntity = GetListViewSettingObject(administratorId, key, listViewTypeEnum, context);

            if (listViewSettingEntity == null)
            {
                // The scope fields are copied from the arguments, so a later lookup with the same
                // arguments finds this entity even before saving.
                listViewSettingEntity = entityFactory.Create<ListViewSetting>();
                listViewSettingEntity.Key = key;
                listViewSettingEntity.AdministratorFk = administratorId;
                listViewSettingEntity.ListViewTypeFk = (byte)listViewTypeEnum;
                context.ListViewSettings.Add(listViewSettingEntity);
                isNewSetting = true;
            }

            listViewSettingEntity.Value = value;

            return isNewSetting;
        }

        public bool Set(int? administratorId, string key, string value, ListViewTypeEnum listViewTypeEnum)
        {
            var isNewSetting = false;

            using (var db = container.Resolve<IBureauDbContext>())
            {
                isNewSetting = Set(administratorId, key, value, listViewTypeEnum, db);
                // Saves at once, so the setting persists when this overload returns.
                db.SaveChanges();
            }

            return isNewSetting;
        }

        public bool Remove(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum)
        {
            using (var db = container.Resolve<IBureauDbContext>())
            {
                var wasRemoved = Remove(administratorId, key, listViewTypeEnum, db);
                db.SaveChanges();
                return wasRemoved;
            }
        }

        /// <summary>
        /// Returns false when nothing matched. The deletion is only staged on the given context.
        /// </summary>
        public bool Remove(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException("A ListView settings key can not be null or empty string.");
            }

            var wasRemoved = false;

            var listViewSettingEntity = GetListViewSettingObject(administratorId, key, listViewTypeEnum, context);

            if (listViewSettingEntity != null)
            {
                wasRemoved = true;
                context.ListViewSettings.Remove(listViewSettingEntity);
            }

            return wasRemoved;
        }

        public void StripSettingsFromUser(int administratorId)
        {
            using (var db = container.Resolve<IBureauDbContext>())
            {
                StripSettingsFromUser(administratorId, db);
                db.SaveChanges();
            }
        }

        public void StripSettingsFromUser(int administratorId, IBureauDbContext context)
        {
            // Selects only rows with this AdministratorFk, so shared settings with a null
            // administrator are left untouched.
            var listViewSettingEntities = context.ListViewSettings.Where(x => x.AdministratorFk == administratorId);

            foreach (var listViewSettingEntity in listViewSettingEntities)
            {
                context.ListViewSettings.Remove(listViewSettingEntity);
            }
        }
    }
}
