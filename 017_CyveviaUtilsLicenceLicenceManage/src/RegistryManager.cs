using Microsoft.Win32;

namespace Cyvevia.Utils.Licence.LicenceManager
{
	/// <summary>
	/// The customer and user details that the host program keeps for the current user under
	/// HKEY_CURRENT_USER\Software\Cyvevia\LicenceManager. A value that is not there reads as null.
	/// </summary>
	public class RegistryManager
	{
		public const string KeyName = @"Software\Cyvevia\LicenceManager";

		private static readonly RegistryManager instance = new RegistryManager();

		private RegistryManager()
		{
		}

		public static RegistryManager Instance
		{
			get { return instance; }
		}

		public string GetCustomerNumber()
		{
			return getValue("CustomerNumber");
		}

		public string GetFirstName()
		{
			return getValue("FirstName");
		}

		public string GetLastName()
		{
			return getValue("LastName");
		}

		public string GetEmail()
		{
			return getValue("Email");
		}

		private static string getValue(string name)
		{
			try
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
				{
					return key == null ? null : key.GetValue(name) as string;
				}
			}
			catch (System.Exception)
			{
				return null;
			}
		}
	}
}
