/*
 * Queries the subscription-management SOAP service for a user's or a customer's subscriptions. The
 * two user checks walk every non-blank host MithrandirIpContainer lists for the environment and
 * fetch the user's subscriptions. They match material numbers case-insensitively, compare expiry
 * dates, and report failures through an out exception instead of throwing.
 * GetCustomerSubscriptions asks only the first host and collects distinct material numbers.
 * GetClient builds a new client per call with default security settings and maximum quotas.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Cyvevia.Utils.Mithrandir.SubscriptionManagementServiceReference;

namespace Cyvevia.Utils.Mithrandir
{

    public static class MithrandirSubscriptionManagement
    {

        /// <summary>
        /// Returns true as soon as a case-insensitive material-number match expires after today, so
        /// a subscription expiring today does not count here. Any exception, including one from a
        /// null subscription array, is caught, leaves the result false and is passed out in
        /// exception.
        /// </summary>
        public static bool UserHasActiveSubscription(DeployEnvironment env, string email, string materialNr, out Exception exception)
        {
            var ipnumbers = MithrandirIpContainer.GetIp(env);

            exception = null;
            bool result = false;
            try
            {
                foreach (var ipnumber in ipnumbers)
                {
                    if (!string.IsNullOrWhiteSpace(ipnumber))
                    {
                        SubscriptionManagementSoapClient client = GetClient(ipnumber);
                        UserProductInfo[] pis = client.GetUserSubscriptions(email);
                        foreach (var pi in pis)
                        {
                            if (string.Compare(materialNr, pi.materialNr, true) == 0)
                            {
                                if (pi.expiryDate > DateTime.Today)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                exception = e;
            }

            // Reached only when no host had a match or an exception occurred, so result is still
            // false.
            return result;
        }

        /// <summary>
        /// Returns one flag per entry of materialNrList, in the same order, and a blank material
        /// number gives false without a remote call. A null list throws before the try, because its
        /// Count is read outside it.
        /// </summary>
        public static List<bool> UserHasActiveSubscriptions(DeployEnvironment env, string email, List<string> materialNrList, out Exception exception)
        {
            var ipnumbers = MithrandirIpContainer.GetIp(env);

            exception = null;
            var results = new List<bool>(materialNrList.Count);
            try
            {
                for (var i = 0; i < materialNrList.Count; i++)
                {
                    var materialNr = materialNrList[i];
                    var result = false;

                    if (!string.IsNullOrWhiteSpace(materialNr))
                    {
                        foreach (var ipnumber in ipnumbers)
                        {
                            if (!string.IsNullOrWhiteSpace(ipnumber))
                            {
                                SubscriptionManagementSoapClient client = GetClient(ipnumber);
                                // Subscriptions are fetched again for every material number, so n
                                // numbers mean up to n requests per host.
                                UserProductInfo[] pis = client.GetUserSubscriptions(email);
                                foreach (var pi in pis)
                                {
                                    if (string.Compare(materialNr, pi.materialNr, true) == 0)
                                    {
                                        // Unlike the single check, this comparison treats a
                                        // subscription expiring today as active.
                                        if (pi.expiryDate >= DateTime.Today)
                                        {
                                            result = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Stops trying further hosts once one reports the material as active.
                            if (result)
                            {
                                break;
                            }
                        }
                    }

                    results.Add(result);
                }
            }
            catch (Exception e)
            {
                // A failure midway keeps only the flags computed so far, so the list may be
                // shorter than materialNrList.
                exception = e;
            }

            return results;
        }

        /// <summary>
        /// Queries only the first host and returns each distinct material number across all
        /// subscription products. Returns null when the host is blank or there are no
        /// subscriptions, and exceptions from the remote call propagate to the caller.
        /// </summary>
        public static string[] GetCustomerSubscriptions(DeployEnvironment env, string customerNumber)
        {
            var ipnumber = MithrandirIpContainer.GetIp(env)[0]; // Get first ip in the list
            if (!string.IsNullOrWhiteSpace(ipnumber))
            {
                SubscriptionManagementSoapClient client = GetClient(ipnumber);
                SubscriptionInfo[] subscriptions = client.GetCustomerSubscriptions(customerNumber);
                if (subscriptions.Length > 0)
                {
                    Dictionary<string, string> materialNumbers = new Dictionary<string, string>();
                    foreach (var subscriptionInfo in subscriptions)
                    {
                        foreach (var pi in subscriptionInfo.subscriptionProducts)
                        {
                            // Keys equal values, so this check keeps Add from throwing on a
                            // repeated number: products A, B, A give two entries.
                            if (!materialNumbers.ContainsValue(pi.materialNr))
                                materialNumbers.Add(pi.materialNr, pi.materialNr);
                        }
                    }

                    var result = new string[materialNumbers.Count];
                    materialNumbers.Values.CopyTo(result, 0);
                    return result;
                }
            }

            return null;
        }



        /// <summary>
        /// Returns null for a blank host. Otherwise it targets the SubscriptionManagement.asmx path
        /// with message and string quotas at int.MaxValue.
        /// </summary>
        private static SubscriptionManagementSoapClient GetClient(string mithrandirIp)
        {
            if (!string.IsNullOrWhiteSpace(mithrandirIp))
            {
                var binding = new BasicHttpBinding
                {
                    MaxReceivedMessageSize = 2147483647,
                    ReaderQuotas = { MaxStringContentLength = int.MaxValue }
                };
                var address = new EndpointAddress("https://" +
                                                  mithrandirIp + "/mithrandir/ws/SubscriptionManagement.asmx");
                return new SubscriptionManagementSoapClient(binding, address);
            }
            return null;
        }

    }

}
