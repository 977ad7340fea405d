/*
 * Keeps a scooter tied to a GraphSlice and confines its position between optional minimum and
 * maximum bounds. For Axis-type scooters every position and bound must be a double between 0 and
 * 1. For other types, values are converted to doubles against LinkedAxis through
 * PlotSupport.ValueToDouble. Setting one bound drags the other bound and the position along when
 * they would otherwise fall outside it. A position set outside the bounds is quietly ignored, and
 * each accepted move is reported to the slice through ScooterMoved.
 */
using System;

namespace BelneLia.IntegratedUI.Controls.Plot {
    /// <summary>
    /// Slice scooter.
    /// </summary>
    internal class SliceScooter : GraphScooter {
        /// <summary>
        /// The slice notified of accepted moves; it stays null when the protected constructor is
        /// used alone, and notification is then skipped.
        /// </summary>
        private GraphSlice _slice;
        /// <summary>
        /// A null bound means unbounded on that side; a bound is kept in the same form as the
        /// position (a fraction for Axis scooters, an axis value otherwise).
        /// </summary>
        private object _minPosition;
        private object _maxPosition;

        protected SliceScooter(Graph graph)
            : base(graph) {
        }

        internal SliceScooter(Graph graph, GraphSlice slice)
            : this(graph) {
            _slice = slice;
        }

        internal GraphSlice GraphSlice {
            get { return _slice; }
        }

        internal object MinPosition {
            get { return _minPosition; }
            set {
                // Equals is tested from both sides so that null to value and value to null both
                // count as changes; re-setting an equal value does nothing, not even validation.
                if ((_minPosition != null && !_minPosition.Equals(value)) || (value != null && !value.Equals(_minPosition))) {
                    double minValue;
                    double maxValue;
                    double minScooterValue;
                    if (ScooterType == ScooterType.Axis) {
                        if (!(value is double)) 
                            throw new ArgumentException("Value must be of type double", "value");
                        if (((double)value) < 0 || ((double)value) > 1.0) 
                            throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1");
                        // With no maximum set, double.MaxValue stands in so the new minimum can
                        // never exceed it.
                        maxValue = _maxPosition != null ? (double)_maxPosition : double.MaxValue;
                        minScooterValue = (double)ScooterPosition;
                        minValue = (double)value;
                    }
                    else {
                        bool valueIsValid;
                        minValue = PlotSupport.ValueToDouble(LinkedAxis, value, out valueIsValid);
                        if (!valueIsValid) 
                            throw new ArgumentException("Invalid minimum position value.", "value");
                        maxValue = _maxPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _maxPosition, out valueIsValid) : double.MaxValue;
                        minScooterValue = PlotSupport.ValueToDouble(LinkedAxis, ScooterPosition, out valueIsValid);
                    }
                    // The bound is stored before the position is moved, so the ScooterPosition
                    // range check below already sees the new minimum.
                    _minPosition = value;
                    // The maximum collapses onto the new minimum when they cross; e.g. max 0.4 and
                    // min set to 0.6 leaves both at 0.6.
                    if (minValue > maxValue) 
                        _maxPosition = value;
                    // A position below the new minimum is pulled up to it, e.g. position 0.2 with
                    // min set to 0.3 moves to 0.3 and notifies the slice.
                    if (minValue > minScooterValue) 
                        ScooterPosition = value;
                }
            }
        }

        internal object MaxPosition {
            get { return _maxPosition; }
            set {
                if ((_maxPosition != null && !_maxPosition.Equals(value)) || (value != null && !value.Equals(_maxPosition))) {
                    double maxValue;
                    double minValue;
                    double maxScooterValue;
                    if (ScooterType == ScooterType.Axis) {
                        if (!(value is double)) 
                            throw new ArgumentException("Value must be of type double", "value");
                        if (((double)value) < 0 || ((double)value) > 1.0) 
                            throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1");
                        // With no minimum set, double.MinValue stands in so the new maximum can
                        // never fall below it.
                        minValue = _minPosition != null ? (double)_minPosition : double.MinValue;
                        maxScooterValue = (double)ScooterPosition;
                        maxValue = (double)value;
                    }
                    else {
                        bool valueIsValid;
                        maxValue = PlotSupport.ValueToDouble(LinkedAxis, value, out valueIsValid);
                        if (!valueIsValid) 
                            throw new ArgumentException("Invalid maximum position value.", "value");
                        minValue = _minPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _minPosition, out valueIsValid) : double.MinValue;
                        maxScooterValue = PlotSupport.ValueToDouble(LinkedAxis, ScooterPosition, out valueIsValid);
                    }
                    _maxPosition = value;
                    // Mirrors the minimum setter: a maximum below the current minimum drags the
                    // minimum down to the same value.
                    if (maxValue < minValue) 
                        _minPosition = value;
                    // A position above the new maximum is pulled down to it, and the range check
                    // passes because both bounds were already updated.
                    if (maxValue < maxScooterValue) 
                        ScooterPosition = value;
                }
            }
        }

        public override object ScooterPosition {
            get { return base.ScooterPosition; }
            set {
                double minValue;
                double maxValue;
                double dblValue;
                if (ScooterType == ScooterType.Axis) {
                    if (!(value is double)) 
                        throw new ArgumentException("Value must be of type double", "value");
                    if (((double)value) < 0 || ((double)value) > 1.0)
                        throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1");
                    // Missing bounds become the extreme doubles, so an unbounded side never
                    // rejects a value.
                    minValue = _minPosition != null ? (double)_minPosition : double.MinValue;
                    maxValue = _maxPosition != null ? (double)_maxPosition : double.MaxValue;
                    dblValue = (double)value;
                }
                else {
                    bool valueIsValid;
                    dblValue = PlotSupport.ValueToDouble(LinkedAxis, value, out valueIsValid);
                    if (!valueIsValid) 
                        throw new ArgumentException("Invalid position value.", "value");
                    minValue = _minPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _minPosition, out valueIsValid) : double.MinValue;
                    maxValue = _maxPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _maxPosition, out valueIsValid) : double.MaxValue;
                }
                // A value outside the bounds is dropped without an exception; e.g. with min 0.2
                // and max 0.8, setting 0.9 leaves the position unchanged and the slice is not
                // notified.
                if (minValue <= dblValue && dblValue <= maxValue) {
                    base.ScooterPosition = value;
                    // The slice hears of the move only after the base position has been updated.
                    if (_slice != null)
                        _slice.ScooterMoved(this);
                }
            }
        }
    }
}
