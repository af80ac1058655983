/*
 * Looks up "BureauConnectionString" under Software, then the company key, then the product key,
 * trying the current user hive first and the local machine hive second. The company and product
 * key names come from ResourceBureauData. Each level is opened only if the level above it exists,
 * so a missing key or value yields an empty string instead of an exception.
 */
using Cyvevia.Bureau.Data.Properties;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl
{
    public class GetConnectionStringFromRegistryTask : IGetConnectionStringFromRegistryTask
    {
        public string Do()
        {
            var currentUserResult = GetConnectionStringFromCurrentUser();
            // A non-empty current-user value wins. An empty or missing one falls through to the
            // machine-wide value.
            if (!string.IsNullOrEmpty(currentUserResult))
                return currentUserResult;

            return GetConnectionStringFromLocalMachine();
        }

        private string GetConnectionStringFromCurrentUser()
        {
            RegistryKey softwareKey = null;
            RegistryKey companyKey = null;
            RegistryKey key = null;

            softwareKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software");
            if (softwareKey != null)
            {
                companyKey = softwareKey.OpenSubKey(ResourceBureauData.Registry_Key_Company_Name);
            }
            if (companyKey != null)
            {
                // ReadSubTree opens the product key for reading only.
                key = companyKey.OpenSubKey(ResourceBureauData.Registry_Key_Product_Name,
                                                                               RegistryKeyPermissionCheck.ReadSubTree);
            }
            if (key != null)
            {
                var connectionResult = key.GetValue("BureauConnectionString");
                // Any registry value type is turned into text with ToString, so a number stored
                // there comes back as its digits.
                if (connectionResult != null)
                    return connectionResult.ToString();
            }    
            // An empty string, not null, means not found; callers test the result with
            // IsNullOrEmpty.
            return "";
        }

        private string GetConnectionStringFromLocalMachine()
        {
            RegistryKey softwareKey = null;
            RegistryKey companyKey = null;
            RegistryKey key = null;

            softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");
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
                var connectionResult = key.GetValue("BureauConnectionString");
                if (connectionResult != null)
                    return connectionResult.ToString();
            }
             // The machine hive uses the same empty-string result, so Do returns "" when neither
             // hive has the value.
             return "";
        }
    }
}
