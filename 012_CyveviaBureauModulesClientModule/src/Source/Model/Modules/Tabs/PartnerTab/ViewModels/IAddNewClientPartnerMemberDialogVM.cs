/*
 * Declares an OK/cancel dialog that adds a partner member to a client. Init takes the client data
 * facade and the client id. Bound properties hold the partner, the member and an optional parent
 * partner id, and OkClicked is a settable flag for the outcome.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels
{
	public interface IAddNewClientPartnerMemberDialogVM : IOkCancelCommands
	{
		void Init(IClientDataFacade clientDataFacade, int clientId);
		IBoundProperty<Person> PartnerB { get; set; }
		IBoundProperty<Person> MemberB { get; set; }
		IBoundProperty<int?> ParentPartnerIdB { get; set; }
		bool OkClicked { get; set; }
	}
}
