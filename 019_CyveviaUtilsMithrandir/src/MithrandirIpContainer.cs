/*
 * Maps each deployment environment to a service host read from the application settings, and
 * returns the hosts for a given environment.
 */
using System.Collections.Generic;

namespace Cyvevia.Utils.Mithrandir
{
    public static class MithrandirIpContainer
    {
        /// <summary>
        /// A list of pairs rather than a dictionary, so one environment could hold several hosts,
        /// kept in insertion order.
        /// </summary>
        private static readonly List<KeyValuePair<DeployEnvironment, string>> ipnumberDictionary;
        
        static MithrandirIpContainer()
        {
            ipnumberDictionary = new List<KeyValuePair<DeployEnvironment, string>> 
                { 
                    new KeyValuePair<DeployEnvironment, string>(DeployEnvironment.Dev, Properties.Settings.Default.mithrandir_ip_dev),
                    new KeyValuePair<DeployEnvironment, string>(DeployEnvironment.Test, Properties.Settings.Default.mithrandir_ip_test),
                    new KeyValuePair<DeployEnvironment, string>(DeployEnvironment.Staging, Properties.Settings.Default.mithrandir_ip_staging), 
                    new KeyValuePair<DeployEnvironment, string>(DeployEnvironment.Production, Properties.Settings.Default.mithrandir_ip_prod), 
                };
        }

        /// <summary>
        /// Scans the whole list and returns every value whose key matches, in list order. An
        /// environment not added in the static constructor yields an empty list, not null.
        /// </summary>
        public static List<string> GetIp(DeployEnvironment env)
        {
            var result = new List<string>();
            var enumerator = ipnumberDictionary.GetEnumerator();
            while(enumerator.MoveNext())
            {
                if (enumerator.Current.Key == env)
                {
                    result.Add(enumerator.Current.Value);
                }
            }
            return result;
        }

    }
}
