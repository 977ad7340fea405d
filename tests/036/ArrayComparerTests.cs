using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelneLia.ASWXL;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // A table's values (a 1-based array, as Excel gives a range's values) compared with a 0-based array of the same
    // size: they differ, they do not throw.
    public class ArrayComparerTests
    {
        [Fact]
        public void ArraysWithOtherBoundsAreNotEquivalent()
        {
            Array fromRange = Array.CreateInstance(typeof(object), new[] { 2, 2 }, new[] { 1, 1 });
            var fromTable = new object[2, 2];
            Assert.False(ArrayComparer.Equivalent(fromTable, fromRange));
            Assert.False(ArrayComparer.Equivalent(fromTable, fromRange, 1e-6));
            Assert.True(ArrayComparer.Equivalent(new object[2, 2], fromTable));
        }

        public class Row
        {
            public string Name;
            public string Unit { get; set; }
            public int Order { get; set; }
        }

        // Names with long numbers, such as timestamps, keep their natural order.
        [Fact]
        public void NaturalOrderComparesLongDigitRunsByValue()
        {
            Assert.True(new NaturalStringComparer().Compare("file12345678901", "file9") > 0);
        }

        // A row whose field is unset sorts first instead of failing the sort.
        [Fact]
        public void FieldComparerSortsUnsetFieldFirst()
        {
            Row[] rows = { new Row { Name = "b" }, new Row(), new Row { Name = "a" } };
            Array.Sort(rows, new FieldComparer(typeof(Row), "Name", false));
            Assert.Equal(new[] { null, "a", "b" }, rows.Select(r => r.Name));
        }

        // Rows equal on the first property are ordered by the next one.
        [Fact]
        public void PropertyComparerBreaksTiesOnTheNextProperty()
        {
            IComparer comparer = new PropertyDescriptorComparer(typeof(Row), new[] { "Unit", "Order" });
            Assert.True(comparer.Compare(new Row { Unit = "m", Order = 2 }, new Row { Unit = "m", Order = 1 }) > 0);
        }

        // The last three items of the list are sorted and the rest is left alone.
        [Fact]
        public void MergeSortSortsOnlyTheGivenRange()
        {
            var list = new ArrayList { 5, 4, 3, 2, 1 };
            Sort.MergeSort(list, 2, 3, Comparer.Default);
            Assert.Equal(new object[] { 5, 4, 1, 2, 3 }, list.ToArray());
        }

        // A collection that holds null items is emptied and keeps working.
        [Fact]
        public void RangeCollectionClearsNullItems()
        {
            var ranges = new RangeCollection();
            ranges.Add(null);
            ranges.Add(null);
            ranges.Clear();
            Assert.Equal(0, ranges.Count);
            ranges.Add(null);
            Assert.Equal(1, ranges.Count);
        }

        // A bound view is told where each item of a reversed collection went.
        [Fact]
        public void RangeCollectionReverseReportsEachMove()
        {
            var ranges = new RangeCollection();
            for (int i = 0; i < 4; i++)
                ranges.Add(null);
            var moves = new List<string>();
            ranges.ListChanged += (s, e) => moves.Add(e.NewIndex + "<" + e.OldIndex);
            ranges.Reverse();
            Assert.Equal(new[] { "0<3", "1<2" }, moves);
        }

        // A read-only dictionary is saved and read back with its items, still read-only.
        [Fact]
        public void ReadOnlyStringDictionaryLoadsBack()
        {
            var source = new BelneLia.ASWXL.Collections.StringDictionary();
            source.Add("Unit", "C");
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var stream = new System.IO.MemoryStream();
            formatter.Serialize(stream, BelneLia.ASWXL.Collections.StringDictionary.ReadOnly(source));
            stream.Position = 0;
            var loaded = (BelneLia.ASWXL.Collections.StringDictionary)formatter.Deserialize(stream);
            Assert.Equal("C", loaded["Unit"]);
            Assert.True(loaded.IsReadOnly);
        }

        [Fact]
        public void WholeOneBasedArrayIsSearched()
        {
            Array fromRange = Array.CreateInstance(typeof(object), new[] { 3 }, new[] { 1 });
            fromRange.SetValue(10, 1);
            fromRange.SetValue(20, 2);
            fromRange.SetValue(30, 3);
            Assert.Equal(2, BelneLia.ASWXL.Tools.Search.BinarySearch(fromRange, 20, System.Collections.Comparer.DefaultInvariant));
        }
    }
}
