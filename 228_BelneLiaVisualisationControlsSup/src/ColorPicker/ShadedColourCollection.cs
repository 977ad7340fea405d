/*
 * A List of ShadedColour that raises PropertyChanged with "Collection" after an Add, or after a
 * Remove that succeeds, and with "ShadedColour" when any added item reports a change. Add and
 * Remove hide the List methods rather than override them, so calls made through a
 * List<ShadedColour> reference raise nothing and, for Add, subscribe nothing.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Stores a collection of <see cref="ShadedColour"/>
    /// </summary>
    public class ShadedColourCollection : List<ShadedColour>, INotifyPropertyChanged
    {
        #region Operations

        public void Add(ShadedColour item)
        {
            base.Add(item);
            // Subscribes to the item, so later edits to its colour or shades are passed on as a
            // collection-level notification.
            item.PropertyChanged += this.shadeRange_PropertyChanged;
            this.OnPropertyChanged("Collection");
        }

        public bool Remove(ShadedColour item)
        {
            bool result = base.Remove(item);

            if (result)
            {
                this.OnPropertyChanged("Collection");
            }

            return result;
        }

        /// <summary>
        /// Discards which item and which property changed; listeners only learn that some shaded
        /// colour changed.
        /// </summary>
        private void shadeRange_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged("ShadedColour");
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
