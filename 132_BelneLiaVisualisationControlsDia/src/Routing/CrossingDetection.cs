/*
 * Supplies the geometry objects used for rectilinear path finding around rectangles. CGRect wraps
 * a WPF Rect and, when non-empty, builds four corner CGPoints linked to their adjacent corners
 * plus four non-passive boundary CGSegments that share those corner objects. CGSegment holds two
 * endpoint objects with a passive flag and a shoot direction, tests whether it crosses a CGRect's
 * interior, and orders itself by the X or Y of its P end. SortedRangeList keeps items in comparer
 * order through binary-search insertion, with its own count kept in step with a backing List.
 * HSegmentCollection sorts segments by P.Y and cuts out the runs with smaller or larger Y than a
 * given value, while the comparer, event-args and IntVector types carry that data between callers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    /// <summary>
    /// Represents the rectangle built up by four connected CGPoints. <br />
    /// BottomLeft    -   BottomRight <br />
    ///       |        |<br />
    /// TopLeft      -   TopRight
    /// </summary>
    /// 
    public class CGRect : CGObject
    {
        // Member variables.
        Rect _rect;

        /// <summary>
        /// These segments are built from the corner objects below, so they stay null for a
        /// rectangle created empty, and moving a corner point moves the matching ends of two
        /// segments.
        /// </summary>
        CGSegment _topSegment;
        CGSegment _bottomSegment;
        CGSegment _leftSegment;
        CGSegment _rightSegment;

        /// <summary>
        /// In WPF coordinates Top is the smaller Y, so _topLeft holds (Left, Top) and _bottomRight
        /// holds (Right, Bottom).
        /// </summary>
        CGPoint _topLeft;
        CGPoint _bottomLeft;
        CGPoint _topRight;
        CGPoint _bottomRight;

        // Properties
        public Rect ToRect
        {
            // Rect is a struct, so callers receive a copy and cannot change this rectangle through
            // it.
            get { return _rect; }
        }

        public double Top
        {
            get { return _rect.Top; }
        }

        public double Bottom
        {
            get { return _rect.Bottom; }
        }

        public double Left
        {
            get { return _rect.Left; }
        }

        public double Right
        {
            get { return _rect.Right; }
        }

        public double X
        {
            get { return _rect.X; }
        }

        public double Y
        {
            get { return _rect.Y; }
        }

        public double Width
        {
            get { return _rect.Width; }
        }

        public double Height
        {
            get { return _rect.Height; }
        }

        public bool IsEmpty
        {
            get { return _rect.IsEmpty; }
        }



        public CGSegment TopSegment
        {
            get { return _topSegment; }
        }

        public CGSegment BottomSegment
        {
            get { return _bottomSegment; }
        }

        public CGSegment LeftSegment
        {
            get { return _leftSegment; }
        }

        public CGSegment RightSegment
        {
            get { return _rightSegment; }
        }

        public CGPoint TopLeft
        {
            get { return _topLeft; }
        }

        public CGPoint BottomLeft
        {
            get { return _bottomLeft; }
        }

        public CGPoint TopRight
        {
            get { return _topRight; }
        }

        public CGPoint BottomRight
        {
            get { return _bottomRight; }
        }



        // Constructors.
        public CGRect()
        {
            // Initialize is not called here, so corners and segments stay null and Inflate leaves
            // the rectangle unchanged.
            _rect = Rect.Empty;
        }

        public CGRect(Rect rect)
        {
            _rect = rect; 
            Initialize();
        }

        public CGRect(double x, double y, double width, double height)
        {
            _rect = new Rect(x, y, width, height); 
            Initialize();
        }


        public CGRect(Point point1, Point point2)
        {
            // Rect(Point, Point) normalizes the two points, so any pair of opposite corners gives
            // the same rectangle; (10,50) and (0,0) give X 0, Y 0, Width 10, Height 50.
            _rect = new Rect(point1, point2);
            Initialize();
        }

        public CGRect(CGPoint point1, CGPoint point2)
        {
            if (point1 == null)
            {
                throw new ArgumentNullException("point1");
            }

            if (point2 == null)
            {
                throw new ArgumentNullException("point2");
            }

            _rect = new Rect(point1.Value, point2.Value); 
            Initialize();
        }


        /// <summary>
        /// Adds the specified margin.
        /// </summary>
        /// <param name="margin">The margin.</param>
        public void Inflate(double margin)
        {
            Inflate(margin, margin);
        }

        /// <summary>
        /// Adds the specified width and height.
        /// </summary>
        /// <param name="width">The width, in CGLengths.</param>
        /// <param name="height">The height, in CGLengths.</param>
        public void Inflate(double width, double height)
        {
            // Only width and height grow; Left and Top stay put, so the rectangle extends right
            // and downward. Example: (10,20,100,50) with Inflate(5) becomes (10,20,105,55),
            // TopRight moves to (115,20) and BottomRight to (115,75). A result with negative width
            // or height makes the Rect constructor throw ArgumentException.
            if (!_rect.IsEmpty)
            {
                _rect = new Rect(_rect.Left, _rect.Top, _rect.Width + width, _rect.Height + height);

                if (!_rect.IsEmpty)
                {
                    // The existing corner objects are updated in place, so the segments and
                    // neighbour links built by Initialize keep referring to them and follow the
                    // new size.
                    _topLeft.X      = _rect.Left;
                    _topLeft.Y      = _rect.Top;

                    _topRight.X     = _rect.Right;
                    _topRight.Y     = _rect.Top;

                    _bottomLeft.X   = _rect.Left;
                    _bottomLeft.Y   = _rect.Bottom;

                    _bottomRight.X  = _rect.Right;
                    _bottomRight.Y  = _rect.Bottom;
                } 
            } 
        }



        private void Initialize()
        {
            // An empty Rect leaves every corner and segment null.
            if (!_rect.IsEmpty)
            {
                _topLeft = new CGPoint(_rect.Left, _rect.Top);
                _bottomLeft = new CGPoint(_rect.Left, _rect.Bottom);
                _topRight = new CGPoint(_rect.Right, _rect.Top);
                _bottomRight = new CGPoint(_rect.Right, _rect.Bottom);

                // Each corner is registered with its two adjacent corners and not the diagonal
                // one, giving the cycle TopLeft, TopRight, BottomRight, BottomLeft.
                TopLeft.AddNeighbourhood(TopRight);
                TopLeft.AddNeighbourhood(BottomLeft);

                TopRight.AddNeighbourhood(TopLeft);
                TopRight.AddNeighbourhood(BottomRight);

                BottomLeft.AddNeighbourhood(TopLeft);
                BottomLeft.AddNeighbourhood(BottomRight);

                BottomRight.AddNeighbourhood(TopRight);
                BottomRight.AddNeighbourhood(BottomLeft);


                // Boundary segments are created non-passive and carry the side they face as their
                // shoot direction; left and right run from the top corner to the bottom corner.
                _topSegment = new CGSegment(TopLeft, TopRight, false, ShootDirection.Top);
                _bottomSegment = new CGSegment(BottomLeft, BottomRight, false, ShootDirection.Bottom);
                _leftSegment = new CGSegment(TopLeft, BottomLeft, false, ShootDirection.Left);
                _rightSegment = new CGSegment(TopRight, BottomRight, false, ShootDirection.Right);
            }
        }
    }

    /// <summary>
    /// Represents the Segment.
    /// </summary>
    public class CGSegment : CGObject, IComparable<CGSegment>
    {
        private CGPoint _p;
        private CGPoint _q;
        /// <summary>
        /// New segments are passive unless a constructor taking isPassive sets otherwise.
        /// </summary>
        private bool _isPassive = true;
        private ShootDirection _direction;


        public CGPoint P
        {
            get
            {
                return _p;
            }
            set
            {
                _p = value;
            }
        }

        public CGPoint Q
        {
            get
            {
                return _q;
            }
            set
            {
                _q = value;
            }
        }

        public bool IsPassive
        {
            get
            {
                return _isPassive;
            }
            set
            {
                _isPassive = value;
            }

        }

        public ShootDirection Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
            }
        }

        /// <summary>
        /// Calculate the Segment orientation (vertical, horizontal or indeterminate).
        /// </summary>
        /// <returns>GeometryOrientation indicating the orientation of the Segment.</returns>
        public GeometryOrientation CalculateOrientation()
        {
            // A missing endpoint gives Indeterminate instead of an exception.
            if (P == null || Q == null)
            {
                return GeometryOrientation.Indeterminate;
            }

            return GeometryHelper.CalculateOrientation(P.Value, Q.Value);
        }

        public bool IsZeroLength
        {
            get
            {
                if (P == null || Q == null)
                {
                    // A segment with a missing endpoint counts as zero length; otherwise the ends
                    // are compared with the tolerance of GeometryHelper.AreRoughlyEqual.
                    return true;
                }

                return GeometryHelper.AreRoughlyEqual(P.Value, Q.Value);
            }
        }


        /// <summary>
        /// Determines whether the Segment intersects with the specific rectangle.
        /// </summary>
        /// <param name="rect">The Rectangle.</param>
        /// <returns>true if the Segment intersects with the specific rectangle.</returns>
        public bool IsIntersected(CGRect rect)
        {
            if (rect == null)
            {
                return false;
            }

            bool isIntersected = false;

            // Precondition: P and Q are set; unlike rect, they are read without a null check.
            Point p1 = P.Value;
            Point p2 = Q.Value;

            Point min = p1.X < p2.X ? p1 : p2;
            Point max = p1.X < p2.X ? p2 : p1;
            // bottom holds the end with the smaller Y and top the end with the larger Y, so in WPF
            // coordinates bottom lies nearer rect.Top.
            Point bottom = p1.Y < p2.Y ? p1 : p2;
            Point top = p1.Y < p2.Y ? p2 : p1;

            // Ends with roughly equal X are handled as vertical; every other segment is handled as
            // horizontal using only p1.Y, so a sloped segment is tested as if it lay at the height
            // of P.
            if (GeometryHelper.AreRoughlyEqual(p1.X, p2.X))
            {
                //the vertical
                if (p1.X > rect.Left && p1.X < rect.Right
                    && ((bottom.Y > rect.Top && bottom.Y < rect.Bottom)
                        || (top.Y > rect.Top && top.Y < rect.Bottom)
                        || (bottom.Y < rect.Top && top.Y > rect.Bottom))
                    )
                {
                    // Example: for rect (0,0,10,10), the segment (5,-5)-(5,20) passes the third
                    // clause because -5 < 0 and 20 > 10. All tests are strict, so a segment lying
                    // on an edge, or running exactly from y 0 to y 10 at x 5, does not count.
                    isIntersected = true;
                }
            }
            else
            {
                //the horizontal


                if (p1.Y > rect.Top && p1.Y < rect.Bottom)
                {

                    // The same three cases along X: either end strictly inside the horizontal
                    // span, or the segment reaching past both sides.
                    if ((min.X > rect.Left && min.X < rect.Right)
                        || (max.X > rect.Left && max.X < rect.Right)
                        || (min.X < rect.Left && max.X > rect.Right)
                        )
                    {
                        isIntersected = true;
                    }

                }
            }

            return isIntersected;
        }

        public CGPoint MidPoint
        {
            get
            {
                if (P == null || Q == null)
                {
                    throw new NotInitializedException("The Terminal Point has not been Initialized yet.");
                }

                // Example: (0,0)-(10,4) gives (5,2). The result is a new point tagged
                // CGPointType.Mid and is not linked to P or Q.
                return new CGPoint((P.X + Q.X) * .5d, (P.Y + Q.Y) * .5d, CGPointType.Mid);
            }
        }

        // ---------------------------------------------



        // Constructors.
        public CGSegment()
        {
        }


        public CGSegment(double px, double py, double qx, double qy)
        {
            // This overload creates new endpoint objects, while the CGPoint overload stores the
            // objects passed in.
            _p = new CGPoint(px, py);
            _q = new CGPoint(qx, qy);
        }

        public CGSegment(CGPoint p, CGPoint q)
        {
            // Points are stored as given, so segments built from the same CGPoint, such as two
            // sides of a CGRect, share that point object.
            _p = p;
            _q = q;
        }


        public CGSegment(CGPoint p, CGPoint q, bool isPassive, ShootDirection direction)
            : this(p, q)
        {
            _isPassive = isPassive;
            _direction = direction;
        }

        public CGSegment(double px, double py, double qx, double qy, bool isPassive, ShootDirection direction) : this(px, py, qx, qy)
        {
            _isPassive = isPassive;
            _direction = direction;
        }


        // public methods
        public bool contains(CGPoint point)
        {
            if (point == null)
            {
                throw new ArgumentNullException("point");
            }

            // NaN coordinates are rejected before the on-segment test in
            // GeometryHelper.IsPointOnLineSegment.
            if (Double.IsNaN(point.X) || Double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            return
                GeometryHelper.IsPointOnLineSegment(P.Value, Q.Value, point.Value);
        }

        public override string ToString()
        {
            // Both endpoints must be set, since their ToString is called directly.
            return P.ToString() + "->" + Q.ToString();
        }


        // Implements IComparable<Segment>
        public virtual int CompareTo(CGSegment other)
        {
            // The default ordering passes ComparisonType.XY, which matches neither case in the
            // switch and so reports every pair as equal; a real order needs the two-argument
            // overload or a CGSegmentComparer with X or Y.
            return CompareTo(other, ComparisonType.XY);
        }

        public int CompareTo(CGSegment segment, ComparisonType comparisonType)
        {
            if (segment == null)
            {
                throw new ArgumentNullException("segment");
            }

            switch (comparisonType)
            {
                case ComparisonType.X:
                    // Only P is compared and Q plays no part; under Y, a segment with P.Y 3 sorts
                    // before one with P.Y 7 whatever their Q.
                    return P.X.CompareTo(segment.P.X);

                case ComparisonType.Y:
                    return P.Y.CompareTo(segment.P.Y);

                default:
                    break;
            }

            return 0;
        }


    }

    /// <summary>
    /// Represents a Comparer of CGSegment.
    /// </summary>

    class CGSegmentComparer : IComparer<CGSegment>
    {
        private ComparisonType _comparisonType;

        public ComparisonType ComparisonMethod
        {
            get
            {
                return _comparisonType;
            }

            set
            {
                _comparisonType = value;
            }
        }

        public CGSegmentComparer(ComparisonType type)
        {
            _comparisonType = type;
        }

        #region IComparer<CGSegment> Members

        public int Compare(CGSegment x, CGSegment y)
        {
            // Delegates to the left operand, so x must be non-null; a null y makes CompareTo throw
            // ArgumentNullException.
            return x.CompareTo(y, _comparisonType);
        }

        #endregion
    }

    #region EventArgs
    /// <summary>
    /// Carries a point and a message, both stored as given and exposed read-only.
    /// </summary>
    public class TCurrentCGPointEventArgs : EventArgs
    {
        private CGPoint _cgPoint;
        private string _message;

        public CGPoint CGPoint
        {
            get
            {
                return _cgPoint;
            }
        }

        public string Message
        {
            get
            {
                return _message;
            }
        }

        public TCurrentCGPointEventArgs(CGPoint point, string message)
        {
            _cgPoint = point;
            _message = message;
        }

    }

    /// <summary>
    /// Carries a point collection and a message, both stored as given and exposed read-only.
    /// </summary>
    public class TPathFoundEventArgs : EventArgs
    {
        private PointCollection _points;
        private string _message;

        public PointCollection Points
        {
            get
            {
                return _points;
            }
        }

        public string Message
        {
            get
            {
                return _message;
            }
        }

        public TPathFoundEventArgs(PointCollection point, string message)
        {
            _points = point;
            _message = message;
        }

    }

    /// <summary>
    /// A mutable pair of integer coordinates; ToString writes them as x and y joined by a comma,
    /// e.g. 3,4.
    /// </summary>
    public struct IntVector
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntVector"/> struct.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public IntVector(int x, int y)
        {
            _x = x;
            _y = y;
        }

        public override string ToString()
        {
            return X.ToString() + "," + Y.ToString();
        }

        private int _x;

        public int X
        {
            get
            {
                return _x;
            }

            set
            {
                _x = value;
            }
        }

        private int _y;

        public int Y
        {
            get
            {
                return _y;
            }

            set
            {
                _y = value;
            }
        }

    }


    #endregion

    #region SortedRangeList

    /// <summary>
    /// Items stay ordered under the comparer when they enter through Add; Insert and the indexer
    /// setter place items exactly where told without re-sorting, so callers using them must keep
    /// the order themselves or later binary searches can miss entries.
    /// </summary>
    public class SortedRangeList<T> : IList<T>
    {
        /// <summary>
        /// Logical count kept equal to _items.Count by every mutator; all range checks use it.
        /// </summary>
        int _size;

        /// <summary>
        /// May be null; List.BinarySearch then falls back to Comparer&lt;T&gt;.Default, which
        /// requires T to be comparable.
        /// </summary>
        IComparer<T> _comparer;

        List<T> _items;



        // ctor
        public SortedRangeList()
        {
            // This constructor does not call Initialize; _size starts at its default of zero.
            _comparer = null;
            _items = new List<T>();
        }

        public SortedRangeList(int size)
        {
            Initialize(size, null);
        }

        public SortedRangeList(IComparer<T> comparer)
        {
            Initialize(0, comparer);
        }

        public SortedRangeList(int size, IComparer<T> comparer)
        {
            Initialize(size, comparer);
        }

        private void Initialize(int size, IComparer<T> comparer)
        {
            _size = 0;
            _comparer = comparer;

            // size is only a capacity hint; the list still starts empty.
            if (size > 0)
            {
                _items = new List<T>(size);
            }
            else
            {
                _items = new List<T>();
            }
        }


        #region IList<T> Members

        public int IndexOf(T item)
        {
            return IndexOf(item, 0, Count);
        }

        public int IndexOf(T item, int index)
        {
            // index may equal _size, which searches an empty range and returns -1.
            if (index > _size || index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            return IndexOf(item, index, _size - index);
        }

        public int IndexOf(T item, int index, int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }

            // The range [index, index + count) must fit inside the logical count.
            if (index > _size || index > _size - count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            int index2 = -1;

            // Use BinarySearch instead of find to enhance the performance.
            index2 = _items.BinarySearch(index, count, item, Comparer);

            if (index2 < 0)
            {
                return -1;
            }

            // The first loop steps back to the start of the run that ties under the comparer; the
            // second scans that run for the first entry equal to the item by Equals.
            IComparer<T> cmp = Comparer ?? System.Collections.Generic.Comparer<T>.Default;
            // Example: with a Y comparer and entries whose Y are 1,3,3,3,5, searching for the
            // segment at index 3 may land on index 2; the first loop moves back to 1 and the
            // second scans 1, 2 and 3 until Equals matches.
            while (index2 > index && cmp.Compare(_items[index2 - 1], item) == 0)
            {
                index2--;
            }

            while (index2 < index + count && cmp.Compare(_items[index2], item) == 0)
            {
                if (object.Equals(_items[index2], item))
                {
                    return index2;
                }

                index2++;
            }

            // Reached when no entry in the tied run equals the item, even though some compared
            // equal.
            return -1;
        }

        public void Insert(int index, T item)
        {
            // The unsigned cast rejects negative indexes and indexes past the end in one test;
            // index equal to _size appends.
            if ((uint)index > (uint)_size)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            if (index <= _size)
            {
                _items.Insert(index, item);
            }

            _size++;
        }

        public void RemoveAt(int index)
        {
            // The unsigned cast rejects negative indexes and indexes at or past the end in one
            // test.
            if ((uint)index >= (uint)_size)
            {
                throw new ArgumentOutOfRangeException("index");
            }


            if (index < _size && _items.Count > 0)
            {
                _items.RemoveAt(index);
            }
            _size--;
        }

        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)_size)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                return _items[index];
            }
            set
            {
                if ((uint)index >= (uint)_size)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                _items[index] = value;
            }
        }

        #endregion

        #region ICollection<T> Members

        public void Add(T item)
        {
            // On a miss BinarySearch returns the bitwise complement of the insertion point.
            // Example: for keys 1,4,7, adding 5 returns ~2, i becomes 2 and the list becomes
            // 1,4,5,7. On a hit the new item goes before the matching entry that was found.
            int index = BinarySearch(item);

            // AllowDuplicates is false unless set, so by default an item already present by
            // default equality is dropped without notice; this check is a linear scan, unlike the
            // search above.
            if (AllowDuplicates == false &&
               Contains(item))
            {
                //if the item already contains and duplication is not allowed, 
                //the method will return.
                return;
            }

            int i = index < 0 ? ~index : index;

            Insert(i, item);
        }

        public void Clear()
        {
            _items.Clear();
            _size = 0;
        }

        public bool Contains(T item)
        {
            int i;

            // Null items are matched with ==, others with EqualityComparer<T>.Default; the scan is
            // linear and ignores the comparer, so an item that merely ties with an entry under the
            // comparer is not reported.
            if (item == null)
            {
                for (i = 0; i < _size; i++)
                {
                    if (_items[i] == null)
                    {
                        return true;
                    }
                }

                return false;
            }
            else
            {
                EqualityComparer<T> c = EqualityComparer<T>.Default;
                for (i = 0; i < _size; i++)
                {
                    if (c.Equals(_items[i], item))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array);
        }

        public int Count
        {
            get
            {
                return _size;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool Remove(T item)
        {
            // List.Remove drops the first entry equal by default equality; _size changes only when
            // something was removed.
            bool result = _items.Remove(item);

            if (result == true)
            {
                _size--;
            }

            return result;
        }

        #endregion

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates the backing list directly, in stored order.
            return _items.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        #endregion

        #region Find, Sort

        public int BinarySearch(int index, int count, T item, IComparer<T> comparer)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }

            if (_size - index < count)
            {
                throw new ArgumentException("Invalid Off Length");
            }

            // Returns the found index, or the complement of the insertion point when the item is
            // absent.
            return _items.BinarySearch(index, count, item, comparer);
        }

        public int BinarySearch(T item)
        {
            return BinarySearch(0, Count, item, Comparer);
        }

        public int BinarySearch(T item, IComparer<T> comparer)
        {
            return BinarySearch(0, Count, item, comparer);
        }

        /// <summary>
        /// Virtual so a subclass can supply its own order; IndexOf, Add through BinarySearch(T),
        /// and the slicing methods of the subclass read this property rather than _comparer.
        /// </summary>
        protected virtual IComparer<T> Comparer
        {
            get
            {
                return _comparer;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Pop the last element out of the collection.
        /// </summary>
        /// <returns>The last element</returns>
        public T Pop()
        {
            if (Count == 0)
            {
                throw new InvalidOperationException("The List is empty.");
            }

            // For a list kept sorted through Add, the last entry is the greatest under the
            // comparer.
            T result = this[Count - 1];
            RemoveAt(Count - 1);

            return result;
        }

        /// <summary>
        /// Push the specific item into the collection.
        /// </summary>
        /// <param name="t">The item to be pushed.</param>
        /// <returns>The index of the pushed item</returns>
        public int Push(T t)
        {
            Add(t);

            // Returns the position IndexOf finds after Add; if Add dropped a duplicate, this is
            // the position of the entry already present that equals t.
            return IndexOf(t);
        }

        public IList<T> Range(int from, int to)
        {
            List<T> result = new List<T>();

            // Both bounds are inclusive; from greater than to yields an empty list, and an
            // out-of-range index makes the indexer throw.
            while (from <= to)
            {
                result.Add(this[from]);
                from++;
            }

            return result;
        }
        #endregion


        /// <summary>
        /// Gets the or sets the value indicating allow the duplicated item or not.
        /// </summary>
        public bool AllowDuplicates
        {
            get
            {
                return _allowDuplicates;
            }

            set
            {
                _allowDuplicates = value;
            }
        }

        private bool _allowDuplicates;

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (T t in _items)
            {
                // Each item is followed by a space, including the last.
                sb.Append(t.ToString() + " ");
            }

            return sb.ToString();
        }
    }//end class SortedList

    #endregion



    /// <summary>
    /// Represents the collection for the horizontal segments.
    /// </summary>
    public class HSegmentCollection : SortedRangeList<CGSegment>
    {

        /// <summary>
        /// Segments are ordered by the Y of their P end, ascending.
        /// </summary>
        public HSegmentCollection()
            : base(new CGSegmentComparer(ComparisonType.Y))
        {
        }

        public IList<CGSegment> SegmentsTop(double compareValue)
        {
            int i = -1;

            // A probe at Y equal to compareValue; only its P.Y matters to the Y comparer.
            CGSegment s = new CGSegment(0.0, compareValue, 1.0, compareValue);

            i = this.BinarySearch(s, Comparer);

            int start;

            if (i < 0)
            {
                start = ~i;
            }
            else
            {
                start = i;
            }

            // Steps back from the entry before the search position past every entry whose Y
            // roughly equals compareValue, so start ends on the last segment with a smaller Y, or
            // at -1 when none exists.
            if ((start = start - 1) > -1)
            {
                while (GeometryHelper.AreRoughlyEqual(this[start].P.Y, compareValue))
                {
                    if ((start = start - 1) <= -1)
                    {
                        break;
                    }
                }
            }

            if (start < this.Count)
            {
                // Example: for Ys 2,5,5,8 and compareValue 5, whether the search lands on index 1
                // or 2, start reaches 0 and the result is the segment at Y 2. For compareValue 1,
                // start is -1 and Range(0, -1) returns an empty list.
                return this.Range(0, start);
            }

            return new List<CGSegment>();
        }

        public IList<CGSegment> SegmentsBottom(double compareValue)
        {
            int i = -1;

            CGSegment s = new CGSegment(0.0, compareValue, 1.0, compareValue);

            i = this.BinarySearch(s, Comparer);

            int start;

            if (i < 0)
            {
                start = ~i;
            }
            else
            {
                start = i;
            }

            // Starts at the search position and moves forward past entries whose Y roughly equals
            // compareValue, so start ends on the first segment with a larger Y, or at Count.
            if (start < this.Count && start > -1)
            {
                while (GeometryHelper.AreRoughlyEqual(this[start].P.Y, compareValue))
                {
                    if ((start = start + 1) >= this.Count)
                    {
                        break;
                    }
                }
            }

            if (start < this.Count)
            {
                // Example: for Ys 2,5,5,8 and compareValue 5, start ends at 3 and the result is
                // the segment at Y 8; a compareValue above every Y leaves start at Count and gives
                // an empty list.
                return this.Range(start, this.Count - 1);
            }

            return new List<CGSegment>();
        }

        protected override IComparer<CGSegment> Comparer
        {
            get
            {
                // A new comparer is built on each read; it orders by Y like the one passed to the
                // base constructor, so searches and insertions agree.
                return new CGSegmentComparer(ComparisonType.Y);
            }
        }
    }
}
