/*
 * Declares the business-info editor: it holds a client and raises property-change notifications.
 * It can set up fiscal-year custom fields, and it exposes bound properties for the visibility of
 * the assignment task and for whether the user may change it.
 */
using Cyvevia.Bureau.Data.Entities;
using System.ComponentModel;
using System.Windows;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
	public interface IClientBusinessInfoEditorVM : IClientHolder, INotifyPropertyChanged
	{
		void InitFiscalYearCustomFields();
        IBoundProperty<Visibility> IsOpenAssignmentTaskVisibleB { get; set; }
        IBoundProperty<bool> IsAuthorizedToChangeClientAssignmentTaskB { get; set; }
	}
}
