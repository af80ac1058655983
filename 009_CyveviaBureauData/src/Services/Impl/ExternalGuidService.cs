/*
 * Maps entity keys of a given ExternalGuidTypeEnum kind to GUID strings stored in the
 * ExternalGuids table, and back again. Each lookup method resolves its own IBureauDbContext from
 * the container and disposes it. The add and delete methods take an optional caller context.
 * Without one, they resolve a context and save at once; with one, they only stage the change and
 * leave saving to the caller. FindGuidAndCreateIfNull chains FindGuid and AddGuid and reports each
 * GUID it creates through the caller's logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class ExternalGuidService : IExternalGuidService, IDisposable
    {
        private IUnityContainer container;
        private IEntityFactory entityFactory;

        public ExternalGuidService(IUnityContainer container)
        {
            this.container = container;
            this.entityFactory = container.Resolve<IEntityFactory>();
        }

        public IEnumerable<string> FindGuids(ExternalGuidTypeEnum typeFk, IEnumerable<int> fks)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The fks.Contains check becomes an IN list in the query, so an empty fks gives an
                // empty result.
                var query =
                    from eg in context.ExternalGuids
                    where eg.ExternalGuidTypeFk == (int)typeFk && fks.Contains(eg.Fk)
                    select eg.Guid;

                // ToList runs the query while the context is still open; a deferred query
                // enumerated after the using block would hit a disposed context.
                return query.ToList();
            }
        }

        public List<ExternalGuid> GetAllGuids(ExternalGuidTypeEnum typeFk)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.ExternalGuids.Where(eg => eg.ExternalGuidTypeFk == (int) typeFk).ToList();
            }
        }

        public string FindGuid(ExternalGuidTypeEnum typeFk, int fk)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var guid =
                    (from eg in context.ExternalGuids
                     where eg.ExternalGuidTypeFk == (int)typeFk && eg.Fk == fk
                     select eg).FirstOrDefault();

                // A null return means no row matched, and FindGuidAndCreateIfNull takes that as
                // its cue to create one.
                return guid != null ? guid.Guid : null;
            }
        }

        public string FindGuidAndCreateIfNull(ExternalGuidTypeEnum typeFk, int fk, Action<string> logger)
        {
            var guid = FindGuid(typeFk, fk);
            if (guid == null)
            {
                // No context is passed here, so AddGuid resolves its own context and saves the new
                // row before the log message is built.
                var newGuid = AddGuid(typeFk, fk);
                guid = newGuid.Guid;
                var message = "Entity without GUID encountered - GUID created " + Environment.NewLine;
                message = message + "  Entitytype: " + Enum.GetName(typeof(ExternalGuidTypeEnum), typeFk) + Environment.NewLine;
                message = message + "  Id: " + fk + Environment.NewLine;
                message = message + "  New GUID: " + guid;
                logger(message);
            }

            return guid;
        }

        public int? FindFk(ExternalGuidTypeEnum typeFk, string guid)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var externalGuid = context.ExternalGuids.FirstOrDefault(eg => eg.ExternalGuidTypeFk == (int)typeFk && eg.Guid == guid);                
                return externalGuid?.Fk;
            }
        }

        public ExternalGuid AddBatchGuid(ExternalGuidTypeEnum typeFk, int fk, string guid = null, IBureauDbContext context = null)
        {
            // A call without a context saves through SaveBatchChanges itself, while a supplied
            // context only receives the added entity.
            return DoAddGuid(typeFk, fk, guid, context, context == null, true);
        }

        public ExternalGuid AddGuid(ExternalGuidTypeEnum typeFk, int fk, string guid = null, IBureauDbContext context = null)
        {
            return DoAddGuid(typeFk, fk, guid, context, context == null, false);
        }

        public bool DeleteGuid(ExternalGuidTypeEnum typeFk, int fk, IBureauDbContext context = null)
        {
            var ret = false;
            // This is captured before the coalescing below, because after that line context is
            // never null and the save decision would be lost.
            var isNewContext = (context == null);
            context = context ?? container.Resolve<IBureauDbContext>();
            // An exception from the lookup, removal or save is caught, so the method returns
            // false, the same as when no row exists.
            try
            {
                var externalGuid = context.ExternalGuids.FirstOrDefault(eg => eg.ExternalGuidTypeFk == (int)typeFk && eg.Fk == fk);
                if (externalGuid != null)
                {
                    context.ExternalGuids.Remove(externalGuid);
                    if (isNewContext)
                    {
                        context.SaveChanges();
                    }

                    ret = true;
                }            
            }
            catch (Exception)
            {                
            }

            return ret;
        }

        public bool IsOkGuid(string guid)
        {
            // This accepts every string, so the check in DoAddGuid never blocks an insert.
            return true;
        }

        private ExternalGuid DoAddGuid(ExternalGuidTypeEnum typeFk, int fk, string guid, IBureauDbContext context, bool isNewContext, bool isInBatch)
        {
            context = context ?? container.Resolve<IBureauDbContext>();
            // A missing guid is generated as an upper-case value wrapped in braces, such as
            // {3F2504E0-4F89-11D3-9A0C-0305E82C3301}.
            guid = guid ?? string.Format("{{{0}}}", Guid.NewGuid().ToString().ToUpper());
            ExternalGuid externalGuid = null;
            // Outside batch mode, an existing row for the same type and key blocks the insert and
            // the method returns null. Batch mode skips this database check.
            if (IsOkGuid(guid) && (isInBatch || !context.ExternalGuids.Any(eg => eg.ExternalGuidTypeFk == (int)typeFk && eg.Fk == fk)))
            {                
                try
                {
                    externalGuid = entityFactory.Create<ExternalGuid>();
                    externalGuid.Fk = fk;
                    externalGuid.Guid = guid;
                    externalGuid.ExternalGuidTypeFk = (int)typeFk;
                    context.ExternalGuids.Add(externalGuid);
                    // Only a context resolved inside this call is saved here; a caller's context
                    // keeps the row pending until the caller saves it.
                    if (isNewContext)
                    {
                        if (isInBatch)
                        {
                            context.SaveBatchChanges();
                        }
                        else
                        {
                            context.SaveChanges();
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return externalGuid;
        }

        public void Dispose()
        {
        }
    }
}
