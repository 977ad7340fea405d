namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using ElementServices;
    using Anchors;
    using Overlays;
    using Transaction;

    /// <summary>
    /// Represents group of diagram elements.
    /// </summary>
    public class DiagramGroup : Shape, IServiceProvider, IModifyService, ISelectionOverlayService
    {
        /// <summary>
        /// The group draws only this rectangle, and UpdateGroupRectangleInternal resizes it to
        /// cover the members.
        /// </summary>
        RectangleGeometry _rectangleGeometry = new RectangleGeometry();

        /// <summary>
        /// Initializes a new instance of <see cref="DiagramGroup"/> class.
        /// </summary>
        public DiagramGroup()
            : base()
        {
        }

        /// <summary>
        /// Gets a value that represents the <see cref="Geometry"/> of a <see cref="DiagramGroup"/> object.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get { return _rectangleGeometry; }
        }

        #region IServiceProvider Members

        /// <summary>
        /// Gets an object implementing the specified service interface.
        /// </summary>
        /// <param name="serviceType">An object that specifies the type of service object to get.</param>
        /// <returns>
        /// A service object of type <paramref name="serviceType"/>.
        /// -or-
        /// null if there is no service object of type <paramref name="serviceType"/>.
        /// </returns>
        public object GetService(Type serviceType)
        {
            object retVal = null;

            // Only the modify and selection-overlay services are provided, both by the group
            // itself; any other type yields null.
            if (serviceType == typeof(IModifyService))
            {
                retVal = this;
            }
            else if (serviceType == typeof(ISelectionOverlayService))
            {
                retVal = this;
            }

            return retVal;
        }

        #endregion
            
        #region IModifyService Members

        /// <summary>
        /// Determines whether the element can move.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>
        /// <b>true</b> if the element can move; otherwise, <b>false</b>.
        /// </returns>
        public bool CanMove(Diagram diagram)
        {
            return true;
        }

        /// <summary>
        /// Determines whether the element can rotate.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>
        /// <b>true</b> if the element can rotate; otherwise, <b>false</b>.
        /// </returns>
        public bool CanRotate(Diagram diagram)
        {
            return true;
        }

        /// <summary>
        /// Determines whether the element can be resized.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>
        /// <b>true</b> if the element can be resized; otherwise, <b>false</b>.
        /// </returns>
        public bool CanResize(Diagram diagram)
        {
            return true;
        }


        /// <summary>
        /// Determines whether the element can be flipped.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>
        /// <b>true</b> if the element can be flipped; otherwise, <b>false</b>.
        /// </returns>
        public bool CanFlip(Diagram diagram)
        {
            return true;
        }

        /// <summary>
        /// Determines whether the rotate quick overlay should appear on the element.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>
        /// <b>true</b> if the rotate quick overlay should appear; otherwise, <b>false</b>.
        /// </returns>
        public bool ShouldShowQuickTool(Diagram diagram)
        {
            // The group never shows the quick rotate overlay, even though it can rotate.
            return false;
        }

        /// <summary>
        /// Positions the element.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="newPosition">The new position.</param>
        public void PositionElement(Diagram diagram, Point newPosition)
        {
            // The shift is computed once from the group's own position and applied to every
            // member.
            Point currentPosition = Diagram.GetElementPosition(this);
            Vector offset = newPosition - currentPosition;

            foreach (UIElement memberElement in diagram.GroupMembers(this))
            {
                bool connectedToGroup = false;

                // Members anchored to another element inside this same group are skipped, because
                // they are expected to follow the element they are attached to. Moving them as
                // well would shift them twice.
                IAnchorConsumer anchorService = Diagram.GetElementService(memberElement, typeof(IAnchorConsumer)) as IAnchorConsumer;

                if (null != anchorService)
                {
                    foreach (DiagramAnchor currentAnchor in anchorService.CurrentAnchors)
                    {
                        // One anchor inside the group is enough to skip the whole member.
                        if (diagram.IsMemberOfGroup(currentAnchor.Provider.Element, this))
                        {
                            connectedToGroup = true;
                            break;
                        }
                    }
                }

                if (!connectedToGroup)
                {
                    Point elementPosition = Diagram.GetElementPosition(memberElement);
                    diagram.PositionElement(memberElement, elementPosition + offset);
                }
            }
        }

        /// <summary>
        /// Rotates the element.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="angle">The angle.</param>
        public void RotateElement(Diagram diagram, double angle)
        {
            Point groupElementPosition = Diagram.GetElementPosition(this);

            // Members turn about the group centre, which is the top-left position plus half the
            // width and height. For example, position (10,20) with size 100x50 gives a centre of
            // (60,45).
            Vector halfGroupElementSize = new Vector(diagram.GetElementWidth(this) / 2, diagram.GetElementHeight(this) / 2);
            Point groupCenterPosition = groupElementPosition + halfGroupElementSize;

            foreach (UIElement memberElement in diagram.GroupMembers(this))
            {
                diagram.RotateElement(memberElement, angle, groupCenterPosition);
            }

            // A clone is edited and then assigned, so the transform currently in use is not
            // changed in place.
            TransformGroup newTransformGroup = diagram.GetTransformGroup(this).Clone();
            RotateTransform rotateTransform = DefaultModifyService.GetRotateTransform(newTransformGroup);
            if (rotateTransform == null)
            {
                // With no rotate transform in the group, members have already turned, but the
                // group's own angle and bounds are left as they were.
                return;
            }

            double currentAngle = 0;
            FlipAxis flip = diagram.GetElementFlipAxis(this);
            // When the group is flipped on one axis, its visual rotation runs the other way, so
            // the angle is subtracted instead of added.
            if (flip == FlipAxis.Horizontal|| flip == FlipAxis.Vertical)
            {
                currentAngle -= angle;
            }
            else
            {
                currentAngle += angle;
            }
            rotateTransform.Angle += currentAngle;
            RenderTransform = newTransformGroup;

            // The bounds are recomputed from the rotated members' transformed rectangles.
            UpdateGroupRectangleInternal(diagram, diagram.GroupMembers(this));
        }

        /// <summary>
        /// Flips the element.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="flipAxis">The flip.</param>
        public void FlipElement(Diagram diagram, FlipAxis flipAxis)
        {
            // Members are not flipped here. Only the bounds are refreshed from their current
            // rectangles.
            UpdateGroupRectangleInternal(diagram, diagram.GroupMembers(this));
        }

        /// <summary>
        /// Sets the size of the element.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="size">The size.</param>
        public void SizeElement(Diagram diagram, Size size)
        {
            Size oldSize = diagram.GetElementSize(this);
            Point elementLocation = Diagram.GetElementPosition(this);

            // The ratios scale member offsets and sizes. An old width or height of zero gives
            // Infinity or NaN.
            double widthRatio = size.Width / oldSize.Width;
            double heightRatio = size.Height / oldSize.Height;

            foreach (UIElement memberElement in diagram.GroupMembers(this))
            {
                // Labels keep their position and size during a group resize.
                if (!(memberElement is Label))
                {
                    // Offsets are measured from the group's top-left, which stays fixed. For
                    // example, a member at offset (40,10) with ratios 1.5 and 2 moves to (60,20).
                    Vector memberElementVector = Diagram.GetElementPosition(memberElement) - elementLocation;
                    Vector newVector = new Vector()
                    {
                        X = memberElementVector.X * widthRatio,
                        Y = memberElementVector.Y * heightRatio
                    };

                    Point newPosition = elementLocation + newVector;
                    diagram.PositionElement(memberElement, newPosition);

                    Size oldMemberElementSize = diagram.GetElementSize(memberElement);

                    Size newMemberElementSize = new Size()
                    {
                        Width = oldMemberElementSize.Width * widthRatio,
                        Height = oldMemberElementSize.Height * heightRatio
                    };

                    diagram.SetElementSize(memberElement, newMemberElementSize);
                }
            }

            UpdateGroupRectangleInternal(diagram, diagram.GroupMembers(this));
        }

        /// <summary>
        /// Removes the element from the diagram casting.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        public void RemoveElement(Diagram diagram)
        {
            // Members are copied first, because removing them changes the collection being read.
            List<UIElement> membersCopy = new List<UIElement>();
            foreach (UIElement member in diagram.GroupMembers(this))
            {
                membersCopy.Add(member);
            }

            foreach (UIElement member in membersCopy)
            {
                // A member that already belongs to another diagram, or to none, is left alone.
                if (Diagram.GetParentDiagram(member) == diagram)
                {
                    diagram.RemoveElement(member);
                }
            }

            // The group itself is removed only after its members.
            DefaultModifyService.RemoveElement(diagram, this);
        }

        #endregion

        #region ISelectionOverlayService Members

        /// <summary>
        /// Gets the element being adorned.
        /// </summary>
        /// <value>The adorned element.</value>
        public UIElement AdornedElement
        {
            get { return this; }
        }

        /// <summary>
        /// Gets the adorned rectangle.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <returns>
        /// A <see cref="Rect"/> that represents the bounds of the element after applying any dynamically overridden
        /// scaling, rotation, and/or translation.
        /// </returns>
        public Rect GetAdornedRect(Diagram editor)
        {
            // The rectangle starts at the origin, in the element's own coordinates.
            return new Rect(editor.GetElementSize(AdornedElement));
        }

        /// <summary>
        /// Adds the adorners to indicate that the diagram element is selected in the diagram.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        public void AddAdorners(Diagram diagram)
        {
            // Without a diagram there is nothing to attach the adorners to.
            if (diagram == null)
            {
                return;
            }

            // The border, rotation handle, four corner resizers and four edge resizers are added.
            diagram.AddAdorner(new BorderOverlay(this));
            diagram.AddAdorner(new RotationOverlay(this));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopLeft));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopRight));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomLeft));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomRight));

            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopMiddle));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomMiddle));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.LeftMiddle));
            diagram.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.RightMiddle));
        }

        #endregion

        #region Public methods and properties

        /// <summary>
        /// Gets or sets the unique identifier for a <see cref="DiagramGroup"/> object.
        /// </summary>
        public Guid Id
        {
            get { return Diagram.GetId(this); }
            set { Diagram.SetId(this, value); }
        }

        /// <summary>
        /// Gets the members of the group.
        /// </summary>
        /// <value>
        /// The members of the group.
        /// </value>
        public IEnumerable<UIElement> Members
        {
            // This iterator yields nothing when the group is not in any diagram.
            get
            {
                Diagram parent = Diagram.GetParentDiagram(this);
                if (parent != null)
                {
                    foreach (UIElement member in parent.GroupMembers(this))
                    {
                        yield return member;
                    }
                }
            }
        }

        #endregion

        #region Method's to update a group rectangle of newly added diagram element

        /// <summary>
        /// Updates the bounds of group rectangle.
        /// </summary>
        public void UpdateGroupRectangle()
        {
            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram == null)
            {
                return;
            }

            // Nested groups are updated innermost first, so each parent unions bounds that are
            // already current.
            UpdateGroupRectangleInternal(diagram, diagram.GroupMembers(this));

            DiagramGroup parentGroup = diagram.GetElementGroup(this);
            if (parentGroup != null)
            {
                parentGroup.UpdateGroupRectangle();
            }
        }

        /// <summary>
        /// Updates the bounds of group rectangle.
        /// </summary>
        /// <param name="diagram">The diagram</param>
        /// <param name="members">The members</param>
        internal void UpdateGroupRectangleInternal(Diagram diagram, IEnumerable<UIElement> members)
        {
            // The field is always initialised at construction, so this check normally passes.
            if (_rectangleGeometry == null)
            {
                return;
            }

            // The first member seeds the rectangle. Starting from an empty Rect would pull the
            // union toward the origin.
            bool start = true;
            Rect rect = new Rect();
            foreach (UIElement member in members)
            {
                Rect memberRect = diagram.GetElementTranformedRect(member);
                if (start)
                {
                    rect = memberRect;
                    start = false;
                }
                else
                {
                    rect.Union(memberRect);
                }
            }

            // If the member was removed from the group member collection and TransactionContext is able to record the change
            // save the original and new rect so the action can be performed on Undo/Redo.
            Rect originalRect = _rectangleGeometry.Rect;
            // The geometry stays at the origin with the union's size; the union's top-left becomes
            // the element's position.
            Rect newRect = new Rect(0, 0, rect.Width, rect.Height);

            // The geometry is set before the transaction opens, so the change applies even when no
            // record is made.
            _rectangleGeometry.Rect = newRect;
            DefaultModifyService.PositionElement(diagram, this, rect.TopLeft);
            DefaultModifyService.SizeElement(diagram, this, rect.Size);

            using (TransactionContext transactionContext = new TransactionContext(diagram.TransactionManager, "Update Group"))
            {
                // The change should get recorded as long as changed the primary layer.
                if (transactionContext.ShouldCreateChangeRecord &&
                    diagram.IsElementInPrimaryLayer(this))
                {
                    // Undo and redo swap only the geometry rectangle. Position and size go through
                    // DefaultModifyService, which handles their recording.
                    transactionContext.AddChangeRecord(
                        () => { _rectangleGeometry.Rect = originalRect; },
                        () => { _rectangleGeometry.Rect = newRect; });
                }
            }
        }
        #endregion
    }
}
