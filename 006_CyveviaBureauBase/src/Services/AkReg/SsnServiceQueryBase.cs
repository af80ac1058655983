/*
 * Seek runs a fixed order of steps: normalise the SSN with the overridable PrepareSsnForQuery,
 * validate it, throw with SsnValidation_Error if it fails, and only then call GetDataBySsn. A
 * static per-T dictionary caches responses by SSN through GetFromCache and AddToCache, which Seek
 * never calls itself.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.AkReg.Impl;

namespace Cyvevia.Bureau.Base.Services.AkReg
{
    internal abstract class SsnServiceQueryBase<T> :
        ISsnServiceQueryBase<T>
    {
        /// <summary>
        /// As a static field of a generic class, each closed type T gets its own dictionary.
        /// </summary>
        internal static readonly Dictionary<string, T> queryCache = new Dictionary<string, T>();

        public T Seek(string ssn)
        {
            ssn = PrepareSsnForQuery(ssn);

            if (!IsValidSsnForQuery(ssn))
            {
                throw new Exception(SsnValidation_Error);
            }

            return GetDataBySsn(ssn);
        }

        public abstract bool IsValidSsnForQuery(string ssn);

        protected abstract T GetDataBySsn(string ssn);

        protected abstract string SsnValidation_Error { get; }

        protected virtual string PrepareSsnForQuery(string ssn)
        {
            return ssn;
        }

        /// <summary>
        /// Returns default(T) on a miss, which is null for reference types.
        /// </summary>
        internal static T GetFromCache(string ssn)
        {
            T result;
            if (SsnServiceQueryBase<T>.queryCache.TryGetValue(ssn, out result))
            {
                return result;
            }

            return default(T);
        }

        /// <summary>
        /// The first entry wins: a later add for the same SSN is ignored rather than replacing it.
        /// </summary>
        internal static void AddToCache(string ssn, T queryResponse)
        {
            if (!SsnServiceQueryBase<T>.queryCache.ContainsKey(ssn))
            {
                SsnServiceQueryBase<T>.queryCache.Add(ssn, queryResponse);
            }
        }
    }
}
