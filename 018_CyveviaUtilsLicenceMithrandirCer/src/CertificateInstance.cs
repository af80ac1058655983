/*
 * Plain record for one indexed certificate: the product it licenses, the zip entry holding its
 * XML, and the customer and email it was issued to.
 */
using System.Runtime.InteropServices;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
	[ComVisible(false)]
	public class CertificateInstance
	{
		public string ProductNumber { get; set; }
        public string ProductFriendlyName { get; set; }
		public string FileName { get; set; }
		public string Email { get; set; }
		public string CustomerNumber { get; set; }
		public bool RequiresActivation { get; set; }
	}
}
