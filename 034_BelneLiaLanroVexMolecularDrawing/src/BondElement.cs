/*
 * Draws a chemical bond as a WPF shape stretched between two diagram anchors, and keeps the bond
 * data's start and end atoms in step with what those anchors are attached to. Changes to the
 * anchors, the bond, its type or the line interval all lead to InvalidateGeometry. That method
 * places the element at the top-left of the box spanned by both anchors, rebuilds the shared
 * GeometryGroup in local coordinates and refills the list of drawn line segments. The selection
 * overlay and GetLinesInfo callers read that list, so they see the result of the most recent
 * completed rebuild. ConnectStartTo and ConnectEndTo swap anchors inside diagram transactions and
 * register undo and redo steps.
 */
namespace BelneLia.LanroVex.MolecularDrawing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using BelneLia.LanroVex.MolecularDrawing.Adorners;
    using BelneLia.LanroVex.MolecularDrawing.Data;
    using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
    using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;
    using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
    using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
    using BelneLia.LanroVex.MolecularDrawing.Helpers;

    /// <summary>
    /// Bond shape that consumes two anchors and serves itself as its own selection overlay and
    /// anchor consumer through IServiceProvider.
    /// </summary>
    public class BondElement : Shape, IAnchorConsumer, IServiceProvider, ISelectionOverlayService
    {
        /// <summary>
        /// Distance, in local units, that an end is pulled toward the other end when the anchored
        /// atom's connection is judged roughly on a line. It applies only when the bond is longer
        /// than this.
        /// </summary>
        private const double EndpointOffset = 2.0;

        public static readonly DependencyProperty LinesIntervalThicknessProperty;
        public static readonly DependencyProperty BondProperty;
        public static readonly DependencyProperty StartAnchorProperty;
        public static readonly DependencyProperty EndAnchorProperty;
        public static readonly DependencyProperty DefaultBondLengthProperty;
        private static readonly DependencyPropertyKey CenterStartPointPropertyKey;
        public static readonly DependencyProperty CenterStartPointProperty;
        private static readonly DependencyPropertyKey CenterEndPointPropertyKey;
        public static readonly DependencyProperty CenterEndPointProperty;
        public static readonly RoutedEvent AnchorPositionChangedEvent;

        /// <summary>
        /// Single instance returned by DefiningGeometry. InvalidateGeometry clears and refills its
        /// children rather than replacing it, so the shape keeps one geometry object.
        /// </summary>
        private readonly GeometryGroup _cachedGeometry = new GeometryGroup();
        /// <summary>
        /// Start and end of every visible stroke in local coordinates: one pair for single bonds,
        /// two for double, three for any other non-wedge type, and one per cross line for wedges.
        /// </summary>
        private readonly List<PointPair> _renderPointPairs = new List<PointPair>();

        static BondElement()
        {
            // Default 3. Sets the gap between parallel lines and feeds the hit polygon width; a
            // change triggers a full geometry rebuild.
            LinesIntervalThicknessProperty = DependencyProperty.Register(
                "LinesIntervalThickness",
                typeof(double),
                typeof(BondElement),
                new FrameworkPropertyMetadata(3.0, FrameworkPropertyMetadataOptions.AffectsRender, OnLinesIntervalThicknessPropertyChanged));

            BondProperty = DependencyProperty.Register(
                "Bond",
                typeof(Bond),
                typeof(BondElement),
                new FrameworkPropertyMetadata(OnBondPropertyChanged));

            StartAnchorProperty = DependencyProperty.Register(
                "StartAnchor",
                typeof(DiagramAnchor),
                typeof(BondElement),
                new FrameworkPropertyMetadata(OnStartAnchorPropertyChanged));

            EndAnchorProperty = DependencyProperty.Register(
                "EndAnchor",
                typeof(DiagramAnchor),
                typeof(BondElement),
                new FrameworkPropertyMetadata(OnEndAnchorPropertyChanged));

            // Attached and inherited down the element tree with a default of 50. Nothing in this
            // class's geometry reads it.
            DefaultBondLengthProperty = DependencyProperty.RegisterAttached(
                "DefaultBondLength",
                typeof(double),
                typeof(BondElement),
                new FrameworkPropertyMetadata(50.0, FrameworkPropertyMetadataOptions.Inherits));

            // Read-only for callers; only InvalidateGeometry writes the center points, in absolute
            // diagram coordinates.
            CenterStartPointPropertyKey = DependencyProperty.RegisterReadOnly(
                "CenterStartPoint",
                typeof(Point),
                typeof(BondElement),
                new PropertyMetadata());
            CenterStartPointProperty = CenterStartPointPropertyKey.DependencyProperty;

            CenterEndPointPropertyKey = DependencyProperty.RegisterReadOnly(
                "CenterEndPoint",
                typeof(Point),
                typeof(BondElement),
                new PropertyMetadata());
            CenterEndPointProperty = CenterEndPointPropertyKey.DependencyProperty;

            AnchorPositionChangedEvent = EventManager.RegisterRoutedEvent(
                "AnchorPositionChanged",
                RoutingStrategy.Bubble,
                typeof(RoutedEventHandler),
                typeof(BondElement));

            // A transparent fill keeps the hit polygon invisible while it can still receive mouse
            // hits, which a null fill would not.
            FillProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(Brushes.Transparent));

            StrokeProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(Brushes.Black));

            StrokeThicknessProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(2.0));

            // A negative z-index places bonds under sibling elements that keep the default
            // z-index, such as atom labels.
            Panel.ZIndexProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(-100));

            // Bonds cannot be moved, resized, rotated or flipped directly; their position comes
            // only from the two anchors.
            Diagram.CanMoveProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(false));

            Diagram.CanResizeProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(false));

            Diagram.CanRotateProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(false));

            Diagram.CanFlipProperty.OverrideMetadata(
                typeof(BondElement),
                new FrameworkPropertyMetadata(false));
        }

        public double LinesIntervalThickness
        {
            get { return (double)this.GetValue(LinesIntervalThicknessProperty); }
            set { this.SetValue(LinesIntervalThicknessProperty, value); }
        }

        public Bond Bond
        {
            get { return (Bond)this.GetValue(BondProperty); }
            set { this.SetValue(BondProperty, value); }
        }

        public DiagramAnchor StartAnchor
        {
            get { return (DiagramAnchor)this.GetValue(StartAnchorProperty); }
            set { this.SetValue(StartAnchorProperty, value); }
        }

        public DiagramAnchor EndAnchor
        {
            get { return (DiagramAnchor)this.GetValue(EndAnchorProperty); }
            set { this.SetValue(EndAnchorProperty, value); }
        }

        public Point CenterStartPoint
        {
            get { return (Point)this.GetValue(CenterStartPointProperty); }
            private set { this.SetValue(CenterStartPointPropertyKey, value); }
        }

        public Point CenterEndPoint
        {
            get { return (Point)this.GetValue(CenterEndPointProperty); }
            private set { this.SetValue(CenterEndPointPropertyKey, value); }
        }

        public double DefaultBondLength
        {
            get { return (double)this.GetValue(DefaultBondLengthProperty); }
            set { this.SetValue(DefaultBondLengthProperty, value); }
        }

        /// <summary>
        /// Null when there is no anchor, the anchor has no provider, or the provider's element is
        /// not an AtomElement.
        /// </summary>
        public AtomElement StartAtomElement
        {
            get { return StartAnchor == null || StartAnchor.Provider == null ? null : StartAnchor.Provider.Element as AtomElement; }
        }

        public AtomElement EndAtomElement
        {
            get { return EndAnchor == null || EndAnchor.Provider == null ? null : EndAnchor.Provider.Element as AtomElement; }
        }

        /// <summary>
        /// Shape renders and measures from this group, which InvalidateGeometry mutates in place.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get { return _cachedGeometry; }
        }

        public event RoutedEventHandler AnchorPositionChanged
        {
            add { this.AddHandler(AnchorPositionChangedEvent, value); }

            remove { this.RemoveHandler(AnchorPositionChangedEvent, value); }
        }

        /// <summary>
        /// Rebuilds all drawing and hit geometry from the current anchors and bond type. It does
        /// nothing while any of StartAnchor, EndAnchor or Bond is null, so the previous geometry
        /// and center points remain.
        /// </summary>
        public void InvalidateGeometry()
        {
            if (StartAnchor == null || EndAnchor == null || Bond == null)
            {
                return;
            }

            var startAbsolutePosition = StartAnchor.AbsoluteProjectionPoint;
            var endAbsolutePosition = EndAnchor.AbsoluteProjectionPoint;
            // Rect normalizes the two corners, so Left and Top are the smaller coordinates
            // whatever the bond's direction.
            var bounds = new Rect(startAbsolutePosition, endAbsolutePosition);

            // Both attached positions are set, so the element lands at the box corner whether a
            // DiagramLayer or a Canvas hosts it.
            DiagramLayer.SetLeft(this, bounds.Left);
            DiagramLayer.SetTop(this, bounds.Top);

            Canvas.SetLeft(this, bounds.Left);
            Canvas.SetTop(this, bounds.Top);
            // Endpoints become local to the box corner. For example, absolute (30,10) and (10,40)
            // give a corner of (10,10) and local points (20,0) and (0,30).
            var startPoint = new Point(startAbsolutePosition.X - bounds.X, startAbsolutePosition.Y - bounds.Y);
            var endPoint = new Point(endAbsolutePosition.X - bounds.X, endAbsolutePosition.Y - bounds.Y);

            _cachedGeometry.Children.Clear();
            var startAtomLength = StartAtomElement != null && AngleHelper.IsConnectionRoughlyOnALine(StartAtomElement);
            Point centerStart;
            Point centerEnd;
            var endAtomLength = EndAtomElement != null && AngleHelper.IsConnectionRoughlyOnALine(EndAtomElement);

            // Pulls the start back by EndpointOffset along the bond. For start (10,0) and end
            // (0,0): vector (10,0), length 10, new start (0,0)+(10,0)*8/10 = (8,0).
            if (startAtomLength)
            {
                var vector = startPoint - endPoint;
                if (vector.Length > EndpointOffset)
                {
                    startPoint = endPoint + vector * (vector.Length - EndpointOffset) / vector.Length;
                }
            }

            // Measured from the start point that may already be shortened, so a bond shortened at
            // both ends loses 4 units in total.
            if (endAtomLength)
            {
                var vector = endPoint - startPoint;
                if (vector.Length > EndpointOffset)
                {
                    endPoint = startPoint + vector * (vector.Length - EndpointOffset) / vector.Length;
                }
            }

            _renderPointPairs.Clear();

            // Hit polygon width here is 2*interval+stroke; with the defaults 3 and 2 that is 8.
            if (Bond.Type == BondType.Single)
            {
                _renderPointPairs.Add(new PointPair(startPoint, endPoint));
                _cachedGeometry.Children.Add(new LineGeometry(startPoint, endPoint));
                _cachedGeometry.Children.Add(CreatePolygonGeometry(startPoint, endPoint, LinesIntervalThickness * 2 + StrokeThickness, out centerStart, out centerEnd));
            }
            else if (Bond.Type == BondType.UpStereo)
            {
                // Solid wedge made of touching cross lines. Its segments go straight into
                // _renderPointPairs through the passed list.
                _cachedGeometry.Children.Add(CreateTriangleGeometry(startPoint, endPoint, LinesIntervalThickness * 2 + StrokeThickness, true, _renderPointPairs));
                _cachedGeometry.Children.Add(CreatePolygonGeometry(startPoint, endPoint, LinesIntervalThickness * 2 + StrokeThickness, out centerStart, out centerEnd));
            }
            else if (Bond.Type == BondType.DownStereo)
            {
                // Hashed wedge: the same cross lines with gaps between them.
                _cachedGeometry.Children.Add(CreateTriangleGeometry(startPoint, endPoint, LinesIntervalThickness * 2 + StrokeThickness, false, _renderPointPairs));
                _cachedGeometry.Children.Add(CreatePolygonGeometry(startPoint, endPoint, LinesIntervalThickness * 2 + StrokeThickness, out centerStart, out centerEnd));
            }
            else if (Bond.Type == BondType.Double)
            {
                double startAngle;
                double endAngle;
                // Side tells where the second line of a double bond goes relative to the main
                // axis. The two angles come from the atoms at each end.
                var side = AngleHelper.GetSlaveLinePosition(this, out startAngle, out endAngle);
                // The line end is placed on the bisector of the neighbouring angle. An angle of 0
                // maps to 90 (a plain perpendicular) because GetSidePoint divides by sin(angle),
                // and sin(0) is 0. For example, 120 gives 60.
                var startInnerAngle = startAngle == 0 ? 90.0 : Math.Abs(startAngle) / 2;
                var endInnerAngle = endAngle == 0 ? 90.0 : Math.Abs(endAngle) / 2;

                if (side == SideOption.Middle)
                {
                    // Centered pair: each line sits half the center-to-center spacing off the
                    // axis. With the defaults, (3+2)/2 = 2.5 on each side.
                    var halfInterval = (LinesIntervalThickness + StrokeThickness) / 2;
                    var startUpSidePoint = GetSidePoint(startPoint, endPoint, -startInnerAngle, halfInterval);
                    // The end point is computed from the reversed vector with the opposite angle
                    // sign, which puts it on the same side of the axis as the start point.
                    var endUpSidePoint = GetSidePoint(endPoint, startPoint, endInnerAngle, halfInterval);
                    _cachedGeometry.Children.Add(new LineGeometry(startUpSidePoint, endUpSidePoint));

                    var startDownSidePoint = GetSidePoint(startPoint, endPoint, startInnerAngle, halfInterval);
                    var endDownSidePoint = GetSidePoint(endPoint, startPoint, -endInnerAngle, halfInterval);
                    _cachedGeometry.Children.Add(new LineGeometry(startDownSidePoint, endDownSidePoint));

                    // The polygon spans both lines plus margin: 3*interval+2*stroke, which is 13
                    // with the defaults.
                    _cachedGeometry.Children.Add(CreatePolygonGeometry(startPoint, endPoint, LinesIntervalThickness * 3 + StrokeThickness * 2, out centerStart, out centerEnd));

                    _renderPointPairs.Add(new PointPair(startUpSidePoint, endUpSidePoint));
                    _renderPointPairs.Add(new PointPair(startDownSidePoint, endDownSidePoint));
                }
                else if (side == SideOption.Left)
                {
                    // The main line stays on the axis and the second line is offset a full spacing
                    // on one side.
                    var interval = LinesIntervalThickness + StrokeThickness;
                    var startUpSidePoint = GetSidePoint(startPoint, endPoint, -startInnerAngle, interval);
                    var endUpSidePoint = GetSidePoint(endPoint, startPoint, endInnerAngle, interval);
                    _cachedGeometry.Children.Add(new LineGeometry(startUpSidePoint, endUpSidePoint));
                    _cachedGeometry.Children.Add(new LineGeometry(startPoint, endPoint));

                    // The hit polygon is centered halfway between the two lines, so it covers
                    // both, and CenterStartPoint/CenterEndPoint follow that shifted centerline.
                    var polygonStart = GetSidePoint(startPoint, endPoint, -startInnerAngle, interval / 2);
                    var polygonEnd = GetSidePoint(endPoint, startPoint, endInnerAngle, interval / 2);
                    _cachedGeometry.Children.Add(CreatePolygonGeometry(polygonStart, polygonEnd, LinesIntervalThickness * 3 + StrokeThickness * 2, out centerStart, out centerEnd));

                    _renderPointPairs.Add(new PointPair(startPoint, endPoint));
                    _renderPointPairs.Add(new PointPair(startUpSidePoint, endUpSidePoint));
                }
                else
                {
                    // Any side other than Middle or Left mirrors the Left case, placing the second
                    // line on the opposite side of the axis.
                    var interval = LinesIntervalThickness + StrokeThickness;
                    _cachedGeometry.Children.Add(new LineGeometry(startPoint, endPoint));

                    var startDownSidePoint = GetSidePoint(startPoint, endPoint, startInnerAngle, interval);
                    var endDownSidePoint = GetSidePoint(endPoint, startPoint, -endInnerAngle, interval);
                    _cachedGeometry.Children.Add(new LineGeometry(startDownSidePoint, endDownSidePoint));
                    _cachedGeometry.Children.Add(CreatePolygonGeometry(GetSidePoint(startPoint, endPoint, startInnerAngle, interval / 2), GetSidePoint(endPoint, startPoint, -endInnerAngle, interval / 2), LinesIntervalThickness * 3 + StrokeThickness * 2, out centerStart, out centerEnd));

                    _renderPointPairs.Add(new PointPair(startPoint, endPoint));
                    _renderPointPairs.Add(new PointPair(startDownSidePoint, endDownSidePoint));
                }
            }
            else
            {
                // Any other bond type is drawn as three lines: the axis plus one full spacing on
                // each side. The side result is ignored here and only the angles are used.
                double startAngle;
                double endAngle;
                AngleHelper.GetSlaveLinePosition(this, out startAngle, out endAngle);
                var startInnerAngle = startAngle == 0 ? 90.0 : Math.Abs(startAngle) / 2;
                var endInnerAngle = endAngle == 0 ? 90.0 : Math.Abs(endAngle) / 2;
                var interval = LinesIntervalThickness + StrokeThickness;

                _cachedGeometry.Children.Add(new LineGeometry(startPoint, endPoint));

                var startTopSidePoint = GetSidePoint(startPoint, endPoint, -startInnerAngle, interval);
                var endTopSidePoint = GetSidePoint(endPoint, startPoint, endInnerAngle, interval);
                _cachedGeometry.Children.Add(new LineGeometry(startTopSidePoint, endTopSidePoint));

                var startBottomSidePoint = GetSidePoint(startPoint, endPoint, startInnerAngle, interval);
                var endBottomSidePoint = GetSidePoint(endPoint, startPoint, -endInnerAngle, interval);
                _cachedGeometry.Children.Add(new LineGeometry(startBottomSidePoint, endBottomSidePoint));

                // Hit polygon width is 4*interval+3*stroke, which is 18 with the defaults.
                _cachedGeometry.Children.Add(CreatePolygonGeometry(startPoint, endPoint, LinesIntervalThickness * 4 + StrokeThickness * 3, out centerStart, out centerEnd));

                _renderPointPairs.Add(new PointPair(startPoint, endPoint));
                _renderPointPairs.Add(new PointPair(startTopSidePoint, endTopSidePoint));
                _renderPointPairs.Add(new PointPair(startBottomSidePoint, endBottomSidePoint));
            }

            // Centers are computed in local space and shifted back to absolute diagram coordinates
            // by the box corner.
            CenterStartPoint = new Point(centerStart.X + bounds.X, centerStart.Y + bounds.Y);
            CenterEndPoint = new Point(centerEnd.X + bounds.X, centerEnd.Y + bounds.Y);
            // The geometry children changed in place, so layout must be told to measure again.
            this.InvalidateMeasure();
        }

        /// <summary>
        /// Builds a wedge as cross lines perpendicular to the bond. Their width grows linearly from
        /// zero at startPoint to the full width at endPoint, and each line is also appended to
        /// renderPointPairs.
        /// </summary>
        private Geometry CreateTriangleGeometry(Point startPoint, Point endPoint, double width, bool filled, List<PointPair> renderPointPairs)
        {
            var group = new GeometryGroup();
            var vector = endPoint - startPoint;
            // With spacing equal to the stroke thickness, neighbouring strokes touch and look
            // solid. Double spacing leaves gaps and gives the hashed look.
            var interval = filled ? StrokeThickness : StrokeThickness * 2;
            var length = vector.Length;
            // The walk starts at the far end and steps toward the start. For length 50 and stroke
            // 2: filled draws at 50,48,…,2 (25 lines) and hashed at 50,46,…,2 (13 lines). A
            // zero-length bond draws nothing.
            while (length > 0)
            {
                var fraction = length / vector.Length;
                var innerWidth = width * fraction;
                var centerPoint = startPoint + vector * fraction;
                // Offsets of ±90 degrees from the direction back toward the start give the two
                // ends of a line perpendicular to the bond, each half the local width away.
                var sidePointStart = GetSidePoint(centerPoint, startPoint, -90.0, innerWidth / 2);
                var sidePointEnd = GetSidePoint(centerPoint, startPoint, 90.0, innerWidth / 2);
                renderPointPairs.Add(new PointPair(sidePointStart, sidePointEnd));
                group.Children.Add(new LineGeometry(sidePointStart, sidePointEnd));
                length -= interval;
            }

            return group;
        }

        /// <summary>
        /// Builds the invisible filled rectangle of the given width around a segment, used for hit
        /// testing. It also returns the midpoints of its two short edges.
        /// </summary>
        private Geometry CreatePolygonGeometry(Point startPoint, Point endPoint, double width, out Point centerStart, out Point centerEnd)
        {
            var sideStart = GetSidePoint(startPoint, endPoint, -90.0, width / 2);
            var sideEnd = GetSidePoint(endPoint, startPoint, 90.0, width / 2);
            var sideStart2 = GetSidePoint(startPoint, endPoint, 90.0, width / 2);
            var sideEnd2 = GetSidePoint(endPoint, startPoint, -90.0, width / 2);
            var figure = new PathFigure();
            figure.StartPoint = sideStart;
            // Segments are created unstroked, so only the fill (transparent by default)
            // contributes and no outline is drawn.
            figure.Segments.Add(new LineSegment(sideEnd, false));
            figure.Segments.Add(new LineSegment(sideEnd2, false));
            figure.Segments.Add(new LineSegment(sideStart2, false));
            figure.Segments.Add(new LineSegment(sideStart, false));
            figure.IsClosed = true;
            figure.IsFilled = true;

            var geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            // For 90-degree offsets these midpoints equal the input endpoints; they differ only
            // when shifted endpoints are passed in.
            centerStart = sideStart + (sideStart2 - sideStart) / 2;
            centerEnd = sideEnd + (sideEnd2 - sideEnd) / 2;
            return geometry;
        }

        /// <summary>
        /// Reattaches the start end to an atom, or detaches it when element is null, and registers
        /// an undo step that reconnects the previous atom. It is a no-op when the atom is
        /// unchanged.
        /// </summary>
        public void ConnectStartTo(AtomElement element)
        {
            if (StartAtomElement == element)
            {
                return;
            }

            var diagram = Diagram.GetParentDiagram(this);
            var oldElement = StartAtomElement;
            var newElement = element;
            // The anchor swap runs inside a grouped transaction that allows continuous commands.
            // Setting StartAnchor fires OnAnchorChanged, which updates the bond data and redraws.
            using (new TransactionContext(diagram.TransactionManager, string.Empty, TransactionFlags.GroupUndo | TransactionFlags.AllowContinuousCommand))
            {
                // Detaching creates a free PointAnchor at the current end position, so the line
                // stays where it was. This reads the existing StartAnchor, which must therefore be
                // set.
                StartAnchor = element == null ? new PointAnchor(StartAnchor.AbsoluteProjectionPoint) : newElement.CreateAnchor(this);
            }

            // Undo and redo both call back into this method, so they go through the same
            // transaction and anchor logic.
            using (var tc = new TransactionContext(diagram))
            {
                if (tc.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(this) && diagram != null)
                {
                    tc.AddChangeRecord(() => ConnectStartTo(oldElement), () => ConnectStartTo(newElement));
                }
            }
        }

        /// <summary>
        /// Mirror of ConnectStartTo for the end anchor.
        /// </summary>
        public void ConnectEndTo(AtomElement element)
        {
            if (EndAtomElement == element)
            {
                return;
            }

            var diagram = Diagram.GetParentDiagram(this);
            var oldElement = EndAtomElement;
            var newElement = element;
            using (new TransactionContext(diagram.TransactionManager, string.Empty, TransactionFlags.GroupUndo | TransactionFlags.AllowContinuousCommand))
            {
                EndAnchor = element == null ? new PointAnchor(EndAnchor.AbsoluteProjectionPoint) : newElement.CreateAnchor(this);
            }

            using (var tc = new TransactionContext(diagram))
            {
                if (tc.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(this))
                {
                    tc.AddChangeRecord(() => ConnectEndTo(oldElement), () => ConnectEndTo(newElement));
                }
            }
        }

        /// <summary>
        /// A bond type change, such as single to double, needs a full geometry rebuild.
        /// </summary>
        private void Bond_TypeChanged(object sender, BondTypeChangedEventArgs e)
        {
            InvalidateGeometry();
        }

        /// <summary>
        /// Keeps the bond data in step with anchor changes. The old anchor is removed from its
        /// provider and the matching atom is cleared, then the atom is set again if the new anchor
        /// sits on an AtomElement that has an Atom.
        /// </summary>
        private void OnAnchorChanged(DiagramAnchor oldAnchor, DiagramAnchor newAnchor, bool isStartPoint)
        {
            if (oldAnchor != null && oldAnchor.Provider != null)
            {
                // Removal happens only if the provider still lists the anchor, so an anchor
                // already removed elsewhere is skipped.
                if (oldAnchor.Provider.Anchors.Contains(oldAnchor))
                {
                    oldAnchor.Provider.RemoveAnchor(oldAnchor);
                }

                if (Bond != null)
                {
                    if (isStartPoint)
                    {
                        Bond.StartAtom = null;
                    }
                    else
                    {
                        Bond.EndAtom = null;
                    }
                }
            }

            // If the new anchor is not on an atom, the atom for that end stays null after being
            // cleared above.
            if (newAnchor != null && newAnchor.Provider != null && Bond != null)
            {
                var atomElement = newAnchor.Provider.Element as AtomElement;
                if (atomElement != null && atomElement.Atom != null)
                {
                    if (isStartPoint)
                    {
                        Bond.StartAtom = atomElement.Atom;
                    }
                    else
                    {
                        Bond.EndAtom = atomElement.Atom;
                    }
                }
            }

            InvalidateRelatedWhenAnchorPositionChanged();
        }

        /// <summary>
        /// Redraws this bond, refreshes both atoms' labels, then redraws every other bond at either
        /// atom. Their shortening and double-line offsets come from helpers queried with the shared
        /// atom, which this bond's move can change.
        /// </summary>
        private void InvalidateRelatedWhenAnchorPositionChanged()
        {
            this.InvalidateGeometry();

            if (StartAtomElement != null)
            {
                StartAtomElement.InvalidateDisplayedText();
            }

            if (EndAtomElement != null)
            {
                EndAtomElement.InvalidateDisplayedText();
            }

            // A bond sharing both atoms with this one is redrawn twice, once per atom.
            if (StartAtomElement != null)
            {
                foreach (var bondElement in StartAtomElement.ConnectedBondElements)
                {
                    if (bondElement != this)
                    {
                        bondElement.InvalidateGeometry();
                    }
                }
            }

            if (EndAtomElement != null)
            {
                foreach (var bondElement in EndAtomElement.ConnectedBondElements)
                {
                    if (bondElement != this)
                    {
                        bondElement.InvalidateGeometry();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live list, in local coordinates, which is cleared and refilled on every
        /// rebuild, not a snapshot.
        /// </summary>
        public List<PointPair> GetLinesInfo()
        {
            return _renderPointPairs;
        }

        /// <summary>
        /// Sets the attached default bond length on any element; the value inherits to descendants.
        /// </summary>
        public static void SetDefaultBondLength(DependencyObject element, double length)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(DefaultBondLengthProperty, length);
        }

        public static double GetDefaultBondLength(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (double)element.GetValue(DefaultBondLengthProperty);
        }

        /// <summary>
        /// Returns a point off sp whose perpendicular distance from the sp–ep line equals interval,
        /// found along the direction rotated by angle degrees. Positive and negative angles land on
        /// opposite sides.
        /// </summary>
        private static Point GetSidePoint(Point sp, Point ep, double angle, double interval)
        {
            var vector = ep - sp;
            // Coincident points have no direction, so sp is returned unchanged.
            if (vector.Length == 0)
            {
                return sp;
            }

            // Length is interval/|sin(angle)|, so the perpendicular part is exactly interval. For
            // angle 30 and interval 3, length is 6: 3 perpendicular and about 5.2 along the line.
            var lengthToIncrease = Math.Abs(interval / Math.Sin(Math.Abs(angle) * Math.PI / 180));
            var rotation = new RotateTransform(angle);
            var rotatedVector = rotation.Value.Transform(vector);
            rotatedVector = rotatedVector * lengthToIncrease / rotatedVector.Length;
            return sp + rotatedVector;
        }

        private static void OnLinesIntervalThicknessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var bond = d as BondElement;
            bond.InvalidateGeometry();
        }

        /// <summary>
        /// Moves the TypeChanged subscription from the old bond to the new one so only the current
        /// bond triggers redraws, then rebuilds.
        /// </summary>
        private static void OnBondPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var bond = d as BondElement;
            var oldBond = e.OldValue as Bond;
            if (oldBond != null)
            {
                oldBond.TypeChanged -= new EventHandler<BondTypeChangedEventArgs>(bond.Bond_TypeChanged);
            }

            var newBond = e.NewValue as Bond;
            if (newBond != null)
            {
                newBond.TypeChanged += new EventHandler<BondTypeChangedEventArgs>(bond.Bond_TypeChanged);
            }

            bond.InvalidateGeometry();
        }

        /// <summary>
        /// Both anchor callbacks share OnAnchorChanged; the flag selects which bond atom is
        /// updated.
        /// </summary>
        private static void OnStartAnchorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var bond = d as BondElement;
            bond.OnAnchorChanged(e.OldValue as DiagramAnchor, e.NewValue as DiagramAnchor, true);
        }

        private static void OnEndAnchorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var bond = d as BondElement;
            bond.OnAnchorChanged(e.OldValue as DiagramAnchor, e.NewValue as DiagramAnchor, false);
        }

        /// <summary>
        /// Only projection point changes matter for this shape, so this notification is ignored.
        /// </summary>
        void IAnchorConsumer.AnchorPointChanged(DiagramAnchor anchor)
        {
        }

        /// <summary>
        /// Redraws this bond and its neighbours, then raises the bubbling AnchorPositionChanged
        /// event for ancestors.
        /// </summary>
        void IAnchorConsumer.AnchorProjectionPointChanged(DiagramAnchor anchor)
        {
            this.InvalidateRelatedWhenAnchorPositionChanged();
            this.RaiseEvent(new RoutedEventArgs(AnchorPositionChangedEvent));
        }

        /// <summary>
        /// Yields both anchors in start, end order, including null ones.
        /// </summary>
        IEnumerable<DiagramAnchor> IAnchorConsumer.CurrentAnchors
        {
            get
            {
                yield return this.StartAnchor;
                yield return this.EndAnchor;
            }
        }

        UIElement IAnchorConsumer.Element
        {
            get { return this; }
        }

        /// <summary>
        /// Rebuilds only if the anchor belongs to this bond, and reports success in every case.
        /// </summary>
        bool IAnchorConsumer.ReconnectToAnchor(DiagramAnchor anchor)
        {
            if (anchor == StartAnchor || anchor == EndAnchor)
            {
                InvalidateGeometry();
            }

            return true;
        }

        /// <summary>
        /// Hands out this element for the selection overlay and anchor consumer services; null for
        /// any other type.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            if (serviceType == typeof(ISelectionOverlayService))
            {
                return this;
            }

            if (serviceType == typeof(IAnchorConsumer))
            {
                return this;
            }

            return null;
        }

        /// <summary>
        /// Selecting a bond adds a BondElementAdorner for it to the editor.
        /// </summary>
        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            editor.AddAdorner(new BondElementAdorner(this));
        }

        UIElement ISelectionOverlayService.AdornedElement
        {
            get { return this; }
        }

        /// <summary>
        /// Computes the selection rectangle in local coordinates from the drawn strokes. This reads
        /// both anchors, so they must be set.
        /// </summary>
        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            var rect = new Rect(this.EndAnchor.AbsoluteProjectionPoint, this.StartAnchor.AbsoluteProjectionPoint);
            // Sizing by the anchor box but placing it at (0,0) matches local space, where the box
            // corner is the origin.
            var result = new Rect(rect.Size);
            foreach (var pointPairs in _renderPointPairs)
            {
                result.Union(pointPairs.StartPoint);
                result.Union(pointPairs.EndPoint);
            }

            // Only a single bond has exactly one pair. Its thin line is widened by half the
            // interval on each side; a horizontal line from (0,0) to (40,0) with interval 3 adds
            // (0,±1.5) and (40,±1.5).
            if (_renderPointPairs.Count == 1)
            {
                var interval = LinesIntervalThickness / 2;
                var topInnerAngle = 90.0;
                var bottomInnerAngle = 90.0;
                var startPoint = _renderPointPairs[0].StartPoint;
                var endPoint = _renderPointPairs[0].EndPoint;
                var startUpside = GetSidePoint(startPoint, endPoint, -topInnerAngle, interval);
                var endUnderside = GetSidePoint(endPoint, startPoint, bottomInnerAngle, interval);
                var startUnderside = GetSidePoint(startPoint, endPoint, topInnerAngle, interval);
                var endUpside = GetSidePoint(endPoint, startPoint, -bottomInnerAngle, interval);
                result.Union(startUpside);
                result.Union(endUnderside);
                result.Union(startUnderside);
                result.Union(endUpside);
            }

            return result;
        }
    }
}
