using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    /// <summary>
    /// Finds the tree items whose name contains the text (case ignored). Each Do selects the next
    /// match, opening its folders, and starts over after the last; Reset starts from the first.
    /// </summary>
    internal class SearchTask : ISearchTask
    {
        private IEnumerator<IListViewTreeItemVM> enumerator;

        public IListViewTreeItemVM Root { get; set; }

        public void Do(string searchText)
        {
            if (Root == null || string.IsNullOrEmpty(searchText))
            {
                return;
            }
            VerifyMatchingPeopleEnumerator(searchText);
            if (!enumerator.MoveNext())
            {
                // Past the last match: start over from the first one.
                Reset();
                VerifyMatchingPeopleEnumerator(searchText);
                if (!enumerator.MoveNext())
                {
                    return;
                }
            }
            var match = enumerator.Current;
            for (var parent = match.Parent.Value; parent != null; parent = parent.Parent.Value)
            {
                parent.IsExpandedB.Value = true;
            }
            match.IsSelectedB.Value = true;
        }

        public void Reset()
        {
            enumerator = null;
        }

        private void VerifyMatchingPeopleEnumerator(string searchText)
        {
            if (enumerator == null)
            {
                enumerator = FindMatches(searchText).GetEnumerator();
            }
        }

        private IEnumerable<IListViewTreeItemVM> FindMatches(string searchText)
        {
            return Root.AllChildren.Where(x => NameContainsText(x, searchText)).ToList();
        }

        private static bool NameContainsText(IListViewTreeItemVM item, string searchText)
        {
            return item.NameB.Value != null && item.NameB.Value.IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
