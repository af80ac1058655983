/*
 * Holds the shared membership lookup for the per-variant work type guid lists. Derived
 * constructors must assign SystemDefinedWorkTypeGuids before IsSystemDefinedWorkTypeGuid is
 * called.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl
{
    public abstract class WorkTypesRefDataBase : IWorkTypesRefDataBase
    {
        protected IEnumerable<string> SystemDefinedWorkTypeGuids;

        public bool IsSystemDefinedWorkTypeGuid(string guid)
        {
            // LINQ Contains with the default string comparer matches only ordinal, case-sensitive
            // equal strings. A null list makes it throw ArgumentNullException.
            return SystemDefinedWorkTypeGuids.Contains(guid);
        }

        public abstract string GetTransportWorkTypeGuid();
    }
}
