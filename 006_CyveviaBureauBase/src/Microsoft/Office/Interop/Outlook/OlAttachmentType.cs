/*
 * Outlook attachment-type values, matched to the Outlook COM type through TypeIdentifier;
 * SendMailCommand attaches files with olByValue.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAttachmentType")]
	public enum OlAttachmentType
	{
		olByValue = 1,
		olByReference = 4,
		olEmbeddeditem = 5,
		olOLE = 6
	}
}
