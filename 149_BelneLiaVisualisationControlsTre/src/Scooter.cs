/*
 * Holds the display settings of one scooter marker: label, colour, line style and thickness,
 * position, orientation, type, visibility, intersect display and whether users may adjust it.
 * Every setter except Id raises ScooterChangedEvent with the scooter as sender, and only when the
 * value actually changes. TrendCollection.AddScooter subscribes to this event and re-raises it as
 * GlobalScooterChanged.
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
        private Color _colour = Color.FromArgb(255, 0, 128, 128);
        /// <summary>
        /// A new scooter starts dashed, one unit thick, visible, showing intersects, of Normal type
        /// and not user adjustable.
        /// </summary>
        private LineStyle _lineStyle = LineStyle.Dash;
        private double _lineThickness = 1;
        private object position;
        private bool _visible = true;
        /// <summary>
        /// Not initialised, so it starts at the enum's default value.
        /// </summary>
        private ScooterOrientation _orientation;
        private bool _showIntersects = true;
        private ScooterType _scooterType = ScooterType.Normal;
        private bool _userAdjustable;

        public Scooter(string id, string label)
        {
            _id = id;
            _label = label;
        }

        public string Id
        {
            get { return _id; }
            // Changing the id raises no ScooterChangedEvent, unlike every other setter.
            set
            {
                _id = value;
            }
        }

        public string Label
        {
            get { return _label; }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing.
                if (_label != value)
                {
                    this._label = value;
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
                // Negative values are ignored without error, and so is NaN, since NaN >= 0 is
                // false; 0 is accepted.
                if (value >= 0 && _lineThickness != value)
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
                // Position is typed object, so this compares values with Equals: a separately boxed
                // copy of the same number or date raises no event.
                if (!Equals(position, value))
                {
                    position = value;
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
        /// Raised after the field has been updated, so handlers read the new value.
        /// </summary>
        public event EventHandler<EventArgs> ScooterChangedEvent;
        /// <summary>
        /// Each call sends a new empty EventArgs with this scooter as sender; TrendCollection casts
        /// that sender back to Scooter to identify it.
        /// </summary>
        protected void OnScooterChanged()
        {
            if (ScooterChangedEvent != null)
                ScooterChangedEvent(this, new EventArgs());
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
    }
}
