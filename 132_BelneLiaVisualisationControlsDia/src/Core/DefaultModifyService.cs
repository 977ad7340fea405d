// The default move, size, rotate, flip and remove of diagram elements (ported from the editor of part 141).
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
namespace BelneLia.Visualisation.Controls.DiagramEditor.ElementServices
{
	public class DefaultModifyService : IModifyService
	{
		private readonly UIElement _element;
		public DefaultModifyService(UIElement e)
		{
			_element = e;
		}
		bool IModifyService.CanMove(Diagram diagram)
		{
			return Diagram.GetCanMove(_element);
		}
		bool IModifyService.CanResize(Diagram diagram)
		{
			return Diagram.GetCanResize(_element);
		}
		bool IModifyService.CanRotate(Diagram diagram)
		{
			return Diagram.GetCanRotate(_element);
		}
		bool IModifyService.CanFlip(Diagram diagram)
		{
			return Diagram.GetCanFlip(_element);
		}
        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            return Diagram.GetShouldShowQuickTool(_element);
        }
        void IModifyService.RemoveElement(Diagram diagram)
		{
            RemoveElement(diagram, _element);
		}
		void IModifyService.PositionElement(Diagram diagram, Point newPosition)
		{
			PositionElement(diagram, _element, newPosition);
		}
		void IModifyService.RotateElement(Diagram diagram, double angle)
		{
			RotateElement(diagram, _element, angle);
		}
		void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
		{
			FlipElement(diagram, _element, flipAxis);
		}
		void IModifyService.SizeElement(Diagram diagram, Size size)
		{
			SizeElement(diagram, _element, size);
		}
        public static void PositionElement(Diagram diagram, UIElement element, Point newPosition)
        {
            var oldPosition = Diagram.GetElementPosition(element);
            if (oldPosition.AreRoughlyEqual(newPosition))
            {
                return;
            }
            if ((LogicalTreeHelper.GetParent(element) is DiagramLayer owningLayer))
            {
	            owningLayer.PositionElement(element, newPosition);
            }
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Position Element");
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
	            transaction.AddChangeRecord(() => diagram.PositionElement(element, oldPosition), () => diagram.PositionElement(element, newPosition));
            }
            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }
		public static void RemoveElement(Diagram diagram, UIElement element)
		{
			diagram.PrimaryLayer.RemoveElement(element);
			using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Remove Element");
			if (transaction.ShouldCreateChangeRecord)
			{
				transaction.AddChangeRecord(()=>diagram.AddElementNoPreview(element), ()=>diagram.RemoveElementNoPreview(element));
			}
			if (transaction.ShouldRaiseEvents)
			{
				diagram.RaiseElementRemoved(new ElementRemovedEventArgs(element));
			}
		}
        public static void SizeElement(Diagram diagram, UIElement element, Size size)
        {
            var oldSize = new Size(diagram.GetElementWidth(element), diagram.GetElementHeight(element));
			void UndoAction()
			{
				diagram.SetElementSize(element, oldSize);
			}
			void RedoAction()
			{
				diagram.SetElementSize(element, size);
			}
			var height = size.Height;
            var width = size.Width;
            var frameworkElement = element as FrameworkElement;
            frameworkElement.Width = width;
            frameworkElement.Height = height;
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Size Element");
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
				transaction.AddChangeRecord(UndoAction, RedoAction);
            }
            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }
        public static void RotateElement(Diagram diagram, UIElement element, double angle)
        {
            if (angle == 0.0)
            {
                return;
            }
            var transformGroup = diagram.GetTransformGroup(element).Clone();
            var rotateTransform = GetRotateTransform(transformGroup);
            if (rotateTransform == null)
            {
                return;
            }
            double actionAngle = 0;
            var flipAxis = diagram.GetElementFlipAxis(element);
            if (flipAxis == FlipAxis.Horizontal || flipAxis == FlipAxis.Vertical)
            {
                actionAngle -= angle;
            }
            else
            {
                actionAngle += angle;
            }
            rotateTransform.Angle += actionAngle;
            element.RenderTransform = transformGroup;
            using var transaction = new Transaction.TransactionContext(diagram.TransactionManager, "Rotate Element");
            if (transaction.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(element))
            {
				transaction.AddChangeRecord(() => diagram.RotateElement(element, -angle), () => diagram.RotateElement(element, angle));
            }
            if (transaction.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(element))
            {
	            diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }
		public static void FlipElement(Diagram diagram, UIElement element, FlipAxis flipAxis)
		{
			if (element.RenderTransformOrigin.X == 0.0 && element.RenderTransformOrigin.Y == 0.0)
			{
				element.RenderTransformOrigin = new Point(0.5, 0.5);
			}
			var transformGroup = diagram.GetTransformGroup(element).Clone();
			var scaleTransform = GetScaleTransform(transformGroup);
            if (scaleTransform == null)
            {
                return;
            }
            switch (flipAxis)
            {
                case FlipAxis.Horizontal:
                    scaleTransform.ScaleX *= -1;
                    break;
                case FlipAxis.Vertical:
                    scaleTransform.ScaleY *= -1;
                    break;
                case FlipAxis.Both:
                    scaleTransform.ScaleX *= -1;
                    scaleTransform.ScaleY *= -1;
                    break;
            }
            element.RenderTransform = transformGroup;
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
        internal static RotateTransform GetRotateTransform(TransformGroup transformGroup)
        {
            RotateTransform rotateTransform = null;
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
        internal static ScaleTransform GetScaleTransform(TransformGroup transformGroup)
        {
            ScaleTransform scaleTransform = null;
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
	}
}
