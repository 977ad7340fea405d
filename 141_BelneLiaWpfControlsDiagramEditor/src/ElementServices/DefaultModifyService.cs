using System.Windows;
using System.Windows.Media;
using BelneLia.WpfControls.DiagramEditor.Helpers;

namespace BelneLia.WpfControls.DiagramEditor.ElementServices
{
	/// <summary>
	/// The default modification service for all elements in a diagram. Designer can overrides
	/// this service on any element by attaching their own service via the provider extensions.
	/// </summary>
	public class DefaultModifyService : IModifyService
	{
		#region Member Variables

		/// <summary>
		/// The owner element
		/// </summary>
		private readonly UIElement _element;

		#endregion // Member Variables

		#region Constructors and Destructor

		/// <summary>
		/// Creates a default modify service for an element.
		/// </summary>
		/// <param name="e">The element</param>
		public DefaultModifyService(UIElement e)
		{
			// All operations on the interface act on this element. The diagram passed to each call
			// supplies the layers and the transaction manager.
			_element = e;
		}

		#endregion // Constructors and Destructor

		#region Implementation of IModifyService

		/// <summary>
		/// Determines whether the element can move.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <returns>true if the element can move; otherwise, false.</returns>
		bool IModifyService.CanMove(Diagram diagram)
		{
			// These checks read attached properties on the element alone, so the diagram argument
			// does not affect the answer.
			return Diagram.GetCanMove(_element);
		}

		/// <summary>
		/// Determines whether the element can be resized.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <returns>true if the element can be resized; otherwise, false.</returns>
		bool IModifyService.CanResize(Diagram diagram)
		{
			return Diagram.GetCanResize(_element);
		}

		/// <summary>
		/// Determines whether the element can be rotated.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <returns>true if the element can be rotated; otherwise, false.</returns>
		bool IModifyService.CanRotate(Diagram diagram)
		{
			return Diagram.GetCanRotate(_element);
		}

		/// <summary>
 		/// Determines whether the element can be flipped.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <returns>true if the element can be flipped; otherwise, false.</returns>
		bool IModifyService.CanFlip(Diagram diagram)
		{
			return Diagram.GetCanFlip(_element);
		}

        /// <summary>
        /// Determines whether the quick tool should be shown.
        /// Required by the <see cref="IModifyService" /> interface.
        /// </summary>
        /// <param name="diagram">The owning diagram</param>
        /// <returns>true if the quick tool should be shown; otherwise, false.</returns>
        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            return Diagram.GetShouldShowQuickTool(_element);
        }

        /// <summary>
        /// Removes the element from the Diagram.
        /// Required by the <see cref="IModifyService" /> interface.
        /// </summary>
        /// <param name="diagram">The owning diagram</param>
        void IModifyService.RemoveElement(Diagram diagram)
		{
            RemoveElement(diagram, _element);
		}

		/// <summary>
		/// Positions the element.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <param name="newPosition">The new position</param>
		void IModifyService.PositionElement(Diagram diagram, Point newPosition)
		{
			PositionElement(diagram, _element, newPosition);
		}

		/// <summary>
		/// Rotates the element.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <param name="angle">The angle</param>
		void IModifyService.RotateElement(Diagram diagram, double angle)
		{
			RotateElement(diagram, _element, angle);
		}

		/// <summary>
		/// Flips the element.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <param name="flipAxis">The axis</param>
		void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
		{
			FlipElement(diagram, _element, flipAxis);
		}

		/// <summary>
		/// Sizes the element.
		/// Required by the <see cref="IModifyService" /> interface.
		/// </summary>
		/// <param name="diagram">The owning diagram</param>
		/// <param name="size">The new size</param>
		void IModifyService.SizeElement(Diagram diagram, Size size)
		{
			SizeElement(diagram, _element, size);
		}

		#endregion // Implementation of IModifyService

		#region Implementation of the default transaction-based operations

		/// <summary>
        /// Positions the element to the specified location.
		/// </summary>
        /// <param name="diagram">The owning diagram.</param>
		/// <param name="element">The <see cref="UIElement" />.</param>
		/// <param name="newPosition">The new position.</param>
        public static void PositionElement(Diagram diagram, UIElement element, Point newPosition)
        {
            // Early return to prevent pushing empty transactions onto the stack.
            var oldPosition = Diagram.GetElementPosition(element);
            // Moves within the rounding tolerance are treated as no move. Skipping them keeps
            // empty "Position Element" records off the undo stack.
            if (oldPosition.AreRoughlyEqual(newPosition))
            {
                return;
            }

            // Ensure the position is updated on its parent.
            if ((LogicalTreeHelper.GetParent(element) is DiagramLayer owningLayer))
            {
	            // The layer's position is updated even when the element is outside the primary
	            // layer. Only the undo record and the event below depend on the primary layer.
	            owningLayer.PositionElement(element, newPosition);
            }

            // Track redos and events.
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Position Element");
            // The undo record and the change event are both limited to elements in the primary
            // layer. Elements in other layers can move without any undo history.
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
	            // The old and new points are captured at this moment, so replay restores these
	            // absolute positions and not a relative offset.
	            transaction.AddChangeRecord(() => diagram.PositionElement(element, oldPosition), () => diagram.PositionElement(element, newPosition));
            }

            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }

		/// <summary>
		/// Removes the element from the primary layer.
		/// </summary>
		/// <param name="diagram">The owning diagram.</param>
		/// <param name="element">The element.</param>
		public static void RemoveElement(Diagram diagram, UIElement element)
		{
			// Remove the element from the primary layer.
			diagram.PrimaryLayer.RemoveElement(element);

			// Track redos and events.
			using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Remove Element");
			if (transaction.ShouldCreateChangeRecord)
			{
				// Undo adds the element back and redo removes it again, through the no-preview
				// paths. This record needs no primary-layer check, because the removal always
				// targets the primary layer.
				transaction.AddChangeRecord(()=>diagram.AddElementNoPreview(element), ()=>diagram.RemoveElementNoPreview(element));
			}

			if (transaction.ShouldRaiseEvents)
			{
				// The removal event is raised after the element has already left the primary
				// layer.
				diagram.RaiseElementRemoved(new ElementRemovedEventArgs(element));
			}
		}

		/// <summary>
		/// Sizes the specified element.
		/// </summary>
		/// <param name="diagram">The owning diagram.</param>
		/// <param name="element">The element.</param>
		/// <param name="size">The size.</param>
        public static void SizeElement(Diagram diagram, UIElement element, Size size)
        {
            // Record the redo step.
            var oldSize = new Size(diagram.GetElementWidth(element), diagram.GetElementHeight(element));
			// The old size is captured before the element changes. Undo therefore restores the
			// measured size of the element, not the size that was requested for it.
			void UndoAction()
			{
				diagram.SetElementSize(element, oldSize);
			}

			void RedoAction()
			{
				diagram.SetElementSize(element, size);
			}

			// Assume some reasonable defaults.
			var height = size.Height;
            var width = size.Width;

            // Update and demarshall the values.
            var frameworkElement = element as FrameworkElement;
            frameworkElement.Width = width;
            frameworkElement.Height = height;

            // Track redos and events.
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Size Element");
            // Elements outside the primary layer are still resized but are not recorded or
            // announced, the same rule as the other operations.
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
				transaction.AddChangeRecord(UndoAction, RedoAction);
            }

            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }

		/// <summary>
		/// Rotates the specified element.
		/// </summary>
		/// <param name="diagram">The owning diagram.</param>
		/// <param name="element">The element.</param>
		/// <param name="angle">The angle.</param>
        public static void RotateElement(Diagram diagram, UIElement element, double angle)
        {
            // Early return, invalid adjustment.
            if (angle == 0.0)
            {
                return;
            }

            // The transform is edited on a copy and then reassigned, so the group the diagram
            // returned is not changed in place. This also works when that group is frozen or
            // shared.
            var transformGroup = diagram.GetTransformGroup(element).Clone();

            // Get the transform.
            var rotateTransform = GetRotateTransform(transformGroup);
            // An element whose group has no RotateTransform is left unchanged, and no transaction
            // or event is produced for it.
            if (rotateTransform == null)
            {
                return;
            }

            double actionAngle = 0;
            var flipAxis = diagram.GetElementFlipAxis(element);
            if (flipAxis == FlipAxis.Horizontal || flipAxis == FlipAxis.Vertical)
            {
                // A single-axis flip mirrors the element, so a positive angle would turn it the
                // opposite way on screen; negating keeps the visible direction consistent. A flip
                // on both axes equals a half-turn and does not mirror, so it keeps the angle's
                // sign. For example, a 15 degree request on a horizontally flipped element adds
                // -15 to the existing angle.
                actionAngle -= angle;
            }
            else
            {
                actionAngle += angle;
            }

            // Apply the transform (add in case this element already had one).
            rotateTransform.Angle += actionAngle;
            element.RenderTransform = transformGroup;

            // Track redos and events.
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Rotate Element");
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
				// Undo applies the negated delta rather than restoring an absolute angle, so it
				// relies on redo and undo running in matched pairs. Both lambdas use the requested
				// angle, because the replay applies the flip correction again.
				transaction.AddChangeRecord(() => diagram.RotateElement(element, -angle), () => diagram.RotateElement(element, angle));
            }

            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }

		/// <summary>
		/// Flips the specified element.
		/// </summary>
		/// <param name="diagram">The owning diagram.</param>
		/// <param name="element">The element.</param>
		/// <param name="flipAxis">The axis.</param>
		public static void FlipElement(Diagram diagram, UIElement element, FlipAxis flipAxis)
		{
			// Presently, this method does not re-center the element in the diagram
			// when flipped; an element without a render origin is flipped about its center.
			if (element.RenderTransformOrigin.X == 0.0 && element.RenderTransformOrigin.Y == 0.0)
			{
				// A zero origin is treated as unset. Moving it to the centre (0.5, 0.5) makes the
				// negative scale mirror the element in place rather than about its top-left
				// corner.
				element.RenderTransformOrigin = new Point(0.5, 0.5);
			}

			// The element is changed through a copy of its transform group, as in RotateElement,
			// and the copy is then assigned back.
			var transformGroup = diagram.GetTransformGroup(element).Clone();

			// Get the transform, early return otherwise.
			var scaleTransform = GetScaleTransform(transformGroup);
            // With no ScaleTransform there is nothing to flip, so the method returns without a
            // transaction. The origin set above has already been applied by then.
            if (scaleTransform == null)
            {
                return;
            }

            // Apply the transform (multiply in case this element already had one).
            switch (flipAxis)
            {
                case FlipAxis.Horizontal:
                    // Multiplying rather than setting -1 toggles the flip, so flipping the same
                    // axis twice returns ScaleX to its first value. For example, 1 becomes -1 and
                    // then 1 again.
                    scaleTransform.ScaleX *= -1;
                    break;

                case FlipAxis.Vertical:
                    scaleTransform.ScaleY *= -1;
                    break;

                case FlipAxis.Both:
                    // Both axes are toggled together, which looks the same as a half-turn of the
                    // element.
                    scaleTransform.ScaleX *= -1;
                    scaleTransform.ScaleY *= -1;
                    break;
            }

            // Update the element.
            element.RenderTransform = transformGroup;

            // Track redos and events.
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Flip Element");
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
	            transaction.AddChangeRecord(() => diagram.FlipElement(element, flipAxis), () => diagram.FlipElement(element, flipAxis));
            }

            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }

		#endregion // Implementation of the default transaction-based operations

		#region Implementation Helper Methods

		/// <summary>
		/// Gets the RotateTransform from a TransformGroup
		/// </summary>
		/// <param name="transformGroup">Transform Group to search</param>
		/// <returns>The rotation or null if not found.</returns>
        internal static RotateTransform GetRotateTransform(TransformGroup transformGroup)
        {
            RotateTransform rotateTransform = null;
            // Only the first RotateTransform in the group is returned. Any later ones are never
            // adjusted by RotateElement.
            foreach (var transform in transformGroup.Children)
            {
                rotateTransform = transform as RotateTransform;
                if (rotateTransform != null)
                {
                    break;
                }
            }

            return rotateTransform;
        }

		/// <summary>
		/// Gets the ScaleTransform from a TransformGroup
		/// </summary>
		/// <param name="transformGroup">Transform Group to search</param>
		/// <returns>The scale or null if not found.</returns>
        internal static ScaleTransform GetScaleTransform(TransformGroup transformGroup)
        {
            ScaleTransform scaleTransform = null;
            // Only the first ScaleTransform in the group is returned, so a flip always acts on
            // that one child.
            foreach (var transform in transformGroup.Children)
            {
                scaleTransform = transform as ScaleTransform;
                if (scaleTransform != null)
                {
                    break;
                }
            }

            return scaleTransform;
        }

		#endregion // Implementation Helper Methods
	}
}
