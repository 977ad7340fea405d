using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    using BelneLia.InContextGuidance.Widgets.Internals;

    /// <summary>
    /// Represents the popup of <see cref="InContextGuidanceButton"/> element.
    /// </summary>
    public partial class InContextButtonPopup : Popup
    {
        /// <summary>
        /// The read-only dependency property object representing the position of the top pointer.
        /// </summary>
        private static readonly DependencyPropertyKey TopPointerMarginPropertyKey = DependencyProperty.RegisterReadOnly("TopPointerMargin", typeof(Thickness), typeof(InContextButtonPopup), new FrameworkPropertyMetadata(new Thickness(0, 1.5, 20, 0)));


        /// <summary>
        /// The dependency property object representing the position of the top pointer.
        /// </summary>
        public static readonly DependencyProperty TopPointerMarginProperty = TopPointerMarginPropertyKey.DependencyProperty;


        /// <summary>
        /// The read-only dependency property object representing the position of the bottom pointer.
        /// </summary>
        private static readonly DependencyPropertyKey BottomPointerMarginPropertyKey = DependencyProperty.RegisterReadOnly("BottomPointerMargin", typeof(Thickness), typeof(InContextButtonPopup), new FrameworkPropertyMetadata(new Thickness(0, 0, 20, 1.5)));


        /// <summary>
        /// The dependency property object representing the position of the bottom pointer.
        /// </summary>
        public static readonly DependencyProperty BottomPointerMarginProperty = BottomPointerMarginPropertyKey.DependencyProperty;


        /// <summary>
        /// The read-only dependency property object representing the visibility of the top pointer.
        /// </summary>
        private static readonly DependencyPropertyKey TopPointerVisibilityPropertyKey = DependencyProperty.RegisterReadOnly("TopPointerVisibility", typeof(Visibility), typeof(InContextButtonPopup), new FrameworkPropertyMetadata(Visibility.Visible));


        /// <summary>
        /// The dependency property object representing the visibility of the top pointer.
        /// </summary>
        public static readonly DependencyProperty TopPointerVisibilityProperty = TopPointerVisibilityPropertyKey.DependencyProperty;


        /// <summary>
        /// The read-only dependency property object representing the visibility of the bottom pointer.
        /// </summary>
        private static readonly DependencyPropertyKey BottomPointerVisibilityPropertyKey = DependencyProperty.RegisterReadOnly("BottomPointerVisibility", typeof(Visibility), typeof(InContextButtonPopup), new FrameworkPropertyMetadata(Visibility.Collapsed));


        /// <summary>
        /// The dependency property object representing the visibility of the bottom pointer.
        /// </summary>
        public static readonly DependencyProperty BottomPointerVisibilityProperty = BottomPointerVisibilityPropertyKey.DependencyProperty;


        /// <summary>
        /// Gets the position of the top pointer.
        /// </summary>
        public Thickness TopPointerMargin
        {
            get
            {
                return (Thickness)GetValue(TopPointerMarginProperty);
            }
            // The setter goes through the private key, so only this class can change the value;
            // SetValue on the public property from outside throws.
            private set
            {
                SetValue(TopPointerMarginPropertyKey, value);
            }
        }


        /// <summary>
        /// Gets the position of the bottom pointer.
        /// </summary>
        public Thickness BottomPointerMargin
        {
            get
            {
                return (Thickness)GetValue(BottomPointerMarginProperty);
            }
            private set
            {
                SetValue(BottomPointerMarginPropertyKey, value);
            }
        }


        /// <summary>
        /// Gets the visibility of the top pointer.
        /// </summary>
        public Visibility TopPointerVisibility
        {
            get
            {
                return (Visibility)GetValue(TopPointerVisibilityProperty);
            }
            private set
            {
                SetValue(TopPointerVisibilityPropertyKey, value);
            }
        }


        /// <summary>
        /// Gets the visibility of the bottom pointer.
        /// </summary>
        public Visibility BottomPointerVisibility
        {
            get
            {
                return (Visibility)GetValue(BottomPointerVisibilityProperty);
            }
            private set
            {
                SetValue(BottomPointerVisibilityPropertyKey, value);
            }
        }


        /// <summary>
        /// Gets the owner <see cref="InContextGuidanceButton"/> of the popup.
        /// </summary>
        public InContextGuidanceButton Owner
        {
            get;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="InContextButtonPopup"/> class.
        /// </summary>
        /// <param name="owner">The owner <see cref="InContextGuidanceButton"/> of the popup.</param>
        /// <exception cref="ArgumentNullException">The owner cannot be null.</exception> 
        public InContextButtonPopup(InContextGuidanceButton owner)
        {
            // The owner is checked before InitializeComponent, so a null owner fails before any
            // visual tree is built.
            Owner = owner ?? throw new ArgumentNullException(nameof(owner));

            // This must run before the binding below, because Child comes from the XAML and would
            // still be null here otherwise.
            InitializeComponent();

            PlacementTarget = owner;

            Placement = PlacementMode.Bottom;

            // When the system aligns drop-down menus to the right, HorizontalOffset is left at its
            // default of 0 and no binding is made.
            if (SystemParameters.MenuDropAlignment)
            {
                return;
            }

            // Binding to the child's ActualWidth works the offset out again each time the panel's
            // width changes, not only once at construction.
            SetBinding(HorizontalOffsetProperty, new Binding
                                                 {
                                                     Source       = Child,
                                                     Path         = new PropertyPath(ActualWidthProperty),
                                                     Converter    = new PopupLeftMoveHorizontalOffsetConverter
                                                                    {
                                                                        AdditionOffset = 20,
                                                                    },
                                                 });
        }


        /// <summary>
        /// Overrides the <see cref="Popup.OnOpened"/> method.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnOpened(EventArgs e)
        {
            // Without a FrameworkElement child, the pointers keep their last values, or the
            // defaults of right margin 20 with the top pointer shown, until an open has one.
            if (Child is FrameworkElement element)
            {
                // This is the panel's top-right corner in owner coordinates. X becomes the
                // pointer's right margin, so the pointer follows the panel's right edge.
                Point location = element.TranslatePoint(new Point(element.ActualWidth, 0), Owner);

                TopPointerMargin = new Thickness(0, 1.5, location.X, 0);

                BottomPointerMargin = new Thickness(0, 0, location.X, 1.5);


                // With ActualWidth 300 the pointer is shown only while X is 264 or less (300 -
                // 36); above that both pointers are hidden.
                bool isInDesiredPlacement  = location.X              <= element.ActualWidth - 36;
                // Y is the panel's top relative to the owner's top. It is positive when the panel
                // opened below the owner, and 0 or less when it was moved above.
                bool isInViewPishPosition  = location.Y              > 0;


                TopPointerVisibility = isInDesiredPlacement && isInViewPishPosition
                                           ? Visibility.Visible
                                           : Visibility.Collapsed;

                // The bottom pointer is shown only when X is in range and the top one is hidden,
                // so at most one pointer is ever visible.
                BottomPointerVisibility = !isInDesiredPlacement || TopPointerVisibility == Visibility.Visible
                                              ? Visibility.Collapsed
                                              : Visibility.Visible;
            }


            // The pointer values are set before the base call raises Opened, so Opened handlers
            // already see the final values.
            base.OnOpened(e);
        }
    }
}
