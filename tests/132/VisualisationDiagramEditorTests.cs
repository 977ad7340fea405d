namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using System.Windows;
    using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;
    using BelneLia.Visualisation.Controls.DiagramEditor.Routing;
    using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;
    using Xunit;

    public class VisualisationDiagramEditorTests
    {
        [Fact]
        public void MoveWithNestedReroute_UndoesAsOneStep_AndRedoes()
        {
            var manager = new TransactionManager();
            var position = new Point(0, 0);
            var log = new List<string>();
            using (var move = new TransactionContext(manager, "Position Element"))
            {
                var old = position;
                position = new Point(40, 10);
                move.AddChangeRecord(() => position = old, () => position = new Point(40, 10));
                using (var connect = new TransactionContext(manager, "Connect"))
                    connect.AddChangeRecord(() => log.Add("disconnect"), () => log.Add("connect"));
            }

            Assert.Equal("Position Element", manager.UndoDescription);
            manager.Undo();
            Assert.Equal(new Point(0, 0), position);
            Assert.Equal(new[] { "disconnect" }, log);
            manager.Redo();
            Assert.Equal(new Point(40, 10), position);
            Assert.Equal(new[] { "disconnect", "connect" }, log);
        }

        [Fact]
        public void NonRecordablePreview_StaysOutOfHistory_ButRaisesEvents()
        {
            var manager = new TransactionManager();
            using (var preview = new TransactionContext(manager, "Preview move ConnectorEndPoint", TransactionFlags.NonRecordable))
            {
                Assert.False(preview.ShouldCreateChangeRecord);
                Assert.True(preview.ShouldRaiseEvents);
                preview.AddChangeRecord(() => { }, () => { });
            }
            using (var drag = new TransactionContext(manager, "Dragging", TransactionContextMode.NonExclusive | TransactionContextMode.DisallowUndo))
                Assert.False(drag.ShouldCreateChangeRecord);
            Assert.False(manager.CanUndo);
        }

        [Fact]
        public void Anchor_ProjectionPointFollowsDistanceAndAngle()
        {
            var anchor = new PointAnchor(new Point(10, 10)) { ProjectionDistance = 5, ProjectionAngle = 90 };
            Assert.Equal(10, anchor.AbsoluteProjectionPoint.X, 6);
            Assert.Equal(15, anchor.AbsoluteProjectionPoint.Y, 6);

            anchor.AbsoluteProjectionPoint = new Point(20, 15);
            Assert.Equal(new Point(20, 10), anchor.AbsoluteAnchorPoint);
        }

        [Fact]
        public void SortedRangeList_WithAnInitialSize_StartsEmptyAndTakesItems()
        {
            var list = new SortedRangeList<int>(4);
            Assert.Empty(list);

            list.Add(3);
            list.Add(1);

            Assert.Equal(2, list.Count);
            Assert.Equal(1, list[0]);
            Assert.Equal(3, list[1]);
        }

        [Fact]
        public void HSegmentCollection_IndexOf_FindsTheSegmentAmongSegmentsOfTheSameY()
        {
            var segments = new HSegmentCollection();
            var first = new CGSegment(0, 5, 10, 5);
            var second = new CGSegment(20, 5, 30, 5);
            var third = new CGSegment(40, 5, 50, 5);
            segments.Add(first);
            segments.Add(second);
            segments.Add(third);

            foreach (var segment in new[] { first, second, third })
            {
                Assert.Same(segment, segments[segments.IndexOf(segment)]);
            }
            Assert.Equal(-1, segments.IndexOf(new CGSegment(0, 9, 10, 9)));
        }
    }
}
