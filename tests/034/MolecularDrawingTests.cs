using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The molecule model (Atom, Bond, Fragment) and the canvas are WPF dependency objects that need
    // PresentationCore/PresentationFramework, which Mono lacks; these tests cover the parts of the
    // drawing code that run without them.
    public class MolecularDrawingTests
    {
        [Fact]
        public void DrawingChange_IsOneUndoStep_UndoneAndRedone()
        {
            // A drawing gesture (e.g. a flip moving several atoms) records its changes in one transaction.
            var manager = new TransactionManager();
            int x = 0;
            using (var transaction = new TransactionContext(manager, "Flip"))
            {
                x = 1;
                transaction.AddChangeRecord(() => x = 0, () => x = 1);
                x = 2;
                transaction.AddChangeRecord(() => x = 1, () => x = 2);
            }

            Assert.True(manager.CanUndo);
            Assert.True(manager.IsDirty);
            manager.Undo(1);
            Assert.Equal(0, x);
            Assert.True(manager.CanRedo);
            manager.Redo(1);
            Assert.Equal(2, x);
        }

        [Fact]
        public void AbortedTransaction_RevertsItsChanges_AndLeavesNoUndoStep()
        {
            var manager = new TransactionManager();
            int charge = 0;
            using (var transaction = new TransactionContext(manager, "Charge"))
            {
                charge = 1;
                transaction.AddChangeRecord(() => charge = 0, () => charge = 1);
                transaction.AbortTransaction();
            }

            Assert.Equal(0, charge);
            Assert.False(manager.CanUndo);
        }

        [Fact]
        public void PreviewTransaction_KeepsNoHistory()
        {
            // Resize and rotate previews run under the GUI category; only the final change is recorded.
            var manager = new TransactionManager();
            using (var preview = new TransactionContext(manager, "Resize", BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ApplicationServices.RecordCategoryEnum.GUI))
            {
                Assert.False(preview.ShouldCreateChangeRecord);
                preview.AddChangeRecord(() => { }, () => { });
            }

            Assert.False(manager.CanUndo);
        }

        [Fact]
        public void FailedUndo_RedoesThePartialRecord_WithoutRecordingItAgain()
        {
            // A change whose undo throws leaves a partial undo that is redone; the redo step
            // records its change through a transaction, as the drawing calls do.
            var manager = new TransactionManager();
            int y = 0;
            using (var transaction = new TransactionContext(manager, "Edit"))
            {
                transaction.AddChangeRecord(() => { throw new System.InvalidOperationException(); }, () => { });
                y = 1;
                transaction.AddChangeRecord(() => y = 0, () =>
                {
                    using (var move = new TransactionContext(manager, "Move"))
                    {
                        y = 1;
                        move.AddChangeRecord(() => y = 0, () => y = 1);
                    }
                });
            }
            using (var transaction = new TransactionContext(manager, "Other"))
            {
                transaction.AddChangeRecord(() => { }, () => { });
            }
            manager.Undo(1);

            Assert.Equal(0, manager.Undo(1));
            Assert.Equal(1, y);
            Assert.Equal(new[] { "Edit" }, manager.UndoStackDescriptions);
            Assert.True(manager.CanRedo);
        }
    }
}
