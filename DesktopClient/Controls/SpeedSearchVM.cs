using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The quick search of the menu pane: the clients whose number, personal ID or name holds the
    /// text; opening one shows its detail tab.
    /// </summary>
    public class SpeedSearchVM : INotifyPropertyChanged
    {
        private readonly Func<string, IEnumerable<Person>> search;
        private readonly Action<Person> open;
        private string query;

        public SpeedSearchVM(Func<string, IEnumerable<Person>> search, Action<Person> open)
        {
            this.search = search;
            this.open = open;
            Results = new ObservableCollection<Person>();
            SearchCommand = new DelegateCommand(Search, () => !string.IsNullOrWhiteSpace(Query));
            OpenCommand = new DelegateCommand<Person>(Open, client => client != null);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Query
        {
            get { return query; }
            set
            {
                query = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Query"));
                }
            }
        }

        public ObservableCollection<Person> Results { get; private set; }

        public ICommand SearchCommand { get; private set; }

        public ICommand OpenCommand { get; private set; }

        private void Search()
        {
            Results.Clear();
            foreach (var client in search(Query.Trim()))
            {
                Results.Add(client);
            }
        }

        private void Open(Person client)
        {
            open(client);
        }
    }
}
