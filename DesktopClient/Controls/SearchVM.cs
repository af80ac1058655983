/*
 * Wraps a search function in a bindable query text, a command and a result collection. Binding
 * sets Query; SearchCommand runs the function on the trimmed text and refills Results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// A search box of the menu pane: the search it is handed runs on the trimmed text and fills Results.
    /// </summary>
    public class SearchVM<T> : INotifyPropertyChanged
    {
        private readonly Func<string, IEnumerable<T>> search;
        private string query;

        public SearchVM(Func<string, IEnumerable<T>> search)
        {
            this.search = search;
            Results = new ObservableCollection<T>();
            // Can run only when Query holds a non-whitespace character; Search calls Query.Trim(),
            // which would fail on null.
            SearchCommand = new DelegateCommand(Search, () => !string.IsNullOrWhiteSpace(Query));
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

        public ObservableCollection<T> Results { get; private set; }

        public ICommand SearchCommand { get; private set; }

        private void Search()
        {
            Results.Clear();
            // Results is cleared first, then ToList runs the whole search before any Add, so a
            // failing search leaves Results empty rather than half filled.
            foreach (var item in search(Query.Trim()).ToList())
            {
                Results.Add(item);
            }
        }
    }
}
