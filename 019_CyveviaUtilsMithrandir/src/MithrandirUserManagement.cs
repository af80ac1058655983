/*
 * Wraps user-management SOAP calls that check credentials, test whether a user exists, fetch a
 * display name or delete a user. Each method takes the hosts MithrandirIpContainer lists for the
 * environment, uses the first non-blank one, closes the client after the single call and stops.
 * Failures are caught, stored in the exception out parameter and paired with a user-facing
 * technical-error message. An empty or all-blank host list leaves the defaults in place: an empty
 * message and a null exception.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Cyvevia.Utils.Mithrandir.UserManagementServiceReference;

namespace Cyvevia.Utils.Mithrandir
{
    public static class MithrandirUserManagement
    {

        /// <summary>
        /// Returns the service's verdict from the first usable host, and a false verdict sets an
        /// incorrect-password message. An exception, or no usable host, yields false.
        /// </summary>
        public static bool IsValidUser(DeployEnvironment env, string email, string password, out string message, out Exception exception)
        {
            var ipnumbers = MithrandirIpContainer.GetIp(env);

            message = string.Empty;
            exception = null;

            try
            {
                var result = false;
                foreach (var ipnumber in ipnumbers)
                {
                    if (!string.IsNullOrWhiteSpace(ipnumber) && !result)
                    {
                        UserManagementSoapClient client = GetClient(ipnumber);
                        if (client != null)
                        {
                            result = client.IsValidUser(email, password);
                            client.Close();
                            message = result ? string.Empty : "Felaktigt lösenord!";     
                            // Returning here means later hosts are never tried, whatever the
                            // verdict.
                            return result;                            
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every method's catch block uses this same technical-error text.
                message = "Tekniskt fel, kontakta supporten!";
                exception = e;
            }

            return false;
        }


        /// <summary>
        /// Deletes on the first usable host only. With no return value, a caller detects failure
        /// only through a non-null exception or a non-empty message.
        /// </summary>
        public static void DeleteUser(DeployEnvironment env, string email, out string message, out Exception exception)
        {
            var ipnumbers = MithrandirIpContainer.GetIp(env);

            message = string.Empty;
            exception = null;

            try
            {
                foreach (var ipnumber in ipnumbers)
                {
                    if (!string.IsNullOrWhiteSpace(ipnumber))
                    {
                        UserManagementSoapClient client = GetClient(ipnumber);
                        if (client != null)
                        {
                            client.DeleteUser(email);
                            client.Close();
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = "Tekniskt fel, kontakta supporten!";
                exception = e;
            }
        }

        /// <summary>
        /// Works like IsValidUser: the first usable host decides, and a false answer sets a
        /// user-not-found message.
        /// </summary>
        public static bool UserExists(DeployEnvironment env, string email, out string message, out Exception exception)
        {
            var ipnumbers = MithrandirIpContainer.GetIp(env);

            message = string.Empty;
            exception = null;

            try
            {
                var result = false;
                foreach (var ipnumber in ipnumbers)
                {
                    if (!string.IsNullOrWhiteSpace(ipnumber) && !result)
                    {
                        UserManagementSoapClient client = GetClient(ipnumber);
                        if (client != null)
                        {
                            result = client.UserExists(email);
                            client.Close();
                            message = result ? string.Empty : "Användare finns ej!";
                            return result;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = "Tekniskt fel, kontakta supporten!";
                exception = e;
            }

            return false;
        }

        /// <summary>
        /// Joins first and last name with one space, so first F and last L give "F L". Returns null
        /// when the service gives no details, no host is usable or the call fails.
        /// </summary>
        public static string GetRealUserName(DeployEnvironment env, string email, out string message, out Exception exception)
        {
            var ipnumbers = MithrandirIpContainer.GetIp(env);

            message = string.Empty;
            exception = null;

            string username = null;
            try
            {
                foreach (var ipnumber in ipnumbers)
                {
                    if (!string.IsNullOrWhiteSpace(ipnumber))
                    {
                        UserManagementSoapClient client = GetClient(ipnumber);
                        if (client != null)
                        {
                            var userInfo = client.GetUserDetails(email);
                            client.Close();
                            if (userInfo != null)
                            {
                                username = userInfo.firstName + " " + userInfo.lastName;
                            }
                            // The loop ends after the first usable host even when no details came
                            // back.
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = "Tekniskt fel, kontakta supporten!";
                exception = e;
            }

            return username;
        }


        /// <summary>
        /// Transport mode requires HTTPS, which matches the https address. No credentials are set,
        /// and the default message quotas apply.
        /// </summary>
        private static UserManagementSoapClient GetClient(string mithrandirIp)
        {
            if (!string.IsNullOrWhiteSpace(mithrandirIp))
            {
                var address = new EndpointAddress("https://" +
                                                  mithrandirIp + "/mithrandir/ws/UserManagement.asmx");
                Binding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

                return new UserManagementSoapClient(binding, address);
            }
            return null;
        }

    }

}
