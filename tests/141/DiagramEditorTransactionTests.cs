namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using System.Windows;
    using BelneLia.WpfControls.DiagramEditor;
    using BelneLia.WpfControls.DiagramEditor.Routing;
    using BelneLia.WpfControls.DiagramEditor.Transaction;
    using Xunit;

    public class DiagramEditorTransactionTests
    {
        [Fact]
        public void NestedChanges_UndoAsOneStepInReverse_AndRedo()
        {
            var manager = new TransactionManager();
            var log = new List<string>();
            using (var outer = new TransactionContext(manager, "Move"))
            {
                outer.AddChangeRecord(() => log.Add("undo A"), () => log.Add("redo A"));
                using (var inner = new TransactionContext(manager, "Reroute"))
                    inner.AddChangeRecord(() => log.Add("undo B"), () => log.Add("redo B"));
            }

            manager.Undo();
            Assert.Equal(new[] { "undo B", "undo A" }, log);
            Assert.True(manager.CanRedo);
            manager.Redo();
            Assert.Equal(new[] { "undo B", "undo A", "redo A", "redo B" }, log);
            Assert.Equal("Move", manager.UndoDescription);
        }

        [Fact]
        public void NestedContextFinishedManually_DisposeLeavesTheOuterTransactionOpen()
        {
            var manager = new TransactionManager();
            var log = new List<string>();
            using (var outer = new TransactionContext(manager, "Move"))
            {
                using (var inner = new TransactionContext(manager, "Position"))
                    inner.FinishTransaction();
                outer.AddChangeRecord(() => log.Add("undo A"), () => log.Add("redo A"));
            }

            manager.Undo();
            Assert.Equal(new[] { "undo A" }, log);
        }

        [Fact]
        public void PreviewFlags_KeepChangesOutOfHistory()
        {
            var manager = new TransactionManager();
            using (var preview = new TransactionContext(manager, "Preview", Diagram.TransactionPreviewFlags))
            {
                Assert.False(preview.ShouldCreateChangeRecord);
                Assert.True(preview.ShouldRaiseEvents);
                using (var silent = new TransactionContext(manager, "Inner", Diagram.TransactionSilentFlags))
                    Assert.False(silent.ShouldRaiseEvents);
            }
            Assert.False(manager.CanUndo);
        }

        [Fact]
        public void ManhattanRoute_BendsHalfway_StraightRouteHasNoPins()
        {
            var pins = ConnectorRouter.Route(new Point(0, 0), new Point(100, 40), RoutingApproachOption.Manhattan);
            Assert.Equal(new[] { new Point(50, 0), new Point(50, 40) }, pins);
            Assert.Empty(ConnectorRouter.Route(new Point(0, 0), new Point(100, 40), RoutingApproachOption.Straight));
        }
    }
}
