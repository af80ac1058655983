using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl
{
    /// <summary>
    /// Searches partners, or the members of a partner, by name in the background. An extended
    /// search also takes inactive partners, and for members every person, not only the partner's.
    /// </summary>
    public class PartnerMemberSearchProvider : IPartnerMemberSearchProvider
    {
        private readonly ISetupConfigurator configurator;
        private BackgroundWorker worker;
        private IBureauDbContext context;
        private IPartnerMemberSearchEntity _entity;
        private IEnumerable<object> searchResult = Enumerable.Empty<object>();

        public PartnerMemberSearchProvider(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public event EventHandler<PartnerMemberSearchProviderEventArgs> OnSearchFinished;
        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<object> SearchResult
        {
            get { return searchResult; }
            private set
            {
                searchResult = value;
                OnPropertyChanged(nameof(SearchResult));
            }
        }

        public bool ContainsItem(object item)
        {
            return SearchResult.Contains(item);
        }

        public void StartSearch(IPartnerMemberSearchEntity data)
        {
            StopSearch();
            _entity = data;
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
        /// Extended search is offered for members of a chosen partner.
        /// </summary>
        public bool IsVisibleExtendedSearch()
        {
            return _entity != null && _entity.SearchType == PartnerMemberSearchTypes.Member && _entity.ParentPartnerId.HasValue && !_entity.IsExtended;
        }

        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            var entity = (IPartnerMemberSearchEntity)e.Argument;
            if (context == null)
            {
                context = configurator.Resolve<IBureauDbContext>();
            }
            IQueryable<Person> people = context.People;
            if (entity.SearchType == PartnerMemberSearchTypes.Partner)
            {
                people = people.Where(x => x.IsPartner && (entity.IsExtended || x.IsActivePartner));
            }
            else if (!entity.IsExtended && entity.ParentPartnerId.HasValue)
            {
                int partnerId = entity.ParentPartnerId.Value;
                people = context.PartnerMembers.Where(x => x.PartnerFk == partnerId).Select(x => x.PersonMember);
            }
            var value = entity.Value ?? string.Empty;
            var result = people.ToList().Where(x => Matches(x, value, entity.SearchPattern)).Cast<object>().ToList();
            e.Cancel = ((BackgroundWorker)sender).CancellationPending;
            e.Result = result;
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
            OnSearchFinished?.Invoke(this, new PartnerMemberSearchProviderEventArgs(e.Cancelled ? null : e.Result, e.Cancelled));
        }

        private static bool Matches(Person person, string value, PartnerMemberSearchPatternsEnum pattern)
        {
            return new[] { person.CompanyName, person.FirstName, person.LastName, person.PersonFullName }
                .Where(x => !string.IsNullOrEmpty(x))
                .Any(x => pattern == PartnerMemberSearchPatternsEnum.StartWith ? x.StartsWith(value, StringComparison.CurrentCultureIgnoreCase)
                        : pattern == PartnerMemberSearchPatternsEnum.EndWith ? x.EndsWith(value, StringComparison.CurrentCultureIgnoreCase)
                        : x.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            StopSearch();
            worker?.Dispose();
            context?.Dispose();
            context = null;
        }
    }
}
