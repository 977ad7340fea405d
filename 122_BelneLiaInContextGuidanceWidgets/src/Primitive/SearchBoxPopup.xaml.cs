using System;

using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    using BelneLia.InContextGuidance.Widgets.Internals;

    /// <summary>
    /// The popup element of <see cref="SearchBox"/> element.
    /// </summary>
    public partial class SearchBoxPopup : Popup
    {
        /// <summary>
        /// Gets the owner <see cref="SearchBox"/> of the popup.
        /// </summary>
        public SearchBox Owner
        {
            get;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="SearchBoxPopup"/> class.
        /// </summary>
        /// <param name="owner">The owner <see cref="SearchBox"/> of the popup.</param>
        /// <exception cref="ArgumentNullException">The owner cannot be null.</exception> 
        public SearchBoxPopup(SearchBox owner)
        {
            // The owner is checked first, so a null owner throws before the XAML is loaded.
            Owner = owner ?? throw new ArgumentNullException(nameof(owner));

            // Child is created here, so it must exist before the binding below uses it as its
            // source.
            InitializeComponent();

            PlacementTarget = owner;
            Placement = PlacementMode.Bottom;

            // For right-aligned menus a fixed offset of -25 is used; otherwise the offset follows
            // the panel's ActualWidth and is worked out again on each resize.
            if(SystemParameters.MenuDropAlignment)
            {
                HorizontalOffset = -25;
            }
            else
            {
                SetBinding(HorizontalOffsetProperty,
                           new Binding
                           {
                               Source       = Child,
                               Path         = new PropertyPath(ActualWidthProperty),
                               Converter    = new PopupLeftMoveHorizontalOffsetConverter
                                              {
                                                  AdditionOffset = 200,
                                              },
                           });
            }
        }
    }
}
