using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The quick search of the menu pane: the clients whose number, personal ID or name holds the
    /// text; opening one shows its detail tab.
    /// </summary>
    public class SpeedSearchVM : SearchVM<Person>
    {
        public SpeedSearchVM(Func<string, IEnumerable<Person>> search, Action<Person> open) : base(search)
        {
            OpenCommand = new DelegateCommand<Person>(open, client => client != null);
        }

        public ICommand OpenCommand { get; private set; }
    }
}
