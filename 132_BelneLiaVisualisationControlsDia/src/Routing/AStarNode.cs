using System;
using System.Linq;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    /// <summary>
    /// The internal node for CGPlane-based A* algorithm.
    /// </summary>
    internal class AStarNode : CGPoint, IComparable<AStarNode>
    {
        /// <summary>
        /// The node both is a CGPoint, built from the referenced point's value, and holds that
        /// point, so the plane's own instance is kept alongside the copy.
        /// </summary>
        private CGPoint _cgPoint;   // The compositional reference to the CGPoint.
        private AStarNode _parent, _goal;

        private double _cost, _goalEstimate;
        private bool _isTurning = false;
        private static DistanceRulerHandler _distanceRuler;

        /// <summary>
        /// The delegation for ruling the distance from point to point.
        /// </summary>
        static internal DistanceRulerHandler DistanceRuler
        {
            get { return AStarNode._distanceRuler; }
            set { AStarNode._distanceRuler = value; }
        }

        /// <summary>
        /// Gets or sets the compositional reference to the CGPoint.
        /// </summary>
        internal CGPoint CGPoint
        {
            get { return _cgPoint; }
            set { _cgPoint = value; }
        }

        /// <summary>
        /// Gets or sets the parent <see cref="AStarNode"/> of this node.
        /// </summary>
        internal AStarNode Parent
        {
            // Assigning a parent recomputes Cost as the parent's cost plus one step, for example
            // 10 plus a step of 5 gives 15. With no parent or no ruler the cost resets to 0.
            set
            {
                _parent = value;
                if (_parent != null && DistanceRuler != null)
                    _cost = _parent.Cost + DistanceRuler(this.CGPoint, _parent);
                else
                    _cost = 0;
            }
            get { return _parent; }
        }

        /// <summary>
        /// Gets or sets the Goal <see cref="AStarNode"/> of this node.
        /// </summary>
        internal AStarNode Goal
        {
            // The estimate is twice the ruled distance to the goal, for example 2 * 7 = 14. Set
            // Goal after DistanceRuler, because a later ruler change does not recompute it.
            set
            {
                _goal = value;
                if (_goal != null && DistanceRuler != null)
                    _goalEstimate = 2 * DistanceRuler(_cgPoint, _goal);
                else
                    _goalEstimate = 0;
            }
            get { return _goal; }
        }

        /// <summary>
        /// Get the cost from orign.
        /// </summary>
        internal double Cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// Gets the GoapEstimate.
        /// </summary>
        internal double GoalEstimate
        {
            // A turning node inflates its estimate 2.5 times, for example 14 becomes 35, so routes
            // with fewer turns score lower.
            get
            {
                if (IsTurning)
                    return _goalEstimate * 2.5;
                return _goalEstimate;
            }
        }

        /// <summary>
        /// Gets the total cost.
        /// </summary>
        internal double TotalCost
        {
            get { return Cost + GoalEstimate; }
        }

        /// <summary>
        /// Gets or sets whether the this new node is a turning point.
        /// </summary>
        internal bool IsTurning
        {
            get { return _isTurning; }
            set { _isTurning = value; }
        }

        #region Methods

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// The hash follows the base point, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AStarNode"/> class.
        /// </summary>
        /// <param name="CGPoint">The <see cref="CGPoint"/> instance referenced by this node.</param>
        /// <param name="parent">The parent <see cref="AStarNode"/>.</param>
        internal AStarNode(CGPoint CGPoint, AStarNode parent)
            : base(CGPoint.Value)
        {
            this.CGPoint = CGPoint;
            this.Parent = parent;
        }
        #endregion

        #region Implements IComparable<AStarNode>
        /// <summary>
        /// The comparison is reversed, so the node with the lower TotalCost sorts as the greater
        /// one.
        /// </summary>
        public int CompareTo(AStarNode other)
        {
            return -(this.TotalCost.CompareTo(other.TotalCost));
        }
        #endregion
    }
}
