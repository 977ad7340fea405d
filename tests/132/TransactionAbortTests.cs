namespace BelneLia.Suite.Tests
{
    using System.Windows;
    using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;
    using Xunit;

    public class TransactionAbortTests
    {
        [Fact]
        public void TwoMoves_ThenAnAbortedResize_StillUndoAsTwoSteps()
        {
            var manager = new TransactionManager();
            var position = new Point(0, 0);
            foreach (var to in new[] { new Point(10, 0), new Point(20, 5) })
            {
                using (var move = new TransactionContext(manager, "Position Element"))
                {
                    var old = position;
                    position = to;
                    move.AddChangeRecord(() => position = old, () => position = to);
                }
            }

            var resize = new TransactionContext(manager, "Resize");
            resize.AddChangeRecord(() => { }, () => { });
            resize.AbortTransaction();

            manager.Undo();
            Assert.Equal(new Point(10, 0), position);
            manager.Undo();
            Assert.Equal(new Point(0, 0), position);
            Assert.False(manager.CanUndo);
        }

        [Fact]
        public void NestedContextFinishedManually_DisposeLeavesTheOuterTransactionOpen()
        {
            var manager = new TransactionManager();
            var undone = false;
            using (var outer = new TransactionContext(manager, "Move"))
            {
                using (var inner = new TransactionContext(manager, "Position", 257))
                    inner.FinishTransaction();
                outer.AddChangeRecord(() => undone = true, () => { });
            }

            manager.Undo();
            Assert.True(undone);
        }
    }
}
