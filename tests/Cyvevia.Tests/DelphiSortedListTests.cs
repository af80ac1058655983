/*
 * Tests two sorted lists that keep items ordered by a caller-supplied comparison. NewList builds
 * an object list with ordinal string comparison and sorting switched on. The interface-list test
 * sets its comparison through set_Compare. Search returns a found flag together with an index, and
 * the Duplicates setting decides what happens when an equal item is added.
 */
using System;
using Borland.Vcl;
using SortedInterfaceListUnit;
using SortedObjectListUnit;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>The Delphi part's sorted object list: ordered inserts, duplicate rules and binary search.</summary>
    public class DelphiSortedListTests
    {
        private static TSortedObjectList NewList(TDuplicates duplicates)
        {
            // The comparison casts both items to string, so these lists are only fed strings.
            var list = new TSortedObjectList((a, b) => string.CompareOrdinal((string)a, (string)b));
            list.Sorted = true;
            list.Duplicates = duplicates;
            return list;
        }

        [Fact]
        public void SortedObjectList_KeepsItemsInOrderAndFindsThem()
        {
            var list = NewList(TDuplicates.dupIgnore);
            // Under dupIgnore the second c is dropped, which leaves 4 items.
            foreach (var s in new[] { "m", "c", "x", "a", "c" }) list.Add(s);

            Assert.Equal(4, list.Count);
            Assert.Equal(new object[] { "a", "c", "m", "x" }, new[] { list[0], list[1], list[2], list[3] });
            int index = -1;
            Assert.True(list.Search("m", ref index));
            Assert.Equal(2, index);
            // d is absent and the index reads 2, the slot d would take after a and c.
            Assert.False(list.Search("d", ref index));
            Assert.Equal(2, index);
        }

        [Fact]
        public void SortedObjectList_RefusesADuplicateWhenDuplicatesAreErrors()
        {
            var list = NewList(TDuplicates.dupError);
            list.Add("a");
            // Under dupError the second Add throws and the count stays at 1. Assert.Throws matches
            // only the exact type Exception.
            Assert.Throws<Exception>(() => list.Add("a"));
            Assert.Equal(1, list.Count);
        }

        [Fact]
        public void SortedInterfaceList_InsertsInOrderSearchesAndRemoves()
        {
            var list = new TSortedInterfaceList();
            list.set_Compare((a, b) => string.CompareOrdinal((string)a, (string)b));
            foreach (var s in new[] { "m", "c", "x", "a", "c" }) list.Add(s);

            var seen = new System.Collections.Generic.List<object>();
            var e = list.GetEnumerator();
            while (e.MoveNext()) seen.Add(e.Current);
            Assert.Equal(new object[] { "a", "c", "m", "x" }, seen);
            int index = -1;
            Assert.True(list.Search("m", ref index));
            Assert.Equal(2, index);
            // Remove returns the index the item held; c sat at 1.
            Assert.Equal(1, list.Remove("c"));
            Assert.Equal(new object[] { "a", "m", "x" }, new[] { list[0], list[1], list[2] });

            // The rule is changed after items are already in, and adding the existing m then
            // raises EDuplicateItem.
            list.set_Duplicates(TDuplicates.dupError);
            Assert.Throws<EDuplicateItem>(() => list.Add("m"));
            // With sorting off, Add appends, so b lands at index 3 after a, m and x instead of in
            // order.
            list.set_Sorted(false);
            Assert.Equal(3, list.Add("b"));
        }
    }
}
