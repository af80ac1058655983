/*
 * Declares reads and writes that link an ExternalGuidTypeEnum and an int foreign key to a guid
 * string. The interface extends IDisposable, so callers should dispose of the service once they
 * are done with it. The add and delete methods take an optional context that defaults to null, and
 * guid also defaults to null.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services
{
    public interface IExternalGuidService : IDisposable
    {
        List<ExternalGuid> GetAllGuids(ExternalGuidTypeEnum typeFk);

        IEnumerable<string> FindGuids(ExternalGuidTypeEnum typeFk, IEnumerable<int> fks);

        string FindGuid(ExternalGuidTypeEnum typeFk, int fk);

        /// <summary>
        /// Takes a logger callback of type Action&lt;string&gt;, unlike the other finders.
        /// </summary>
        string FindGuidAndCreateIfNull(ExternalGuidTypeEnum typeFk, int fk, Action<string> logger);

        /// <summary>
        /// Reverse lookup from guid to key; the nullable result allows for no key coming back.
        /// </summary>
        int? FindFk(ExternalGuidTypeEnum typeFk, string guid);

        ExternalGuid AddBatchGuid(ExternalGuidTypeEnum typeFk, int fk, string guid = null, IBureauDbContext context = null);

        ExternalGuid AddGuid(ExternalGuidTypeEnum typeFk, int fk, string guid = null, IBureauDbContext context = null);

        bool DeleteGuid(ExternalGuidTypeEnum typeFk, int fk, IBureauDbContext context = null);

        /// <summary>
        /// Checks a guid string on its own, with no type or key.
        /// </summary>
        bool IsOkGuid(string guid);
    }
}
