using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;

using System.Collections.ObjectModel;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    /// <summary>
    /// The class to wrap a rectangle area with associated geometry information and the methods for manupulating it.
    /// </summary>
    public class CGPlane : CGObject
    {
        /// <summary>
        /// Segments and points are deduplicated with Contains, so their equality rules decide what
        /// counts as a duplicate.
        /// </summary>
        private CGRect _r;
        private List<CGRect> _cgRects;
        private List<CGPoint> _cgPoints;
        private List<CGSegment> _segments;

        #region Properties
        /// <summary>
        /// The Boundary rect for this CGPlane.
        /// </summary>
        public CGRect R
        {
            get { return this._r; }
        }

        /// <summary>
        /// The CGRect unoverridable method existence in this CGPlane.
        /// </summary>
        public ReadOnlyCollection<CGRect> CGRects
        {
            get
            {
                if (_cgRects == null)
                    _cgRects = new List<CGRect>();
                return _cgRects.AsReadOnly();
            }
        }

        /// <summary>
        /// The CGPoint unoverridable method existence in this CGPlane.
        /// </summary>
        public ReadOnlyCollection<CGPoint> CGPoints
        {
            get
            {
                if (_cgPoints == null)
                    _cgPoints = new List<CGPoint>();
                return _cgPoints.AsReadOnly();
            }
        }

        /// <summary>
        /// The CGSegment existence in this CGPlane.
        /// </summary>
        public ReadOnlyCollection<CGSegment> Segments
        {
            get
            {
                if (_segments == null)
                    _segments = new List<CGSegment>();
                return _segments.AsReadOnly();
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CGPlane"/> class with the given CGRect instance as the entire boudary.
        /// </summary>
        /// <param name="rect">The <see cref="CGRect"/> instance forming the entire boudary.</param>
        public CGPlane(CGRect rect)
        {
            // An empty boundary is rejected because the four boundary sides and corners seed every
            // plane.
            if (rect == null)
                throw new ArgumentNullException("rect");
            if (rect.IsEmpty)
                throw new NotInitializedException("The CGRect instance for the CGPlane cannot be Empty!");

            // Initialize variables
            _cgRects = new List<CGRect>();
            _cgPoints = new List<CGPoint>();
            _segments = new List<CGSegment>();

            InitializeBoudary(rect);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each rectangle contributes sides in the order top, bottom, left, right and then four
        /// corners. Clear rebuilds the plane from this boundary.
        /// </summary>
        private void InitializeBoudary(CGRect rect)
        {
            if (rect == null)
                throw new ArgumentNullException("rect");

            _r = rect;

            // Add segments
            // NOTE: For supporting hash keys in dictionary, the ordering of the following segment
            // insertion cannot be changed.
            this.AddCGSegment(rect.TopSegment, GeometryOrientation.Horizontal);
            this.AddCGSegment(rect.BottomSegment, GeometryOrientation.Horizontal);
            this.AddCGSegment(rect.LeftSegment, GeometryOrientation.Vertical);
            this.AddCGSegment(rect.RightSegment, GeometryOrientation.Vertical);

            // Add points
            this.AddCGPoint(rect.TopLeft);
            this.AddCGPoint(rect.TopRight);
            this.AddCGPoint(rect.BottomLeft);
            this.AddCGPoint(rect.BottomRight);
        }

        /// <summary>
        /// This is an order-insensitive comparison. Rectangles match when IsActive is the same and
        /// both corners are roughly equal, and each incoming rectangle can match only once. A null
        /// list equals an empty plane.
        /// </summary>
        public bool RectListsAreEquivalent(List<CGRect> cgRects)
        {
            if (cgRects == null)
                return this._cgRects == null || this._cgRects.Count == 0;
            if (this._cgRects == null)
                return cgRects == null || cgRects.Count == 0;
            if (cgRects.Count != this._cgRects.Count)
                return false;

            bool flag = true;
            // isFound stops two stored rectangles from pairing with the same incoming rectangle,
            // which would otherwise let duplicates pass as equal.
            bool[] isFound = new bool[cgRects.Count];
            foreach (CGRect cgRect in this._cgRects)
            {
                bool found = false;
                for (int i = 0; i < cgRects.Count; i++) // The loop is optimized for using random access feature of List<>
                {
                    if (isFound[i]) continue;
                    CGRect rect = cgRects[i];

                    if (cgRect.IsActive == rect.IsActive &&
                        cgRect.TopLeft.Value.AreRoughlyEqual(rect.TopLeft.Value) &&
                        cgRect.BottomRight.Value.AreRoughlyEqual(rect.BottomRight.Value))
                    {
                        isFound[i] = true;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    flag = false;
                    break;
                }
            }

            return flag;
        }

        /// <summary>
        /// Add a <see cref="CGRect"/> to the <see cref="CGPlane"/> instance.
        /// </summary>
        /// <param name="cgRect">The <see cref="CGRect"/> instance to be added.</param>
        /// <remarks>This method will also add the segments and points formed from the four sides of the CGRect.</remarks>
        public virtual void AddCGRect(CGRect cgRect)
        {
            // A rectangle already present is skipped whole, so its sides and corners are not
            // re-added.
            if (cgRect != null && !_cgRects.Contains(cgRect))
            {
                // First, added to the collection
                _cgRects.Add(cgRect);

                // Second, calculate the segments
                // NOTE: For supporting hash keys in dictionary, the ordering of the following segment
                // insertion cannot be changed.
                this.AddCGSegment(cgRect.TopSegment, GeometryOrientation.Horizontal);
                this.AddCGSegment(cgRect.BottomSegment, GeometryOrientation.Horizontal);
                this.AddCGSegment(cgRect.LeftSegment, GeometryOrientation.Vertical);
                this.AddCGSegment(cgRect.RightSegment, GeometryOrientation.Vertical);

                // Third, calculate the linear intersection
                this.AddCGPoint(cgRect.TopLeft);
                this.AddCGPoint(cgRect.TopRight);
                this.AddCGPoint(cgRect.BottomLeft);
                this.AddCGPoint(cgRect.BottomRight);
            }
        }

        /// <summary>
        /// Remove a <see cref="CGRect"/> from the <see cref="CGPlane"/> instance.
        /// </summary>
        /// <param name="cgRect">The <see cref="CGRect"/> instance to be removed.</param>
        /// <remarks>This method will not remove the segments and points formed from the four sides of the CGRect.</remarks>
        public virtual void RemoveCGRect(CGRect cgRect)
        {
            // Segments and points from the rectangle stay in place, so removing and then re-adding
            // a rectangle leaves its geometry unchanged.
            if (cgRect != null && _cgRects.Contains(cgRect))
            {
                // To remove from collection
                _cgRects.Remove(cgRect);
            }
        }

        /// <summary>
        /// Add a <see cref="CGPoint"/> to the <see cref="CGPlane"/> instance.
        /// </summary>
        /// <param name="cgPoint">The <see cref="CGPoint"/> instance to be added.</param>
        public virtual void AddCGPoint(CGPoint cgPoint)
        {
            if (cgPoint != null && !_cgPoints.Contains(cgPoint))
                _cgPoints.Add(cgPoint);
        }

        /// <summary>
        /// Remove a <see cref="CGPoint"/> instance from the <see cref="CGPlane"/> instance.
        /// </summary>
        /// <param name="cgPoint">The <see cref="CGPoint"/> instance to be removed.</param>
        public virtual void RemoveCGPoint(CGPoint cgPoint)
        {
            if (cgPoint != null && _cgPoints.Contains(cgPoint))
                _cgPoints.Remove(cgPoint);
        }

        /// <summary>
        /// Add a <see cref="CGSegment"/> instance to the <see cref="CGSegment"/>.
        /// </summary>
        /// <param name="segment">The <see cref="CGSegment"/> instance to be added.</param>
        /// <param name="segmentOrientation">The <see cref="BelneLia.Visualisation.Controls.DiagramEditor.Helpers.GeometryOrientation"/> for the segment.</param>
        public virtual void AddCGSegment(CGSegment segment, GeometryOrientation segmentOrientation)
        {
            if (_segments != null && !_segments.Contains(segment) && segment != null)
                _segments.Add(segment);
        }

        /// <summary>
        /// Remove a <see cref="CGSegment"/> instance from the <see cref="CGSegment"/>.
        /// </summary>
        /// <param name="segment">The <see cref="CGSegment"/> instance to be removed.</param>
        /// <param name="segmentOrientation">The <see cref="BelneLia.Visualisation.Controls.DiagramEditor.Helpers.GeometryOrientation"/> for the segment.</param>
        public virtual void RemoveCGSegment(CGSegment segment, GeometryOrientation segmentOrientation)
        {
            if (_segments != null && _segments.Contains(segment) && segment != null)
                _segments.Remove(segment);
        }

        /// <summary>
        /// Clearing keeps the boundary R and restores its four sides and corners, so the plane is
        /// never left empty.
        /// </summary>
        public virtual void Clear()
        {
            _segments.Clear();
            _cgPoints.Clear();
            _cgRects.Clear();
            InitializeBoudary(R);
        }

        public CGPoint FindCGPointByValue(CGPoint point)
        {
            if (point == null)
                return null;
            return FindCGPointByValue(point.X, point.Y);
        }

        /// <summary>
        /// Returns the first stored point roughly equal to (x, y), or null when none matches.
        /// Insertion order decides which one wins when several match.
        /// </summary>
        public CGPoint FindCGPointByValue(double x, double y)
        {
            Point reference = new Point(x, y);
            foreach (CGPoint query in this.CGPoints)
            {
                if (query.Value.AreRoughlyEqual(reference))
                    return query;
            }
            return null;
        }
        #endregion
    }
}
