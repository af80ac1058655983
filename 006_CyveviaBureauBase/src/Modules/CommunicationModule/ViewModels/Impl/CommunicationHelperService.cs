using System.Linq;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
	/// <summary>
	/// Builds file and type names for communications shown in view models.
	/// </summary>
	public class CommunicationHelperService : ICommunicationHelperService
	{
		private readonly ISetupConfigurator configurator;

		public CommunicationHelperService(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		/// <summary>
		/// The file name of the communication's original e-mail document, or null when it has none.
		/// </summary>
		public string GetMsgFileName(Communication communication)
		{
			var originalEmail = communication?.Documents_Communications?.FirstOrDefault(x => x.IsOriginalEmailFile && x.Document != null);
			return originalEmail?.Document.FileName;
		}

		public CommunicationType GetCommunicationTypeNameById(int id)
		{
			using (var adminFacade = configurator.Resolve<IAdminDataFacade>())
			{
				return adminFacade.GetCommunicationTypeNameById(id);
			}
		}

		/// <summary>
		/// Sets the model's type name from the loaded type, or looks the type up by its key; also fills
		/// the original e-mail file name.
		/// </summary>
		public void GetCommunicationTypeName(Communication communication, CommunicationModel communicationModel)
		{
			var communicationType = communication.CommunicationType ?? GetCommunicationTypeNameById(communication.CommunicationTypeFk);
			communicationModel.CommunicationTypeName = communicationType?.Name;
			communicationModel.OriginalEmailFileName = GetMsgFileName(communication);
		}
	}
}
