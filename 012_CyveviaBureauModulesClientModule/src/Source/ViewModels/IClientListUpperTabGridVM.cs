/*
 * Declares the upper-tab client grid view model, which fetches a client detail item by id and
 * exposes keyboard commands.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IClientListUpperTabGridVM : IUpperTabGridVM
    {
        /// <summary>
        /// The new keyword hides the base CurrentDetailVM, so code typed as IUpperTabGridVM reaches
        /// the base member, not this one.
        /// </summary>
        new IClientListUpperTabClientDetailsVM CurrentDetailVM { get; set; }

        IClientListUpperTabClientDetailsVM GetDetailTabItem(int clientId);

        ICommand KeyTContolPressedCmd { get; set; }

        ICommand KeyGContolPressedCmd { get; set; }
        void ShowClientList(int id);
    }
}
