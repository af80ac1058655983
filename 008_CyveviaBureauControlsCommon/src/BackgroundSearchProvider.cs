using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Cyvevia.Bureau.Controls.Common
{
    /// <summary>
    /// A search run in the background, as the person and the partner/member searches run theirs:
    /// starting one cancels the search still running; when it ends, its result is kept in
    /// SearchResult (unless it was cancelled) and OnSearchFinished reports it.
    /// </summary>
    public abstract class BackgroundSearchProvider<TEntity, TFinishedArgs> : INotifyPropertyChanged, IDisposable
        where TFinishedArgs : SearchProviderEventArgs
    {
        private BackgroundWorker worker;
        private IEnumerable<object> searchResult = Enumerable.Empty<object>();

        public event EventHandler<TFinishedArgs> OnSearchFinished;
        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<object> SearchResult
        {
            get { return searchResult; }
            private set
            {
                searchResult = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SearchResult)));
            }
        }

        /// <summary>
        /// The entity of the search started last.
        /// </summary>
        protected TEntity Entity { get; private set; }

        public bool ContainsItem(object item)
        {
            return SearchResult.Contains(item);
        }

        public void StartSearch(TEntity data)
        {
            StopSearch();
            Entity = data;
            worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            worker.DoWork += WorkerDoWork;
            worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
            worker.RunWorkerAsync(data);
        }

        public void StopSearch()
        {
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }
        }

        /// <summary>
        /// Runs on the worker's thread and gives the items found for the entity.
        /// </summary>
        protected abstract IList<object> Search(TEntity entity);

        protected abstract TFinishedArgs FinishedArgs(object result, bool isCanceled);

        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Search((TEntity)e.Argument);
            e.Cancel = ((BackgroundWorker)sender).CancellationPending;
        }

        private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                throw e.Error;
            }
            if (!e.Cancelled)
            {
                SearchResult = (IEnumerable<object>)e.Result;
            }
            OnSearchFinished?.Invoke(this, FinishedArgs(e.Cancelled ? null : e.Result, e.Cancelled));
        }

        public virtual void Dispose()
        {
            StopSearch();
            worker?.Dispose();
        }
    }
}
