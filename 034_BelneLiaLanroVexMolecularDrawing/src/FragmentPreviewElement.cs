/*
 * Builds a half-transparent preview of a molecular fragment that ignores hit testing, with one
 * atom element per atom and one dashed bond element per bond, all children of a private canvas.
 * LoadFragment resets the preview and then calls Update, which places each atom and scales the
 * layout about the first atom so its shortest bond (or shortest atom pair) matches the requested
 * length. Update then rotates the layout, sizes the control to the atoms' bounding box and shifts
 * the atoms to the origin. Last, it anchors each bond to the final positions of its atoms.
 * Positions live only in the Canvas.Left and Canvas.Top attached properties, which
 * GetElementPosition reads back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// The preview of a fragment.
    /// </summary>
    public class FragmentPreviewElement : System.Windows.Controls.ContentControl
    {
        /// <summary>
        /// Gets the fragment.
        /// </summary>
        public Fragment Fragment { get; private set; }

        /// <summary>
        /// Gets the atom elements.
        /// </summary>
        public List<AtomElement> AtomElements
        {
            get { return _atomElements; }
        }

        /// <summary>
        /// Gets the bond elements.
        /// </summary>
        public List<BondElement> BondElements
        {
            get { return _bondElements; }
        }

        /// <summary>
        /// Gets the vector for the first element.
        /// </summary>
        public Vector FirstElementVector
        {
            get
            {
                // Read after Update, this is the first atom's offset from the preview's top-left
                // corner, because Update shifts every atom so that the smallest X and Y become
                // zero.
                Point basePoint = GetElementPosition(AtomElements[0]);
                return new Vector(basePoint.X, basePoint.Y);
            }
        }

        /// <summary>
        /// Hit testing is turned off so that mouse input passes through the preview to whatever
        /// lies beneath it.
        /// </summary>
        public FragmentPreviewElement()
        {
            Content = _canvas;
            IsHitTestVisible = false;
            Opacity = 0.5;
        }

        /// <summary>
        /// Clears any earlier fragment first, so calling it again replaces the preview rather than
        /// adding to it. The element lists follow the fragment's atom and bond order, so the
        /// fragment's atom indices can be used directly on AtomElements.
        /// </summary>
        public void LoadFragment(Fragment fragment, double shortestBondLength)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            Fragment = fragment;
            AtomElements.Clear();
            BondElements.Clear();
            _canvas.Children.Clear();

            // With no atoms, Update is skipped, because Update and its ratio calculation read
            // AtomElements[0].
            if (fragment.Atoms.Count == 0)
            {
                return;
            }

            foreach (Atom atom in fragment.Atoms)
            {
                AtomElement element = new AtomElement
                                           {
                                               Atom = atom,
                                               LettersVisibility = Visibility.Hidden
                                           };
                AtomElements.Add(element);
                _canvas.Children.Add(element);
            }
            
            foreach (Bond bond in fragment.Bonds)
            {
                // The dash pattern is given in units of stroke thickness: a dash 4 long, then a
                // gap 0.5 long.
                BondElement bondElement = new BondElement
                                                {
                                                    Bond = bond,
                                                    StrokeDashArray = new DoubleCollection(new[]{4.0, 0.5})
                                                };
                BondElements.Add(bondElement);
                _canvas.Children.Add(bondElement);
            }

            Update(shortestBondLength, 0);
        }

        /// <summary>
        /// Expects LoadFragment to have run with at least one atom. Each call rebuilds every
        /// position from the fragment's stored positions, so repeated calls with new arguments do
        /// not compound.
        /// </summary>
        public void Update(double shortestBondLength, double rotateAngle)
        {
            // compute actual positions
            foreach (AtomElement atomElement in AtomElements)
            {
                // Atoms are placed in list order. A relatively positioned atom reads its reference
                // element's current canvas position, so the reference must come earlier in the
                // list to be placed in this pass.
                Point point = GetAbsolutePositionForAtom(atomElement.Atom);
                Canvas.SetLeft(atomElement, point.X);
                Canvas.SetTop(atomElement, point.Y);
            }

            // The first atom is the fixed point for scaling and rotation and keeps its position
            // through this step.
            double ratio = GetExtendRatio(shortestBondLength);
            Point basePoint = GetElementPosition(AtomElements[0]);

            // extend and rotate
            for (int i = 1; i < AtomElements.Count; i++)
            {
                // Starts at index 1 because the base atom would map onto itself.
                AtomElement atomElement = AtomElements[i];
                Point point = GetElementPosition(atomElement);
                Point newPoint = GetProjectionPosition(basePoint, point, ratio, rotateAngle);
                Canvas.SetLeft(atomElement, newPoint.X);
                Canvas.SetTop(atomElement, newPoint.Y);
            }

            // compute the canvas size
            double minX = Double.MaxValue;
            // These bounds cover atom points only, not the rendered size of the atom or bond
            // elements, so a single atom gives a zero Width and Height.
            double maxX = Double.MinValue;
            double minY = Double.MaxValue;
            double maxY = Double.MinValue;

            foreach (AtomElement atomElement in AtomElements)
            {
                Point point = GetElementPosition(atomElement);
                minX = Math.Min(minX, point.X);
                minY = Math.Min(minY, point.Y);
                maxX = Math.Max(maxX, point.X);
                maxY = Math.Max(maxY, point.Y);
            }

            Width = maxX - minX;
            Height = maxY - minY;

            // adjust position according to new size.
            foreach (AtomElement atomElement in AtomElements)
            {
                // For example, atoms at (-10, 5) and (20, 35) give minX -10 and minY 5, and end up
                // at (0, 0) and (30, 30).
                Point point = GetElementPosition(atomElement);
                Point newPoint = new Point(point.X - minX, point.Y - minY);
                Canvas.SetLeft(atomElement, newPoint.X);
                Canvas.SetTop(atomElement, newPoint.Y);
            }

            // update bond positions
            foreach (BondElement bondElement in BondElements)
            {
                // Anchors are rebuilt after the final shift, so bonds follow the atoms' positions
                // within this preview.
                bondElement.StartAnchor = new PointAnchor(GetElementPosition(AtomElements[Fragment.GetStartAtomIndex(bondElement.Bond)]));
                bondElement.EndAnchor = new PointAnchor(GetElementPosition(AtomElements[Fragment.GetEndAtomIndex(bondElement.Bond)]));
            }
        }

        /// <summary>
        /// Translates an atom's offset inside the preview into the coordinates of a surface on
        /// which the preview's top-left corner lies at basePoint.
        /// </summary>
        public Point GetAtomElementPosition(AtomElement element, Point basePoint)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            Point point = GetElementPosition(element);

            return new Point(basePoint.X + point.X, basePoint.Y + point.Y);
        }

        private Point GetProjectionPosition(Point basePoint, Point oldPosition, double ratio, double rotateAngle)
        {
            // Scaling the offset from the base point keeps the base atom fixed while stretching
            // every distance by the same factor.
            Vector vector = (oldPosition - basePoint) * ratio;

            // RotateTransform takes degrees. Transforming a Vector ignores translation, so only
            // the rotation is applied. For example, ratio 15 turns an offset of (2, 0) into (30,
            // 0), and 90 degrees then turns it into (0, 30), which points down the screen in WPF.
            RotateTransform rotateTransform = new RotateTransform(rotateAngle);
            vector = rotateTransform.Value.Transform(vector);

            return basePoint + vector;
        }

        private double GetExtendRatio(double shortestBondLength)
        {
            // With fewer than two atoms there is no distance to measure, so the layout is left
            // unscaled.
            if (AtomElements.Count < 2)
            {
                return 1;
            }

            double measured;

            // The shortest bond sets the scale. For example, a shortest measured bond of 2 with a
            // requested length of 30 gives a ratio of 15.
            if (BondElements.Count > 0)
            {
                measured = double.PositiveInfinity;
                foreach (BondElement bondElement in BondElements)
                {
                    Point startPoint = GetElementPosition(AtomElements[Fragment.GetStartAtomIndex(bondElement.Bond)]);
                    Point endPoint = GetElementPosition(AtomElements[Fragment.GetEndAtomIndex(bondElement.Bond)]);
                    measured = Math.Min(measured, (endPoint - startPoint).Length);
                }
                return shortestBondLength / measured;
            }

            // Without bonds, it falls back to the closest pair among all atoms, which takes a
            // quadratic number of comparisons.
            measured = double.PositiveInfinity;
            for (int i = 0; i < AtomElements.Count; i++)
            {
                for (int j = i + 1; j < AtomElements.Count; j++)
                {
                    Point startPoint = GetElementPosition(AtomElements[i]);
                    Point endPoint = GetElementPosition(AtomElements[j]);
                    measured = Math.Min(measured, (endPoint - startPoint).Length);
                }
            }
            return shortestBondLength / measured;
        }

        private Point GetAbsolutePositionForAtom(Atom atom)
        {
            // In relative mode, the atom lies RelativeDistance away from the referenced atom, in a
            // direction rotated RelativeAngle degrees from the positive X axis.
            AtomPosition position = Fragment.GetPosition(atom);

            if (position.Mode == AtomPositionMode.Absolute)
            {
                return position.AbsolutePoint;
            }

            // RelativeAtomIndex indexes AtomElements, which follows the fragment's atom order.
            AtomElement element = AtomElements[position.RelativeAtomIndex];

            Vector vector = new Vector(position.RelativeDistance, 0);
            RotateTransform rotateTransform = new RotateTransform(position.RelativeAngle);
            vector = rotateTransform.Value.Transform(vector);

            return GetElementPosition(element) + vector;
        }

        private Point GetElementPosition(AtomElement ae)
        {
            // An element that has never been positioned returns NaN for Canvas.GetLeft and
            // Canvas.GetTop.
            return new Point(Canvas.GetLeft(ae), Canvas.GetTop(ae));
        }

        /// <summary>
        /// The canvas is set as Content in the constructor and holds every atom and bond element.
        /// </summary>
        private readonly Canvas _canvas = new Canvas();
        private readonly List<AtomElement> _atomElements = new List<AtomElement>();
        private readonly List<BondElement> _bondElements = new List<BondElement>();
    }
}
