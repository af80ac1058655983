/*
 * Person-picker contract: a nullable selected person id, so no selection is representable, a
 * search type, and an OK check.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Controls.Common.Common;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
	public interface IListOfPersonsVM
	{
		IBoundProperty<int?> SelectedPersonIdB { get; set; }
		IBoundProperty<SearchTypes> SearchTypeB { get; set; }
		bool IsOkAllowed();
	}
}
