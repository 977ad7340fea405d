/*
 * A WPF image button that shows the image in its Source property and stays highlighted while
 * IsChecked is true. OnInitialized binds the inner image to Source. A left click with a non-null
 * Source sets IsChecked to true. The IsChecked change callback then repaints the border and raises
 * the bubbling IsCheckedChanged event. Changing Key raises the bubbling KeyChanged event.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// Interaction logic for ImageButton.xaml
    /// </summary>
    public partial class ImageButton : UserControl
    {
        /// <summary>
        /// Check the dependency property whether this button on/off for all levels.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty 
            = DependencyProperty.Register("IsChecked", 
                typeof(bool), typeof(ImageButton), 
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsCheckedPropertyChanged)));
        /// <summary>
        /// Defaults to false. The change callback runs only when the stored value actually changes,
        /// so setting true twice repaints and raises the event once.
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        
        /// <summary>
        /// Registered without metadata, so it starts as null, and a null Source makes clicks
        /// ignored.
        /// </summary>
        public static readonly DependencyProperty SourceProperty 
            = DependencyProperty.Register("Source",
                typeof(ImageSource), typeof(ImageButton));
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Defaults to null. Listeners receive KeyChanged through AddHandler with KeyChangedEvent,
        /// since only IsCheckedChanged has a CLR event wrapper here.
        /// </summary>
        public static readonly DependencyProperty KeyProperty
            = DependencyProperty.Register("Key",
                typeof(string), typeof(ImageButton),
                new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnKeyPropertyChanged)));
        public string Key
        {
            get { return (string)GetValue(KeyProperty); }
            set { SetValue(KeyProperty, value); }
        }

        /// <summary>
        /// Key Changed routed event.
        /// </summary>
        public static readonly RoutedEvent KeyChangedEvent
            = EventManager.RegisterRoutedEvent("KeyChanged",
                RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ImageButton));
        /// <summary>
        /// IsChecked Changed routed event.
        /// </summary>
        public static readonly RoutedEvent IsCheckedChangedEvent
            = EventManager.RegisterRoutedEvent("IsCheckedChanged",
                RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ImageButton));
        public event RoutedEventHandler IsCheckedChanged
        {
            add { AddHandler(IsCheckedChangedEvent, value); }
            remove { RemoveHandler(IsCheckedChangedEvent, value); }
        }
        public ImageButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the constructor's InitializeComponent has created Part_Image. The OneWay
        /// binding makes the image follow Source without writing back to it.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            Part_Image.SetBinding(Image.SourceProperty,
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(SourceProperty),
                    Mode = BindingMode.OneWay
                });

            base.OnInitialized(e);
        }

        /// <summary>
        /// A click can only check the button; returning IsChecked to false has to be done by other
        /// code setting the property.
        /// </summary>
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (Source != null)
            {
                IsChecked = true;
            }

            base.OnMouseLeftButtonDown(e);
        }

        private static void OnKeyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ImageButton).RaiseEvent(new RoutedEventArgs(KeyChangedEvent));
        }

        /// <summary>
        /// Repaints the border only when Part_Border exists. The event at the end is raised whether
        /// or not any repaint happened.
        /// </summary>
        private static void OnIsCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = d as ImageButton;
            if (button.Part_Border != null)
            {
                if (button.IsChecked == true)
                {
                    // The selected brush comes from this control's own Resources. If the key is
                    // absent or is not a Brush, the border keeps its current look.
                    var brush = button.Resources["Part_SelectedBrush"] as Brush;
                    if (brush != null)
                    {
                        button.Part_Border.Background = brush;
                        button.Part_Border.BorderBrush = Brushes.CornflowerBlue;
                    }
                }
                else
                {
                    // Unchecking clears both background and border to transparent, with no
                    // resource lookup.
                    button.Part_Border.Background = Brushes.Transparent;
                    button.Part_Border.BorderBrush = Brushes.Transparent;
                }
            }

            button.RaiseEvent(new RoutedEventArgs(IsCheckedChangedEvent));
        }
    }
}
