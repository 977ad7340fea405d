/*
 * Anchors tied to a symbol, stored as an offset from the symbol's top-left plus its origin point
 * so that they move with the symbol. VerifyTransformation and VerifyDimension take an old and a
 * new transform or size and move the anchor by the same rotation and scaling about the symbol's
 * origin. VerifyTransformation also moves the projection point. SymbolAnchorCollection sets each
 * inserted or replaced anchor's Provider to the collection's owning symbol.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors
{
    public class SymbolAnchor : DiagramAnchor
    {
        /// <summary>
        /// Null means the point was never set: it reads as (0,0) but is not serialized.
        /// </summary>
        private Point? _relativeAnchorPoint = null;
        public Point RelativeAnchorPoint
        {
            get
            {
                return _relativeAnchorPoint.HasValue ? _relativeAnchorPoint.Value : new Point(0, 0);
            }
            set
            {
                bool needUpdate = true;

                // The first assignment always notifies. Later assignments notify only when the
                // point differs beyond GeometryHelper's tolerance, but the value is stored either
                // way.
                if (_relativeAnchorPoint.HasValue && GeometryHelper.AreRoughlyEqual(_relativeAnchorPoint.Value, value))
                {
                    needUpdate = false;
                }

                _relativeAnchorPoint = value;

                if(needUpdate)
                OnAbsoluteAnchorPointChanged();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Point AbsoluteAnchorPoint
        {
            get
            {
                // Provider must be non-null here. Example: top-left (10,20), origin (5,5) and
                // relative (3,-2) give (18,23). When the element is not a Symbol, the relative
                // point is returned as is.
                Symbol symbol = this.Provider.Element as Symbol;
                if (symbol != null)
                {
                    Point topLeft = TransformHelper.GetTopLeft(symbol);
                    Point originPoint = TransformHelper.GetOriginPoint(symbol);
                    return new Point(topLeft.X + originPoint.X + this.RelativeAnchorPoint.X,
                        topLeft.Y + originPoint.Y + this.RelativeAnchorPoint.Y);
                }
                else
                {
                    return this.RelativeAnchorPoint;
                }
            }
            set
            {
                // Subtracting top-left and origin reverses the getter's sum; when Provider is not
                // a Symbol, the assignment is dropped.
                Symbol symbol = this.Provider as Symbol;
                if (symbol == null)
                {
                    return;
                }

                Point topLeft = TransformHelper.GetTopLeft(symbol);
                Point originPoint = TransformHelper.GetOriginPoint(symbol);

                value.X = value.X - topLeft.X - originPoint.X;
                value.Y = value.Y - topLeft.Y - originPoint.Y;

                this.RelativeAnchorPoint = value;
            }
        }

        public SymbolAnchor()
        {

        }

        public bool ShouldSerializeRelativeAnchorPoint()
        {
            return this._relativeAnchorPoint.HasValue;
        }

        public void VerifyTransformation(TransformGroup oldTransform, TransformGroup newTransform)
        {
            this.UpdatePointsFromTransform(oldTransform, newTransform);
        }

        /// <summary>
        /// A missing scale or rotate transform counts as identity. Scale changes by the ratio
        /// new/old and rotation by the angle difference modulo 360, both about the symbol's
        /// absolute origin. Example: scale 1 to 2 and angle 30 to 120 give a 2x scale and a
        /// 90-degree turn.
        /// </summary>
        private void UpdatePointsFromTransform(TransformGroup oldTransform, TransformGroup newTransform)
        {
            bool needUpdate = false;
            Point originPoint = TransformHelper.GetAbsoluteOriginPoint(this.Provider as FrameworkElement);

            ScaleTransform deltaScaleTransform = new ScaleTransform(1.0, 1.0, originPoint.X, originPoint.Y);
            ScaleTransform oldScaleTransform = TransformHelper.GetTransform(oldTransform, typeof(ScaleTransform)) as ScaleTransform;
            ScaleTransform newScaleTransform = TransformHelper.GetTransform(newTransform, typeof(ScaleTransform)) as ScaleTransform;

            oldScaleTransform = oldScaleTransform == null ? new ScaleTransform() : oldScaleTransform;
            newScaleTransform = newScaleTransform == null ? new ScaleTransform() : newScaleTransform;

            double deltaScaleX = newScaleTransform.ScaleX / oldScaleTransform.ScaleX;
            double deltaScaleY = newScaleTransform.ScaleY / oldScaleTransform.ScaleY;
            if (deltaScaleX != 1.0 || deltaScaleY != 1.0)
            {
                deltaScaleTransform.ScaleX = deltaScaleX;
                deltaScaleTransform.ScaleY = deltaScaleY;
                needUpdate = true;
            }

            RotateTransform deltaRotateTransform = new RotateTransform(0.0, originPoint.X, originPoint.Y);
            RotateTransform oldRotateTransform = TransformHelper.GetTransform(oldTransform, typeof(RotateTransform)) as RotateTransform;
            RotateTransform newRotateTransform = TransformHelper.GetTransform(newTransform, typeof(RotateTransform)) as RotateTransform;

            oldRotateTransform = oldRotateTransform == null ? new RotateTransform() : oldRotateTransform;
            newRotateTransform = newRotateTransform == null ? new RotateTransform() : newRotateTransform;

            double deltaRotation = newRotateTransform.Angle - oldRotateTransform.Angle;
            deltaRotation %= 360;

            // When exactly one scale axis is negative, the shape is mirrored, so the on-screen
            // turn runs the other way and the delta is negated.
            if (newScaleTransform.ScaleX < 0 ^ newScaleTransform.ScaleY < 0)
            {
                deltaRotation *= -1;
            }

            if (deltaRotation != 0.0)
            {
                deltaRotateTransform.Angle = deltaRotation;
                needUpdate = true;
            }

            // The rotation child comes before the scale child, so a point is rotated first and
            // then scaled.
            TransformGroup deltaTransform = new TransformGroup();
            deltaTransform.Children.Add(deltaRotateTransform);
            deltaTransform.Children.Add(deltaScaleTransform);

            if (needUpdate)
            {
                // The projection point is read before the anchor moves, because it is stored
                // relative to the anchor and reading it afterwards would give a point merely
                // shifted with the anchor. Assigning it back recomputes the distance and angle
                // from the new anchor.
                Point oldProjectionPoint = this.AbsoluteProjectionPoint;
                this.AbsoluteAnchorPoint = deltaTransform.Transform(this.AbsoluteAnchorPoint);
                this.AbsoluteProjectionPoint = deltaTransform.Transform(oldProjectionPoint);
            }
        }

        public void VerifyDimension(double oldWidth, double newWidth, double oldHeight, double newHeight)
        {
            Point oldAbsoluteAnchorPoint = this.AbsoluteAnchorPoint;
            Point oldAbsoluteProjectionPoint = this.AbsoluteProjectionPoint;
            FrameworkElement symbol = this.Provider as FrameworkElement;

            // A 0/0 ratio is NaN and is treated as 1, and unchanged sizes give the identity
            // transform and return early. Example: width 40 to 60 with the height unchanged gives
            // scale (1.5, 1).
            double deltaWidthValue = newWidth / oldWidth;
            double deltaHeightValue = newHeight / oldHeight;

            deltaWidthValue = double.IsNaN(deltaWidthValue) ? 1.0 : deltaWidthValue;
            deltaHeightValue = double.IsNaN(deltaHeightValue) ? 1.0 : deltaHeightValue;

            ScaleTransform deltaDimensionTransform = new ScaleTransform(deltaWidthValue, deltaHeightValue);

            if (deltaDimensionTransform.Value.IsIdentity)
            {
                return;
            }

            Point originPoint = TransformHelper.GetAbsoluteOriginPoint(symbol);
            TransformGroup symbolAbsoluteRenderTransformGroup = TransformHelper.GetAbsoluteRenderTransform(symbol);

            // The scaling sits between the inverse and forward render transforms, so it acts in
            // the symbol's untransformed coordinates rather than on screen.
            Point localAnchor = symbolAbsoluteRenderTransformGroup.Inverse.Transform(oldAbsoluteAnchorPoint);
            deltaDimensionTransform.CenterX = originPoint.X;
            deltaDimensionTransform.CenterY = originPoint.Y;

            localAnchor = deltaDimensionTransform.Transform(localAnchor);
            localAnchor = symbolAbsoluteRenderTransformGroup.Transform(localAnchor);

            // Only the anchor is reassigned; the projection keeps its stored distance and angle,
            // so it moves along with the anchor.
            this.AbsoluteAnchorPoint = localAnchor;
        }

        /// <summary>
        /// This method is for symbols when design symbol graph the recipe point position was fixed mistakenly
        /// but never allowed to change, to remediate the mistake you would call this method after the overwriting
        /// of the AbsoluteAnchorPoint, that would allow you to fix the problem and intercept the change of anchor point,
        /// force the anchor point to follow the symbol change
        /// </summary>
        internal void SymbolPositionChanged()
        {
            // Raises both notifications without touching the stored offset, so consumers read the
            // absolute point again.
            this.OnAbsoluteAnchorPointChanged();
        }
    }

    public class SymbolAnchorCollection : ObservableCollection<SymbolAnchor>
    {
        public Symbol Owner { get; private set; }

        public SymbolAnchorCollection(Symbol owner)
        {
            this.Owner = owner;
        }

        /// <summary>
        /// Provider is set before the base insert, so the anchor can already resolve its absolute
        /// point when CollectionChanged is raised. With no owner, the existing Provider is kept.
        /// </summary>
        protected override void InsertItem(int index, SymbolAnchor item)
        {
            if (this.Owner != null)
            {
                item.Provider = this.Owner;
            }

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Replacing an item by index comes through here, and the replacement gets the same owner
        /// assignment.
        /// </summary>
        protected override void SetItem(int index, SymbolAnchor item)
        {
            if (this.Owner != null)
            {
                item.Provider = this.Owner;
            }

            base.SetItem(index, item);
        }
    }
}
