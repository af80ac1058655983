/*
 * Declares a closable editor for one client material file. It carries bound properties for the
 * logged-in admin id, which may be null, and for that admin's office id; Initialize prepares the
 * editor.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels
{
	public interface IEditMaterialFileVM : ICanRequestClose
	{
		Person Client { get; set; }
		MaterialFile MaterialFile { get; set; }
		IBoundProperty<int?> LoggedInAdminIdB { get; set; }
		IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

		void Initialize();
	}
}
