/*
 * Contract for communication lookups: a message file name for a Communication, a CommunicationType
 * found by integer id, and a void type-name step that receives a CommunicationModel.
 */
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
	public interface ICommunicationHelperService
	{
		string GetMsgFileName(Communication communication);
		CommunicationType GetCommunicationTypeNameById(int id);
		void GetCommunicationTypeName(Communication communication, CommunicationModel communicationModel);
	}
}
