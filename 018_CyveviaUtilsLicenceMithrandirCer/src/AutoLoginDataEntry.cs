using System.Runtime.InteropServices;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
	/// <summary>
	/// One auto-login row of the archive index: the portal user name and saved value of a local
	/// (Windows) user.
	/// </summary>
	[ComVisible(false)]
	public class AutoLoginDataEntry
	{
		public string LocalUserName { get; set; }
		public string AutoLoginUserName { get; set; }
		public string SavedValue { get; set; }
	}
}
