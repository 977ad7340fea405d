using System;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Event arguments to show or hide popup by using Adorner
    /// </summary>
    public class EventShowAdornArgs : EventArgs
    {

        /// <summary>
        /// True shows AdornerPopupContent as the popup; false hides it.
        /// </summary>
        public Boolean IsAdornerVisible { get; set; }

        public UserControl AdornerPopupContent { get; set; }

    }
}
