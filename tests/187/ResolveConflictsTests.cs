using System.Collections.Generic;
using BelneLia.LanroVex.UnmanagedWrapper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class MMDialogsResolveConflictsTests
    {
        [Fact]
        public void SelectedConflictsTakeAPrefixAndUndoClearsIt()
        {
            var conflicts = new ResolveConflictsM();
            var block = new ResolveConflictsM.ConflictItem { Name = "B1 (Block)" };
            var stream = new ResolveConflictsM.ConflictItem { Name = "S1 (Stream)" };
            conflicts.Items.AddRange(new[] { block, stream });
            Assert.False(conflicts.PrefixEnabled);

            conflicts.SelectedItems = new List<ResolveConflictsM.ConflictItem> { block, stream };
            conflicts.OnSelectedItemsChange();
            Assert.True(conflicts.PrefixEnabled);
            Assert.False(conflicts.EditEnabled);

            conflicts.SetSelectedItems((int)ResolveUI.IS_RESOLVE_PREFIX, "NEW");
            Assert.Equal("NEWB1", block.Status);
            Assert.Equal("NEWS1", stream.Status);
            Assert.True(conflicts.UndoEnabled);

            conflicts.Undo();
            Assert.Null(block.Status);
            Assert.False(conflicts.UndoEnabled);
        }

        [Fact]
        public void ANewIDNeedsExactlyOneSelectedConflict()
        {
            var conflicts = new ResolveConflictsM();
            var block = new ResolveConflictsM.ConflictItem { Name = "B1 (Block)" };
            conflicts.SelectedItems = new List<ResolveConflictsM.ConflictItem> { block };
            conflicts.OnSelectedItemsChange();
            Assert.True(conflicts.EditEnabled);

            conflicts.SetSelectedItems((int)ResolveUI.IS_RESOLVE_REPLACE_ID, "B2");
            Assert.Equal("B2", block.Status);
        }
    }
}
