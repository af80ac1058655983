/*
 * Extends the business-info editor with a settable command that opens the assignment task, for
 * juridical clients.
 */
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
	public interface IClientBusinessInfoJuridicalEditorVM : IClientBusinessInfoEditorVM
    {
        ICommand OpenAssignmentTaskCommand { get; set; }
	}
}
