/*
 * Declares a closable dialog for returning a client's material files. It holds a bound collection
 * of files, a bound receipt, a bound logged-in admin id that may be null and a bound office id,
 * with Initialize to prepare them.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels
{
	public interface IReturnMaterialFilesVM : ICanRequestClose
	{
		Person Client { get; set; }
		IBoundCollection<MaterialFile> MaterialFilesB { get; set; }
		IBoundProperty<MaterialFileReceipt> ReceiptB { get; set; }
		IBoundProperty<int?> LoggedInAdminIdB { get; set; }
		IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
		void Initialize();
	}
}
