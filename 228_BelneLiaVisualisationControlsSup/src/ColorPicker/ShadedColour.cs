/*
 * Holds a base colour, an optional label and an array of integer shade percentages for that
 * colour. Changing Colour or Shades to a different value raises PropertyChanged with the property
 * name; the label is fixed at construction. ShadedColourCollection listens to this event.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.ComponentModel;
    using System.Windows.Media;

    /// <summary>
    /// Stores a <see cref="Color"/> as a colour plus set of shades in percentages
    /// of darker and/or lighter shades of that colour
    /// </summary>
    public class ShadedColour : INotifyPropertyChanged
    {
        #region Data Members

        private Color _colour;
        /// <summary>
        /// Signed percentages; the class summary describes them as darker and/or lighter shades of
        /// the colour.
        /// </summary>
        private int[] _shades;
        private string _label;

        #endregion

        #region Constructor

        public ShadedColour(Color colour, string label)
        {
            this._colour = colour;
            this._label = label;
            // The default set has five shades: three positive and two negative.
            this._shades = new int[] { 80, 50, 20, -25, -50 };
        }

        public ShadedColour(Color colour, string label, params int[] shades)
        {
            this._colour = colour;
            this._label = label;
            // The array is stored by reference, not copied. Calling with no extra arguments gives
            // an empty array.
            this._shades = shades;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses the label when it has text; otherwise it falls back to the colour's own string
        /// form.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this._label))
            {
                return this._label;
            }

            return this._colour.ToString();
        }

        #endregion

        #region Properties

        public Color Colour
        {
            get { return this._colour; }
            set 
            {
                if (this._colour != value)
                {
                    this._colour = value;
                    this.OnPropertyChanged("Colour");
                }
            }
        }

        /// <summary>
        /// Compares arrays by reference, so editing elements in place raises no notification; only
        /// assigning a different array does.
        /// </summary>
        public int[] Shades
        {
            get { return this._shades; }
            set 
            {
                if (this._shades != value)
                {
                    this._shades = value;
                    this.OnPropertyChanged("Shades");
                }
            }
        }

        #endregion

        #region Events

        private void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
