using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.Internal;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// represents a Next button for Find and Replace.
    /// </summary>
    /// <example>
    /// <code>
    /// &lt;MMControls:MMNextButton Parent="{Binding ElementName=detailsDialog}"/&gt;
    /// </code>
    /// </example>
    public class MMNextButton : MMCmdButton
    {
        /// <summary>
        /// Identifies the Next routed event.
        /// </summary>
        public static readonly RoutedEvent NextEvent;

        static MMNextButton()
        {
            // The event bubbles, so a dialog or container above the button can handle Next without
            // a reference to this instance.
            NextEvent = EventManager.RegisterRoutedEvent("Next", RoutingStrategy.Bubble,
               typeof(RoutedEventHandler), typeof(MMNextButton));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMNextButton),
                new FrameworkPropertyMetadata(typeof(MMNextButton)));
        }

        /// <summary>
        /// Represents the Next event. This event can be handled for properties that bind to Find/Replace controls.
        /// </summary>
        public event RoutedEventHandler Next
        {
            add
            {
                AddHandler(NextEvent, value);
            }
            remove
            {
                RemoveHandler(NextEvent, value);
            }
        }

        /// <summary>
        /// Each instance gets its own Image element, because one visual element cannot be the
        /// content of two buttons.
        /// </summary>
        private readonly Image _image = new Image() { Source = ImageResources.NextButton };

        /// <summary>
        /// Initializes a new instance of <see cref="MMNextButton"/>.
        /// </summary>
        public MMNextButton()
        {
            this.Content = _image;
        }

        protected override void OnClick()
        {
            // Next is raised before base.OnClick, so its handlers run before Click handlers and
            // before any bound command executes.
            RaiseEvent(new RoutedEventArgs(NextEvent));
            base.OnClick();
        }

        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            // The default image set in the constructor is left out of serialization, so saved XAML
            // does not embed the image as explicit content; user-assigned content is still
            // written.
            if (dp == ContentProperty && Content == _image)
            {
                return false;
            }
            return base.ShouldSerializeProperty(dp);
        }
    }
}
