/*
 * Reads an optional "SqlServerTimeOut" integer from the same Software, company and product
 * registry path, trying the current user first and the local machine second. Each hive method
 * opens only Software and passes it to ReadKey, which walks the rest of the path. The result is
 * null when neither hive holds a value that parses as an integer.
 */
using Microsoft.Win32;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl
{
    public class GetConnectionTimeOutFromRegistryTask
    {
        private const string TimeOutRegistryString = "SqlServerTimeOut";

        public int? Do()
        {
            var currentUserResult = GetConnectionTimeOutFromCurrentUser();
            // Only a successfully parsed value stops the search. A missing or unparseable
            // current-user entry falls back to the local machine.
            if (currentUserResult != null)
                return currentUserResult;

            return GetConnectionTimeOutFromLocalMachine();
        }
        
        private int? GetConnectionTimeOutFromCurrentUser()
        {
            var softwareKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software");
            return ReadKey(softwareKey);
        }

        private int? GetConnectionTimeOutFromLocalMachine()
        {
            var softwareKey  = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");
            return ReadKey(softwareKey);           
        }

        private static int? ReadKey(RegistryKey softwareKey)
        {
            RegistryKey companyKey = null;
            RegistryKey key = null;

            // A null softwareKey leaves every later key null, so the method returns null.
            if (softwareKey != null)
            {
                companyKey = softwareKey.OpenSubKey(ResourceBureauData.Registry_Key_Company_Name);
            }
            if (companyKey != null)
            {
                key = companyKey.OpenSubKey(ResourceBureauData.Registry_Key_Product_Name,
                                                                               RegistryKeyPermissionCheck.ReadSubTree);
            }
            if (key != null)
            {
                var connectionResult = key.GetValue(TimeOutRegistryString);
                int result;
                // The value's text must parse as an int. For example, "30" gives 30, while "30s"
                // or an empty string makes this hive return null.
                if (connectionResult != null && int.TryParse(connectionResult.ToString(), out result))
                    return result;
            }
            return null;
        }
    }
}
