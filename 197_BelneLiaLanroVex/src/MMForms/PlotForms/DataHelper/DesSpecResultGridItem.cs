namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Sets item data for the ResultData ListView control.
    /// </summary>
    public class DesSpecResultGridItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields let each setter compare the old value before raising PropertyChanged, so
        /// a bound grid is only refreshed when a composition text actually changes.
        /// </summary>
        private string _compos1;
        private string _compos2;
        private string _compos3;

        /// <summary>
        /// Property changed event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// On property changed event.
        /// </summary>
        /// <param name="propertyName">The property's name.</param>
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null; this check keeps raising a change on an
            // unbound row from throwing.
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Gets or sets item name for the grid.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Gets or sets compos1 for the grid.
        /// </summary>
        public string Compos1
        {
            get
            {
                return this._compos1;
            }

            set
            {
                // Assigning the same string again raises no event, so repeated writes of an
                // unchanged value do not make the grid redraw.
                if (this._compos1 != value)
                {
                    this._compos1 = value;
                    // The name passed here must match the property name exactly, or a bound column
                    // will not see the change.
                    this.OnPropertyChanged("Compos1");
                }
            }
        }

        /// <summary>
        /// Gets or sets compos2 for the grid.
        /// </summary>
        public string Compos2
        {
            get { return this._compos2; }

            set
            {
                if (this._compos2 != value)
                {
                    this._compos2 = value;
                    this.OnPropertyChanged("Compos2");
                }
            }
        }

        /// <summary>
        /// Gets or sets compos3 for the grid.
        /// </summary>
        public string Compos3
        {
            get { return this._compos3; }

            set
            {
                if (this._compos3 != value)
                {
                    this._compos3 = value;
                    this.OnPropertyChanged("Compos3");
                }
            }
        }

        /// <summary>
        /// Gets or sets Unit for the grid.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Gets or sets UnitItems for the grid.
        /// </summary>
        public List<string> UnitItems { get; set; }
    }
}
