using System.Linq;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl
{
	/// <summary>
	/// Opens the document stored as the communication's original e-mail file; does nothing when there is none.
	/// </summary>
	public class ShowOriginalEmailTask : IShowOriginalEmailTask
	{
		private readonly ISetupConfigurator configurator;

		public ShowOriginalEmailTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		public void Do(Communication communication)
		{
			var originalEmail = communication?.Documents_Communications?.FirstOrDefault(x => x.IsOriginalEmailFile && x.Document != null);
			if (originalEmail == null)
				return;

			configurator.Resolve<IDocumentManagerHelper>().OpenDocument(originalEmail.Document, "Communication.OriginalEmail");
		}
	}
}
