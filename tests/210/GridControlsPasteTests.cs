namespace BelneLia.Suite.Tests
{
    using System;
    using BelneLia.Engineering.GridControls.Internal;
    using Xunit;

    public class GridControlsPasteTests
    {
        [Fact]
        public void GridControls_SplitIntoStringTable_PastedTextBecomesTrimmedRowsAndCells()
        {
            var table = GridClipboardHelper.SplitIntoStringTable(" 1.5\tkPa \n2\t\n");

            Assert.Equal(3, table.Count);
            Assert.Equal(new[] { "1.5", "kPa" }, table[0]);
            Assert.Equal(new[] { "2", "" }, table[1]);
            Assert.Equal(new[] { "" }, table[2]);
        }

        [Fact]
        public void GridControls_SplitIntoStringTable_BlankTextGivesNoRows()
        {
            Assert.Empty(GridClipboardHelper.SplitIntoStringTable(" \n "));
        }

        [Fact]
        public void GridControls_TryExecute_RetriesOnceAfterAFailureThenGivesUp()
        {
            int calls = 0;
            int result = TimesExecution.TryExecute(() => ++calls < 2 ? throw new InvalidOperationException() : 42);
            Assert.Equal(42, result);

            calls = 0;
            TimesExecution.TryExecute(() => { calls++; throw new InvalidOperationException(); }, 3);
            Assert.Equal(3, calls);
        }
    }
}
