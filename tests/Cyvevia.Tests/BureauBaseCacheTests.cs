/*
 * Checks that a cached combo built over an entity data provider lists a leading "(none)" entry
 * with a null id before the provider's items. It also checks that a refresh which drops the
 * selected item clears the selection and raises SelectedIdChanged with a null id.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Data.DataProviders.Impl;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    public class BureauBaseCacheTests
    {
        public class Item : BusinessObjectBase
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Maps each Item to a combo entry of its Id and Name; the base class adds the leading
        /// empty entry.
        /// </summary>
        private class ItemCombo : CachedComboControlVM<Item, EntityDataProvider<Item>>
        {
            protected override IEnumerable<IComboBoxItemVM> GetComboBoxItemVMs(IEnumerable<Item> data)
            {
                return data.Select(x => new ComboBoxItemVM(x.Id, x.Name)).ToList();
            }
        }

        [Fact]
        public void CachedComboDropsASelectionThatARefreshNoLongerHoldsAndReportsIt()
        {
            var rows = new List<Item> { new Item { Id = 1, Name = "One" }, new Item { Id = 2, Name = "Two" } };
            // The provider calls the lambda on each refresh and copies rows, so removing from rows
            // shows only after the next refresh.
            var provider = new EntityDataProvider<Item>(() => rows.ToList());
            provider.Refresh();
            var combo = new ItemCombo();
            // The selection starts at id 2, the item the refresh later removes.
            combo.Initialize(provider, "(none)", 2);
            var reported = new List<object>();
            combo.SelectedIdChanged += (s, e) => reported.Add(e.Id);

            Assert.Equal(new object[] { null, 1, 2 }, combo.Items.Select(x => x.Id).ToArray());
            Assert.Equal("(none)", combo.Items.First().Text);

            rows.RemoveAt(1);
            combo.RefreshCommand.Execute(null);

            Assert.Null(combo.SelectedId);
            // The change is reported exactly once, with a null id.
            Assert.Equal(new object[] { null }, reported.ToArray());
            Assert.Equal(new object[] { null, 1 }, combo.Items.Select(x => x.Id).ToArray());
        }
    }
}
