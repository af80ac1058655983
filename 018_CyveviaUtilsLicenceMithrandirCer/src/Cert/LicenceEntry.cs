using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader.Cert
{
    /// <summary>
    /// a licence entry of a licence
    /// </summary>
    [ComVisible( false )]
    public class LicenceEntry
    {
        /// <summary>
        /// ctor
        /// </summary>
        public LicenceEntry()
        {
        }

        /// <summary>
        /// Gets/Sets the material nr
        /// </summary>
        public string MaterialNr { get; set; }

        /// <summary>
        /// the restrictions
        /// </summary>
        public Dictionary<string, string> Restrictions
        {
            get
            {
                return restrictions;
            }
            set
            {
                // A null assigned here makes every getter fall back to its default.
                restrictions = value;
            }
        }

        /// <summary>
        /// gets whether network is allowed
        /// </summary>
        /// <returns></returns>
        public bool GetAllowNetwork()
        {
            bool ret = false;
            try
            {
                // First() throws when no key matches; the catch turns that, a null dictionary and
                // an unparsable value into false. Keys compare ignoring case, so "AllowNetwork"
                // also matches.
                var entry = restrictions.First( restriction => string.Compare( restriction.Key, "allowNetwork", true ) == 0 );
                if( entry.Value != null )
                {
                    // Convert.ToBoolean accepts only "True"/"False" in any case; any other text
                    // throws and leaves false.
                    ret = Convert.ToBoolean( entry.Value );
                }
            }
            catch( Exception )
            {
            }
            return ret;
        }

        /// <summary>
        /// gets the max user count of the licence, the default value if no max user count is specified is <code>1</code>
        /// </summary>
        /// <returns></returns>
        public int GetMaxUserCount()
        {
            int ret = 1;
            try
            {
                // A missing key, a null dictionary or text that is not an integer (for example
                // "abc" or "5000000000") leaves the default of 1.
                var entry = restrictions.First( restriction => string.Compare( restriction.Key, "maxUserCount", true ) == 0 );
                // A null value converts to 0, not the default 1, because Convert.ToInt32(null)
                // returns 0 rather than throwing.
                ret = Convert.ToInt32( entry.Value );
            }
            catch( Exception )
            {
            }
            return ret;
        }

        /// <summary>
        /// Same lookup rules as GetMaxUserCount, reading "maxCasesCount"; defaults to 1.
        /// </summary>
        public int GetMaxCasesCount()
        {
            int ret = 1;

            try
            {
                var entry = restrictions.First( restriction => string.Compare( restriction.Key, "maxCasesCount", true ) == 0 );
                ret = Convert.ToInt32( entry.Value );
            }
            catch( Exception )
            {
            }
            return ret;
        }

        /// <summary>
        /// gets the expiry date in format "yyyy.MM.dd" of a floating licence, need not be specified, null otherwise
        /// </summary>
        /// <returns></returns>
        public string GetExpiryDate()
        {
            string ret = null;
            try
            {
                // The value is returned as stored, without checking its date format.
                var entry = restrictions.First( restriction => string.Compare( restriction.Key, "subscriptionEndDate", true ) == 0 );
                if( entry.Value != null )
                {
                    ret = entry.Value;
                }
            }
            catch( Exception )
            {
            }
            return ret;
        }

        private Dictionary<string, string> restrictions = new Dictionary<string, string>();
    }
}
