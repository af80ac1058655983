using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The document search of the menu pane: the documents whose name or description holds the
    /// text, within the clients the system filter shows (the document search service decides).
    /// </summary>
    public class DocumentSearchVM : INotifyPropertyChanged
    {
        private readonly Func<string, IQueryable<Document>> search;
        private string query;

        public DocumentSearchVM(Func<string, IQueryable<Document>> search)
        {
            this.search = search;
            Results = new ObservableCollection<Document>();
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

        public ObservableCollection<Document> Results { get; private set; }

        public ICommand SearchCommand { get; private set; }

        private void Search()
        {
            Results.Clear();
            foreach (var document in search(Query.Trim()).ToList())
            {
                Results.Add(document);
            }
        }
    }
}
