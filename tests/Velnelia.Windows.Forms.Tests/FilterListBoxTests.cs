/*
 * Checks FilterListBox: by default nulls are dropped, items are sorted, a FilterText prefix
 * filters them and MaxShowItemsCount caps them. A custom sorter or match predicate replaces the
 * default until it is set to null, and the update events bracket the refresh before
 * FilterTextChanged fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace Velnelia.Windows.Forms.Tests
{
    public class FilterListBoxTests
    {
        /// <summary>
        /// Compares ordinally with the arguments swapped, so items come out in descending order.
        /// </summary>
        private class ReverseComparer : IComparer
        {
            public int Compare(object x, object y) { return string.CompareOrdinal(y.ToString(), x.ToString()); }
        }

        [Fact]
        public void ListsSortedFilteredAndCappedSource()
        {
            var list = new FilterListBox();
            list.SetSource(new object[] { "cherry", "apple", null, "banana", "apricot" });
            // The null item is dropped and the rest come out alphabetically under the default
            // comparer.
            Assert.Equal(new[] { "apple", "apricot", "banana", "cherry" }, list.GetMatchedItems<string>());

            list.FilterText = "ap";
            // The prefix "ap" keeps apple and apricot and drops banana and cherry.
            Assert.Equal(new[] { "apple", "apricot" }, list.GetMatchedItems<string>());

            list.MaxShowItemsCount = 1;
            // The cap keeps the first item of the sorted matches.
            Assert.Equal(new[] { "apple" }, list.GetMatchedItems<string>());

            list.SelectFirstItem();
            Assert.Equal("apple", list.GetSelectedItem<string>());
        }

        [Fact]
        public void SorterAndPredicateReplaceTheDefaultsUntilSetToNull()
        {
            var list = new FilterListBox();
            list.SetSource(new[] { "cherry", "apple", "banana" });

            list.SetMatchedItemsSorter(new ReverseComparer());
            Assert.Equal(new[] { "cherry", "banana", "apple" }, list.GetMatchedItems<string>());
            list.SetMatchedItemsSorter(null);
            Assert.Equal(new[] { "apple", "banana", "cherry" }, list.GetMatchedItems<string>());

            list.FilterText = "b";
            // The predicate replaces the prefix test entirely, so "b" no longer filters. Apple and
            // cherry contain "e", while banana does not.
            list.IsMatchedItem = item => item.ToString().Contains("e");
            Assert.Equal(new[] { "apple", "cherry" }, list.GetMatchedItems<string>());
            list.IsMatchedItem = null;
            // Clearing the predicate restores the prefix test with the current "b".
            Assert.Equal(new[] { "banana" }, list.GetMatchedItems<string>());
        }

        [Fact]
        public void EventsBracketRefreshAndFilterTextChangedSeesNewMatches()
        {
            var list = new FilterListBox();
            list.SetSource(new[] { "apple", "banana" });
            var log = new List<string>();
            list.MatchedItemsUpdating += (s, e) => log.Add("updating");
            list.MatchedItemsUpdated += (s, e) => log.Add("updated");
            list.FilterTextChanged += (s, e) => log.Add("changed:" + string.Join(",", list.GetMatchedItems<string>()));

            list.FilterText = "b";

            // FilterTextChanged fires after the refresh, so its handler already sees "banana" as
            // the only match.
            Assert.Equal(new[] { "updating", "updated", "changed:banana" }, log);
        }
    }
}
