/*
 * Holds an anchor's absolute point and a projection point stored as a distance and an angle in
 * degrees from it, and tells the attached consumer when either of them moves. Subclasses supply
 * AbsoluteAnchorPoint and call OnAbsoluteAnchorPointChanged when it changes. That method reports
 * the anchor change and then a projection change, because the projection point is computed from
 * the anchor. Assigning the projection point directly converts it back into a distance and an
 * angle.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors
{
    public abstract class DiagramAnchor
    {

        #region Anchor & Projection Points
        /// <summary>
        /// Absolute anchor point of current anchor reference 
        /// </summary>
        public abstract Point AbsoluteAnchorPoint { get; set; }

        /// <summary>
        /// Id is created lazily on first read and can be set only while it is still empty. Once the
        /// Id has been read or assigned, any further set throws, so a stored Id must be assigned
        /// before anything reads it.
        /// </summary>
        private Guid _id;
        /// <summary>
        /// Unique Id of current anchor reference, unless you explicitly want to change the 
        /// behavior of diagram layout engine, you should not change this unique Id.
        /// </summary>
        public Guid Id
        {
            get
            {
                if (_id == Guid.Empty)
                {
                    _id = Guid.NewGuid();
                }

                return _id;
            }
            set
            {
                if (_id == Guid.Empty)
                {
                    _id = value;
                }
                else
                {
                    throw new ArgumentException("Property Id is not allowed to change.");
                }
            }
        }

        /// <summary>
        /// Provider of current anchor which offers continious network of anchors 
        /// to consumer of the anchor instance
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAnchorProvider Provider { get; set; }

        /// <summary>
        /// Each non-null assignment calls ReconnectToAnchor, even when the same consumer is
        /// assigned again. Assigning null detaches the consumer without any callback.
        /// </summary>
        private IAnchorConsumer _consumer;
        /// <summary>
        /// consumer of provided anchor points from provider
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAnchorConsumer Consumer
        {
            get
            {
                return _consumer;
            }
            set
            {
                _consumer = value;

                if (value != null)
                {
                    value.ReconnectToAnchor(this);
                }
            }
        }

        /// <summary>
        /// Angle 0 points along +X and positive angles turn toward +Y. A distance that is roughly
        /// zero returns the anchor point itself. Example: anchor (10,10), distance 5 and angle 90
        /// give (10,15).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point AbsoluteProjectionPoint
        {
            get
            {
                double angle = ProjectionAngle;
                double distance = ProjectionDistance;
                Point result = AbsoluteAnchorPoint;

                if (!GeometryHelper.IsRoughlyZero(distance))
                {
                    result.X += distance * Math.Cos(angle * Math.PI / 180);
                    result.Y += distance * Math.Sin(angle * Math.PI / 180);
                }

                return result;
            }
            set
            {
                // The setter writes the backing fields directly, so it raises one projection
                // notification, and it does so even when the point is unchanged.
                Point anchorPoint = AbsoluteAnchorPoint;
                Point projectionPoint = value;

                double dx = projectionPoint.X - anchorPoint.X;
                double dy = projectionPoint.Y - anchorPoint.Y;
                _projectionDistance = Math.Sqrt(dx * dx + dy * dy);

                // The coincident-point and on-axis cases are handled before the Atan branch so
                // that dy/dx is never divided by zero.
                if (dx == 0.0 && dy == 0.0)
                {
                    _projectionAngle = 0.0;
                }
                else if (dx == 0.0)
                {
                    if (dy > 0.0)
                    {
                        _projectionAngle = 90.0;
                    }
                    else
                    {
                        _projectionAngle = 270.0;
                    }
                }
                else if (dy == 0.0)
                {
                    if (dx > 0.0)
                    {
                        _projectionAngle = 0.0;
                    }
                    else
                    {
                        _projectionAngle = 180.0;
                    }
                }
                else
                {
                    // Atan only covers -90 to 90 degrees, so offsets to the left of the anchor add
                    // 180, and results run from -90 up to 270. Example: offset (-1,-1) gives
                    // atan(1) = 45, plus 180 = 225, and cos and sin of 225 times √2 restore
                    // (-1,-1).
                    if (dx > 0.0)
                    {
                        _projectionAngle = Math.Atan(dy / dx) * 180 / Math.PI;
                    }
                    else
                    {
                        _projectionAngle = 180 + Math.Atan(dy / dx) * 180 / Math.PI;
                    }
                }

                OnAbsoluteProjectionPointChanged();
            }
        }

        private double _projectionDistance = 0.0;
        public double ProjectionDistance
        {
            get
            {
                return _projectionDistance;
            }
            set
            {
                // Equal values are ignored, so a notification is raised only when the distance or
                // angle actually changes.
                if (_projectionDistance != value)
                {
                    _projectionDistance = value;
                    OnAbsoluteProjectionPointChanged();
                }
            }
        }

        private double _projectionAngle = 0.0;
        public double ProjectionAngle
        {
            get
            {
                return _projectionAngle;
            }
            set
            {
                if (_projectionAngle != value)
                {
                    _projectionAngle = value;
                    OnAbsoluteProjectionPointChanged();
                }
            }
        }
        #endregion

        protected DiagramAnchor()
        {
        }


        /// <summary>
        /// These follow the ShouldSerialize naming convention that component-model serializers use,
        /// so a distance or angle near zero is left out and falls back to the 0.0 default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeProjectionDistance()
        {
            return !GeometryHelper.AreRoughlyEqual(ProjectionDistance, 0.0);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeProjectionAngle()
        {
            return !GeometryHelper.AreRoughlyEqual(ProjectionAngle, 0.0);
        }

        /// <summary>
        /// The consumer receives AnchorPointChanged and then AnchorProjectionPointChanged, because
        /// moving the anchor also moves the projection point derived from it.
        /// </summary>
        protected virtual void OnAbsoluteAnchorPointChanged()
        {
            if (this.Consumer != null)
            {
                this.Consumer.AnchorPointChanged(this);
            }

            OnAbsoluteProjectionPointChanged();
        }

        protected virtual void OnAbsoluteProjectionPointChanged()
        {
            if (this.Consumer != null)
            {
                this.Consumer.AnchorProjectionPointChanged(this);
            }
        }


    }
}
