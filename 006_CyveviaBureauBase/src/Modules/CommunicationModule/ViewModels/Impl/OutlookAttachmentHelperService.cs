using Microsoft.Office.Interop.Outlook;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
	/// <summary>
	/// Distinguishes real attachments on an Outlook item from other attached items: an attached
	/// item without a file name (an embedded item) is not a real attachment.
	/// </summary>
	public class OutlookAttachmentHelperService : IOutlookAttachmentHelperService
	{
		public bool IsRealAttachment(Attachment attachment)
		{
			return attachment != null && !string.IsNullOrEmpty(attachment.FileName);
		}
	}
}
