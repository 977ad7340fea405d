/*
 * Draws a half-transparent yellow-green four-sided polygon over a bond element so that it covers
 * every drawn line of the bond. The overlay base adds, refreshes and removes the polygon on a
 * diagram layer through DisplayUI, UpdateUI and HideUI. The bond's AnchorPositionChanged event
 * also triggers a refresh, so the highlight follows the bond when its ends move. RefreshPolygon
 * sets a width from the bond type and offsets both centre points sideways with GetSidePoint. It
 * then places the polygon at the bounding box of the four corners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays;
using BelneLia.LanroVex.MolecularDrawing.Data;

namespace BelneLia.LanroVex.MolecularDrawing.Adorners
{
    public class BondElementAdorner : DiagramElementOverlay
    {
        private readonly BondElement _bondElement;
        private readonly Polygon _polygon;

        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                yield return _polygon;
            }
        }

        public BondElementAdorner(ISelectionOverlayService overlayService)
            : base(overlayService)
        {
            // The cast result is dereferenced on the next line, so the adorned element must be a
            // BondElement or construction throws a NullReferenceException.
            _bondElement = overlayService.AdornedElement as BondElement;
            _bondElement.AnchorPositionChanged += new RoutedEventHandler(_bondElement_AnchorPositionChanged);
            _polygon = new Polygon()
            {
                Fill = Brushes.YellowGreen,
                Opacity = 0.5,
                IsHitTestVisible = false
            };
        }

        private void _bondElement_AnchorPositionChanged(object sender, RoutedEventArgs e)
        {
            RefreshPolygon();
        }

        protected override void DisplayUI(DiagramLayer layer)
        {
            if (!layer.Children.Contains(_polygon))
            {
                layer.AddElement(_polygon);
            }

            RefreshPolygon();
        }

        protected override void HideUI(DiagramLayer layer)
        {
            if (layer.Children.Contains(_polygon))
            {
                layer.RemoveElement(_polygon);
            }
        }

        protected override void UpdateUI(DiagramLayer layer)
        {
            RefreshPolygon();
        }

        private void RefreshPolygon()
        {
            // The width grows with the number of drawn lines, and a bond element with no Bond data
            // uses the single-bond width. Example: a double bond with interval 2 and stroke 1
            // gives 2*3+1*2 = 8, so each side lies 4 from the centre line.
            double polygonWidth = _bondElement.LinesIntervalThickness + _bondElement.StrokeThickness;

            if (_bondElement.Bond != null)
            {
                if (_bondElement.Bond.Type == BondType.Single)
                {
                    polygonWidth = _bondElement.LinesIntervalThickness + _bondElement.StrokeThickness;
                }
                else if (_bondElement.Bond.Type == BondType.Double)
                {
                    polygonWidth = _bondElement.LinesIntervalThickness * 3 + _bondElement.StrokeThickness * 2;
                }
                else
                {
                    polygonWidth = _bondElement.LinesIntervalThickness * 4 + _bondElement.StrokeThickness * 3;
                }
            }

            Point p1 = _bondElement.CenterStartPoint;
            Point p2 = _bondElement.CenterEndPoint;

            // pt3 and pt4 are rotated from the reversed direction, so pt4 lands on pt1's side and
            // pt3 lands on pt2's side. The order pt1, pt4, pt3, pt2 therefore walks round the
            // outline without crossing itself.
            Point pt1 = GetSidePoint(p1, p2, -90, polygonWidth / 2);
            Point pt2 = GetSidePoint(p1, p2, 90, polygonWidth / 2);

            Point pt3 = GetSidePoint(p2, p1, -90, polygonWidth / 2);
            Point pt4 = GetSidePoint(p2, p1, 90, polygonWidth / 2);

            Rect bounds = new Rect(pt1, pt2);
            bounds.Union(new Rect(pt3, pt4));

            // The points are made relative to the bounding box's top-left, and that corner becomes
            // the polygon's position in the editor, so the shape lands on the bond's absolute
            // coordinates.
            Vector topLeftDeltaVector = new Vector(bounds.Left, bounds.Top);
            _polygon.Points = new PointCollection() { pt1 - topLeftDeltaVector, pt4 - topLeftDeltaVector, pt3 - topLeftDeltaVector, pt2 - topLeftDeltaVector };

            if (this.Editor != null)
            {
                this.Editor.PositionElement(_polygon, bounds.TopLeft);
            }
        }

        /// <summary>
        /// Moves sp by interval along the sp-to-ep direction rotated by angle degrees. Dividing by
        /// sin(angle) keeps the perpendicular offset equal to interval, and at ±90 degrees the sine
        /// is 1. When the two points coincide, sp is returned unchanged, which collapses the
        /// polygon.
        /// </summary>
        private static Point GetSidePoint(Point sp, Point ep, double angle, double interval)
        {
            Vector vector = ep - sp;
            if (vector.Length == 0)
            {
                return sp;
            }

            double calcLen = Math.Abs(interval / Math.Sin(Math.Abs(angle) * Math.PI / 180));
            Matrix mtxR1 = new RotateTransform(angle).Value;
            Vector temp = mtxR1.Transform(vector);
            temp = temp * calcLen / temp.Length;

            return sp + temp;
        }
    }
}
