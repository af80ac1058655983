/*
 * Declares the client details view model of the client list's upper tab, linked back to its grid
 * through ListVM. It exposes keyboard, time-view and fiscal-year commands. It can show an admin or
 * a subject by id, open a new client from a person type with a template or ssn, delete the current
 * client, or open it as its own tab.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IClientListUpperTabClientDetailsVM : IUpperTabDetailsVM, IClientTabItem
    {
        ICommand KeyTContolPressedCmd { get; set; }

        ICommand KeyGContolPressedCmd { get; set; }

		ICommand OpenTimeViewCmd { get; set; }

        IClientListUpperTabGridVM ListVM { get; set; }
        ICommand AdminFiscalYearsCommand { get; set; }

        void ShowAdminById(int id);

        Task ShowNewAsync(int personTypeId, PersonTemplate personTemplate);
        void ShowNewFromSubjectId(int id);
        void DeleteCurrent();
        void OpenAsTab();
        void ShowNewClientFromPersonTypeId(int personTypeId, string ssn);
    }
}
