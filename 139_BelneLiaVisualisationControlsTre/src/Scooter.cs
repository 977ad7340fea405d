/*
 * Holds the display settings of one scooter and announces edits to them. Every property except Id
 * has a setter that compares the new value with the stored one. Only when they differ does it
 * store the value and raise ScooterChangedEvent through OnScooterChanged, so assigning an
 * unchanged value produces no event. Listeners receive this Scooter as sender and an empty
 * EventArgs, so they must read the properties themselves to learn what changed.
 */
using System;
using System.Windows.Media;

using BelneLia.Visualisation.Controls.Plot;


namespace BelneLia.Visualisation.Controls.Trend
{
    public class Scooter
    {
        private string _id;
        private string _label;
        /// <summary>
        /// Defaults to fully opaque (alpha 255) with red 0, green 128 and blue 128.
        /// </summary>
        private Color _colour = Color.FromArgb(255, 0, 128, 128);
        private LineStyle _lineStyle = LineStyle.Solid;
        private double _lineThickness = 1.0;
        private object position;
        private bool _visible = true;
        private bool _showIntersects = true;
        /// <summary>
        /// Not initialised, so it starts as the default value of ScooterOrientation.
        /// </summary>
        private ScooterOrientation _orientation;
        private ScooterType _scooterType = ScooterType.Elliptical;
        private bool _userAdjustable;

        /// <summary>
        /// Raised after any property other than Id takes a new value; the arguments carry no data.
        /// </summary>
        public event EventHandler<EventArgs> ScooterChangedEvent;

        public Scooter(string id, string label)
        {
            _id = id;
            _label = label;
        }

        public string Id
        {
            get { return _id; }
            // Unlike the other setters, this assigns without comparing and never raises
            // ScooterChangedEvent, so changing the id goes unannounced.
            set { _id = value; }
        }

        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    OnScooterChanged();
                }
            }
        }

        public Color Colour
        {
            get { return _colour; }
            set
            {
                if (_colour != value)
                {
                    _colour = value;
                    OnScooterChanged();
                }
            }
        }

        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            set
            {
                if (_lineStyle != value)
                {
                    _lineStyle = value;
                    OnScooterChanged();
                }
            }
        }

        public double LineThickness
        {
            get { return _lineThickness; }
            set
            {
                // Negative thicknesses are ignored silently: setting -2.0 keeps the old value and
                // raises no event, while 0.0 is accepted. NaN also fails the comparison and is
                // ignored.
                if ((value >= 0.0) && (_lineThickness != value))
                {
                    _lineThickness = value;
                    OnScooterChanged();
                }
            }
        }

        public object Position
        {
            get { return position; }
            set
            {
                // The position is typed as object, so this compares values with Equals rather
                // than by reference.
                if (!Equals(position, value))
                {
                    position = value;
                    OnScooterChanged();
                }
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (value != _visible)
                {
                    _visible = value;
                    OnScooterChanged();
                }
            }
        }

        public ScooterOrientation Orientation
        {
            get { return _orientation; }
            set
            {
                if (_orientation != value)
                {
                    _orientation = value;
                    OnScooterChanged();
                }
            }
        }

        public ScooterType ScooterType
        {
            get { return _scooterType; }
            set
            {
                if (_scooterType != value)
                {
                    _scooterType = value;
                    OnScooterChanged();
                }
            }
        }

        public bool UserAdjustable
        {
            get { return _userAdjustable; }
            set
            {
                if (_userAdjustable != value)
                {
                    _userAdjustable = value;
                    OnScooterChanged();
                }
            }
        }

        public bool ShowIntersects
        {
            get { return _showIntersects; }
            set
            {
                if (_showIntersects != value)
                {
                    _showIntersects = value;
                    OnScooterChanged();
                }
            }
        }
        /// <summary>
        /// Invokes each subscribed handler synchronously with this instance as sender; with no
        /// subscribers the null check makes it do nothing. Because it is protected, subclasses can
        /// call it to announce their own changes.
        /// </summary>
        protected void OnScooterChanged()
        {
            if (ScooterChangedEvent != null)
            {
                ScooterChangedEvent(this, new EventArgs());
            }
        }
    }
}
