using System;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The link in the menu pane with the active administrator's name; it opens that
    /// administrator's own record.
    /// </summary>
    public class UserEditLinkVM
    {
        public UserEditLinkVM(string administratorName, Action edit)
        {
            AdministratorName = administratorName;
            EditCommand = new DelegateCommand(edit);
        }

        public string AdministratorName { get; private set; }

        public ICommand EditCommand { get; private set; }
    }
}
