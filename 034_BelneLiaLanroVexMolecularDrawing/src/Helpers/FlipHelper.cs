/*
 * Mirrors a selection of diagram elements by moving only atoms. The selected atoms and the end
 * atoms of any selected bonds are collected once. They are then reflected across a horizontal or
 * vertical line through the centre of their bounding box, across a bond line, or through one
 * element's position. Each flip first snapshots the incoming selection, moves the atoms inside a
 * TransactionContext on the diagram, and then clears the selection and restores that snapshot.
 */
using System;
using System.Windows;
using System.Linq;
using System.Windows.Media;
using System.Collections.Generic;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;

namespace BelneLia.LanroVex.MolecularDrawing.Helpers
{
    /// <summary>
    /// Flip Helper. 
    /// </summary>
    public static class FlipHelper
    {
        #region Methods

        /// <summary>
        /// To reflect (flip) selected elements in a diagram top to bottom around the center of their atoms.
        /// </summary>
        /// <param name="diagram">Diagram.</param>
        /// <param name="elements">Selected elements.</param>
        public static void FlipTopToBottom(Diagram diagram, IEnumerable<UIElement> elements)
        {
            if (null == diagram)
            {
                throw new ArgumentNullException("diagram");
            }

            if (null == elements)
            {
                throw new ArgumentNullException("elements");
            }

            // Copied before filtering so that the original selection, including bonds and non-atom
            // elements, can be restored once the atoms have moved.
            var elementsToReSelect = elements.ToList();

            // We only care about atom elements here
            var internalElements = FilterElements(elements);
            // Centre of the atoms' bounding box; only Y is mirrored around it below, so with a
            // centre Y of 10 an atom at Y 4 moves to Y 16 and keeps its X.
            var centerPosition = GetCenterPoint(internalElements);
            // All repositioning and the reselection happen inside one transaction scope on the
            // diagram.
            using (new TransactionContext(diagram))
            {
                foreach (var element in internalElements)
                {
                    var elementPosition = Diagram.GetElementPosition(element);
                    Point newPosition = new Point(elementPosition.X, GetContraPoint(elementPosition, centerPosition).Y);
                    diagram.PositionElement(element, newPosition);
                }

                RefreshSelection(diagram, elementsToReSelect);
            }
        }

        public static void FlipLeftToRight(Diagram diagram, IEnumerable<UIElement> elements)
        {
            if (null == diagram)
            {
                throw new ArgumentNullException("diagram");
            }

            if (null == elements)
            {
                throw new ArgumentNullException("elements");
            }

            var elementsToReSelect = elements.ToList();

            // We only care about atom elements here
            var internalElements = FilterElements(elements);
            // Only X is mirrored around this centre; each atom keeps its Y.
            var centerPosition = GetCenterPoint(internalElements);
            using (new TransactionContext(diagram))
            {
                foreach (var element in internalElements)
                {
                    var elementPosition = Diagram.GetElementPosition(element);
                    Point newPosition = new Point(GetContraPoint(elementPosition, centerPosition).X, elementPosition.Y);
                    diagram.PositionElement(element, newPosition);
                }

                RefreshSelection(diagram, elementsToReSelect);
            }
        }

        /// <summary>
        /// Reflects across a bond's line when the axis is a BondElement; otherwise every atom is
        /// mirrored through the axis element's position in both X and Y.
        /// </summary>
        public static void FlipOnElement(Diagram diagram, IEnumerable<UIElement> elements, UIElement axis)
        {
            if (null == diagram)
            {
                throw new ArgumentNullException("diagram");
            }

            if (null == elements)
            {
                throw new ArgumentNullException("elements");
            }
            
            if (null == axis)
            {
                throw new ArgumentNullException("axis");
            }

            var elementsToReSelect = elements.ToList();

            // We only care about atom elements here
            var internalElements = FilterElements(elements); 

            var bondElement = axis as BondElement;
            if (null != bondElement)
            {
                // The two anchor points define the mirror line, and an atom sitting at either
                // anchor stays put because GetFlippedPoint returns it unchanged.
                Point beStart = bondElement.StartAnchor.AbsoluteProjectionPoint;
                Point beEnd = bondElement.EndAnchor.AbsoluteProjectionPoint;

                using (new TransactionContext(diagram))
                {
                    foreach (var element in internalElements)
                    {
                        var elementPosition = Diagram.GetElementPosition(element);
                        var newPosition = GetFlippedPoint(beStart, beEnd, elementPosition);
                        diagram.PositionElement(element, newPosition);
                    }
                }
            }
            else
            {
                using (new TransactionContext(diagram))
                {
                    // Point reflection: an axis at (5,5) sends an atom at (2,4) to (8,6), and an
                    // atom at the axis position stays where it is.
                    var axisPosition = Diagram.GetElementPosition(axis);
                    foreach (var element in internalElements)
                    {
                        var elementPosition = Diagram.GetElementPosition(element);
                        diagram.PositionElement(element, GetContraPoint(elementPosition, axisPosition));
                    }
                }
            }

            // Runs after the transaction scope has been disposed, for either branch.
            RefreshSelection(diagram, elementsToReSelect);
        }

        private static void RefreshSelection(Diagram diagram, IEnumerable<UIElement> elements)
        {
            // Clearing first makes the final selection exactly the given list, rather than adding
            // the list to the current selection.
            diagram.UnselectAll();
            diagram.Select(elements);
        }

        /// <summary>
        /// Returns the atoms to move: the selected atoms in their incoming order, then each
        /// selected bond's non-null start and end atoms that are not already listed. An atom shared
        /// by several bonds is therefore moved only once, and any other element type is ignored.
        /// </summary>
        private static List<AtomElement> FilterElements(IEnumerable<UIElement> elements)
        {
            // We only care about atom elements here
            List<AtomElement> internalElements = elements.OfType<AtomElement>().ToList();

            foreach (var element in elements)
            {
                var bondElement = element as BondElement;
                if(null != bondElement)
                {
                    if (null!= bondElement.StartAtomElement && !internalElements.Contains(bondElement.StartAtomElement))
                    {
                        internalElements.Add(bondElement.StartAtomElement);
                    }

                    if (null != bondElement.EndAtomElement && !internalElements.Contains(bondElement.EndAtomElement))
                    {
                        internalElements.Add(bondElement.EndAtomElement);
                    }
                }
            }

            return internalElements;
        }

        /// <summary>
        /// Returns (0,0) for no atoms and the sole atom's position for one. Otherwise it returns
        /// the midpoint of the rectangle spanning all positions, so (0,0), (4,2) and (2,6) give a 4
        /// by 6 rectangle with centre (2,3).
        /// </summary>
        private static Point GetCenterPoint(List<AtomElement> internalElements)
        {
            if (internalElements.Count == 0)
            {
                return new Point(0, 0);
            }

            if (internalElements.Count == 1)
            {
                return Diagram.GetElementPosition(internalElements[0]);
            }

            var rect = new Rect(Diagram.GetElementPosition(internalElements[0]), Diagram.GetElementPosition(internalElements[1]));
            for (int i = 2; i < internalElements.Count; i++)
            {
                rect.Union(Diagram.GetElementPosition(internalElements[i])); 
            }

            return rect.TopLeft + ((rect.BottomRight - rect.TopLeft)/2); 
        }

        /// <summary>
        /// Point reflection of position through center, i.e. 2·center − position, so center (10,10)
        /// and position (4,7) give (16,13).
        /// </summary>
        private static Point GetContraPoint(Point position, Point center)
        {
            return center + (center - position);  
        }

        /// <summary>
        /// Mirrors oldPosition across the line through beStart and beEnd by rotating its offset
        /// from beStart about that point.
        /// </summary>
        private static Point GetFlippedPoint(Point beStart, Point beEnd, Point oldPosition)
        {
            var beVector = beEnd - beStart;
            var elementVector = oldPosition - beStart;

            // An atom on the bond start, or a bond of zero length, gives no usable direction, so
            // the position is returned unchanged.
            if (AngleHelper.IsRoughlyZero(elementVector.Length) || AngleHelper.IsRoughlyZero(beVector.Length))
            {
                return oldPosition;
            }

            double angleBetween = AngleHelper.GetAngleBetween(elementVector, beVector);
            // An atom already lying along the bond direction is its own mirror image.
            if (AngleHelper.IsRoughlyZero(angleBetween))
            {
                return oldPosition;
            }

            // RotateTransform takes degrees; rotating the offset by twice its angle to the bond
            // direction swings it to the mirrored side of the bond line.
            var rotateMatrix = new RotateTransform(angleBetween * 2).Value;
            var flippedElementVector = rotateMatrix.Transform(elementVector);

            return beStart + flippedElementVector;  
        }

        #endregion
    }
}
