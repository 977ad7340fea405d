using System.Windows;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices
{
    public class DefaultModifyService : IModifyService
    {
        private readonly UIElement _element;
        public DefaultModifyService(UIElement e)
        {
            _element = e;
        }
        /// <summary>Determines whether the user can change the position of the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>true if the user can change the position of the element; false otherwise.</returns>
        bool IModifyService.CanMove(Diagram diagram)
        {
            return Diagram.GetCanMove(_element);
        }

        /// <summary>Determines whether the user can change the size of the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>true if the user can change the size of the element; false otherwise.</returns>
        bool IModifyService.CanResize(Diagram diagram)
        {
            return Diagram.GetCanResize(_element);
        }

        /// <summary>Determines whether the user can change the rotation angle of the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>true if the user can change the rotation angle of the element; false otherwise.</returns>
        bool IModifyService.CanRotate(Diagram diagram)
        {
            return Diagram.GetCanRotate(_element);
        }

        /// <summary>Determines whether the user can flip the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>true if the user can flip the element; false otherwise.</returns>
        bool IModifyService.CanFlip(Diagram diagram)
        {
            return Diagram.GetCanFlip(_element);
        }

        /// <summary>Determines whether the quick tool should be shown for the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>true if the quick tool should be shown; false otherwise.</returns>
        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            return Diagram.GetShouldShowQuickTool(_element);
        }

        /// <summary>Removes the element from its parent editor.</summary>
        /// <param name="diagram">The diagram.</param>
        void IModifyService.RemoveElement(Diagram diagram)
        {
            RemoveElement(diagram, _element);
        }

        /// <summary>Changes the absolute position of the element (i.e. not relative to its parent).</summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="newPosition">The new absolute position of the element.</param>
        void IModifyService.PositionElement(Diagram diagram, Point newPosition)
        {
            PositionElement(diagram, _element, newPosition);
        }

        /// <summary>Rotates the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="angle">The rotation angle to add to the element (in degrees).</param>
        void IModifyService.RotateElement(Diagram diagram, double angle)
        {
            RotateElement(diagram, _element, angle);
        }

        /// <summary>Flips the element at the defined axis.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="flipAxis">The axis to flip the element at.</param>
        void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
        {
            FlipElement(diagram, _element, flipAxis);
        }

        /// <summary>Changes the size of the element.</summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="size">The new size of the element.</param>
        void IModifyService.SizeElement(Diagram diagram, Size size)
        {
            SizeElement(diagram, _element, size);
        }

        public static void PositionElement(Diagram diagram, UIElement element, Point newPosition)
        {
            Point oldPosition = Diagram.GetElementPosition(element);
            // Near-identical positions are skipped, so no undo record or event is produced for a
            // no-op move.
            if (GeometryHelper.AreRoughlyEqual(oldPosition, newPosition))
            {
                return;
            }

            // The layer is moved directly when it is the logical parent. The undo record and event
            // are still added even when it is not.
            DiagramLayer diagramPrimaryLayer = LogicalTreeHelper.GetParent(element) as DiagramLayer;
            if (diagramPrimaryLayer != null)
            {
                diagramPrimaryLayer.PositionElement(element, newPosition);
            }

            // Undo and redo go through the diagram, which re-enters these methods. The
            // TransactionContext flags keep those replays from recording again.
            using (TransactionContext tc = new TransactionContext(diagram.TransactionManager, "Position Element"))
            {
                // Elements outside the primary layer, for example overlays, are moved without undo
                // history or events.
                if (tc.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
                {
                    tc.AddChangeRecord(
                        () => diagram.PositionElement(element, oldPosition),
                        () => diagram.PositionElement(element, newPosition));
                }

                if (tc.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
                {
                    diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
                }
            }
        }

        public static void RemoveElement(Diagram diagram, UIElement element)
        {
            // The element is removed first, and undo re-adds it without preview.
            diagram.PrimaryLayer.RemoveElement(element);

            using (TransactionContext tc = new TransactionContext(diagram.TransactionManager, "Remove Element"))
            {
                if (tc.ShouldCreateChangeRecord)
                {
                    tc.AddChangeRecord(
                        () => diagram.AddElementNoPreview(element),
                        () => diagram.RemoveElementNoPreview(element));
                }

                if (tc.ShouldRaiseEvents)
                {
                    diagram.RaiseElementRemoved(new ElementRemovedEventArgs(element));
                }
            }
        }

        public static void SizeElement(Diagram diagram, UIElement element, Size size)
        {
            // The old size is read through the diagram before Width/Height change, so undo
            // restores the prior values.
            Size oldSize = new Size(diagram.GetElementWidth(element), diagram.GetElementHeight(element));

            double height = size.Height;
            double width = size.Width;

            // This assumes a FrameworkElement. Any other UIElement makes the cast null and throws.
            var childElement = element as FrameworkElement;
            childElement.Width = width;
            childElement.Height = height;

            using (TransactionContext tc = new TransactionContext(diagram.TransactionManager, "Size Element"))
            {
                if (tc.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
                {
                    tc.AddChangeRecord(
                        () => diagram.SetElementSize(element, oldSize),
                        () => diagram.SetElementSize(element, size));
                }

                if (tc.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
                {
                    diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
                }
            }
        }

        public static void RotateElement(Diagram diagram, UIElement element, double angle)
        {
            // A zero angle returns early so no empty undo step is created.
            if (angle == 0.0)
            {
                return;
            }

            // A clone is edited and then assigned, so the change takes effect as one new
            // RenderTransform.
            TransformGroup tempTransform = diagram.GetTransformGroup(element).Clone();
            RotateTransform rotateTransform = GetRotateTransform(tempTransform);

            // If we cannot get the angle we want, return.
            if (rotateTransform == null)
            {
                return;
            }

            double actionAngle = 0.0;
            FlipAxis flipAxis = diagram.GetElementFlipAxis(element);
            // A single-axis flip mirrors the element, so the rotation sign is inverted to keep the
            // visual direction. A flip on both axes is a 180° rotation and keeps the sign.
            if (flipAxis == FlipAxis.Horizontal || flipAxis == FlipAxis.Vertical)
            {
                actionAngle -= angle;
            }
            else
            {
                actionAngle += angle;
            }
            
            rotateTransform.Angle += actionAngle;

            element.RenderTransform = tempTransform;

            using (TransactionContext transactionGroup = new TransactionContext(diagram.TransactionManager, "Rotate Element"))
            {
                if (transactionGroup.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
                {
                    // Undo applies the negated requested angle, and the replay applies the flip
                    // correction again.
                    transactionGroup.AddChangeRecord(
                        () => diagram.RotateElement(element, -angle),
                        () => diagram.RotateElement(element, angle));
                }

                if (transactionGroup.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
                {
                    diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
                }
            }
        }

        public static void FlipElement(Diagram diagram, UIElement element, FlipAxis flipAxis)
        {
            // A (0, 0) origin would flip around the top-left corner and move the element. Centring
            // it makes the flip happen in place.
            if (element.RenderTransformOrigin.X == 0 && element.RenderTransformOrigin.Y == 0)
            {
                element.RenderTransformOrigin = new Point(0.5, 0.5);
            }

            TransformGroup tempTransform = diagram.GetTransformGroup(element).Clone();
            ScaleTransform scaleTransform = GetScaleTransform(tempTransform);
            // If the group has no scale transform the flip is silently skipped, because there is
            // nothing to negate.
            if (scaleTransform == null)
            {
                return;
            }

            switch (flipAxis)
            {
                case FlipAxis.Horizontal:
                    // Negating toggles, so flipping the same axis twice restores the original.
                    scaleTransform.ScaleX *= -1.0;
                    break;
                case FlipAxis.Vertical:
                    scaleTransform.ScaleY *= -1.0;
                    break;
                case FlipAxis.Both:
                    scaleTransform.ScaleX *= -1.0;
                    scaleTransform.ScaleY *= -1.0;
                    break;
            }

            element.RenderTransform = tempTransform;

            using (TransactionContext transactionGroup = new TransactionContext(diagram.TransactionManager, "Flip Element"))
            {
                if (transactionGroup.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
                {
                    transactionGroup.AddChangeRecord(
                        () => diagram.FlipElement(element, flipAxis),
                        () => diagram.FlipElement(element, flipAxis));
                }

                if (transactionGroup.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
                {
                    diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
                }
            }
        }

        internal static RotateTransform GetRotateTransform(TransformGroup transformGroup)
        {
            RotateTransform transform = null;

            // Only the first matching transform is returned, or null when there is none. Callers
            // check for null.
            foreach (Transform transform2 in transformGroup.Children)
            {
                transform = transform2 as RotateTransform;
                if (transform != null)
                {
                    break;
                }
            }
            return transform;
        }

        internal static ScaleTransform GetScaleTransform(TransformGroup transformGroup)
        {
            ScaleTransform transform = null;

            foreach (Transform transform2 in transformGroup.Children)
            {
                transform = transform2 as ScaleTransform;
                if (transform != null)
                {
                    break;
                }
            }
            return transform;
        }
    }
}
