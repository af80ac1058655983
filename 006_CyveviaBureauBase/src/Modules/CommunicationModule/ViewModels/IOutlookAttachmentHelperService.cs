/*
 * Contract that classifies one Outlook interop Attachment with a yes-or-no answer.
 */
using Microsoft.Office.Interop.Outlook;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
	public interface IOutlookAttachmentHelperService
	{
		bool IsRealAttachment(Attachment attachment);
	}
}
