using System;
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
    }
}
