/*
 * Drives TMEPNavigatorList with Page items that log each Go call into a shared list, so the log
 * shows which entry Prev and Next landed on. InsertItem itself calls no Go.
 */
using System.Collections.Generic;
using ValviTo;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>The Delphi part's back/forward navigation history (TMEPNavigatorList).</summary>
    public class DelphiNavigatorTests
    {
        private class Page : TMEPNavigatorItem
        {
            private readonly string FName;
            private readonly List<string> FVisits;
            public bool Valid = true;
            public Page(string name, List<string> visits) { FName = name; FVisits = visits; }
            public override bool IsValid() => Valid;
            /// <summary>
            /// Two pages are equal when their names match, which is how inserting the current page
            /// again is detected.
            /// </summary>
            public override bool Equal(TMEPNavigatorItem item) => item is Page p && p.FName == FName;
            public override void Go() => FVisits.Add(FName);
        }

        [Fact]
        public void Navigator_GoesBackAndForwardAndDropsForwardHistoryOnInsert()
        {
            var visits = new List<string>();
            var list = new TMEPNavigatorList();
            list.InsertItem(new Page("A", visits));
            list.InsertItem(new Page("B", visits));
            list.InsertItem(new Page("C", visits));
            list.InsertItem(new Page("C", visits)); // equal to the current one: no new step

            list.Prev();
            list.Prev();
            Assert.False(list.PrevEnabled);
            list.Next();
            Assert.Equal(new[] { "B", "A", "B" }, visits);

            // Inserting at B drops C and adds D as the current entry, so Prev goes back to B.
            list.InsertItem(new Page("D", visits)); // C is forward history and goes
            Assert.False(list.NextEnabled);
            list.Prev();
            Assert.Equal("B", visits[visits.Count - 1]);
        }

        [Fact]
        public void Navigator_SkipsEntriesThatAreNoLongerValid()
        {
            var visits = new List<string>();
            var list = new TMEPNavigatorList();
            var b = new Page("B", visits);
            list.InsertItem(new Page("A", visits));
            list.InsertItem(b);
            list.InsertItem(new Page("C", visits));
            b.Valid = false;

            // Prev from C passes over B, whose IsValid now returns false, and lands on A, the
            // first entry.
            list.Prev();
            Assert.Equal(new[] { "A" }, visits);
            Assert.False(list.PrevEnabled);
        }
    }
}
