/*
 * Hosts one child element inside a panel called pannelLayer on a canvas, keeps that panel
 * horizontally centred, and lets the user drag it with the left mouse button. The panel's
 * Canvas.Top is bound one-way to FinalTop. FinalTop is recomputed from BoundTop plus OffsetTop
 * whenever either dependency property changes, and is clamped at zero.
 * pannelLayer_MouseLeftButtonDown records the pressed element in current. The canvas handlers then
 * capture the mouse, shift the element by each pointer delta and release the capture on mouse up.
 * A press on the canvas while no element is recorded raises EventOtherPartClick.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.Adornered
{
    /// <summary>
    /// PopupContent.xaml 的交互逻辑
    /// </summary>
    public partial class PopupContent : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared drag state: the element being dragged and the last pointer position relative to
        /// the canvas.
        /// </summary>
        private MovedElement current = new MovedElement();
        private event RoutedEventHandler _EventOtherPartClick;
        public event RoutedEventHandler EventOtherPartClick
        {
            add { _EventOtherPartClick += value; }
            remove { _EventOtherPartClick -= value; }
        }
        public UIElement PopupContentChild
        {
            set
            {
                // Setting null empties the panel without attaching a handler.
                pannelLayer.Child = value;
                if (value != null)
                    value.MouseLeftButtonDown += value_MouseLeftButtonDown;
            }
        }
        private double _FinalTop;

        public double FinalTop
        {
            get { return _FinalTop; }
            // RaisePropertyChanged throws ArgumentException when no public property has the given
            // name, so the string must match the property name exactly.
            set { _FinalTop = value; RaisePropertyChanged("FinalTop"); }
        }
        public static readonly DependencyProperty BoundTopProperty =
        DependencyProperty.RegisterAttached("BoundTop", typeof(double), typeof(PopupContent), new FrameworkPropertyMetadata((double)1, OnBoundScrollViewerPropertyChanged));

        public static readonly DependencyProperty OffsetTopProperty =
        DependencyProperty.RegisterAttached("OffsetTop", typeof(double), typeof(PopupContent), new FrameworkPropertyMetadata((double)20, OnBoundScrollViewerPropertyChanged));
        /// <summary>
        /// Callback for both BoundTop and OffsetTop. With the defaults 1 and 20, FinalTop becomes
        /// 21. With BoundTop -50 and OffsetTop 20, the sum of -30 clamps to 0.
        /// </summary>
        private static void OnBoundScrollViewerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PopupContent _Con = d as PopupContent;
            var a = _Con.BoundTop + _Con.OffsetTop;
            _Con.FinalTop = a > 0 ? a : 0;
        }

        public double BoundTop
        {
            get
            {
                return (double)GetValue(BoundTopProperty);
            }
            set
            {
                SetValue(BoundTopProperty, value);
            }
        }
        public double OffsetTop
        {
            get
            {
                return (double)GetValue(OffsetTopProperty);
            }
            set
            {
                SetValue(OffsetTopProperty, value);
            }
        }
        void value_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marks the child's own left-button press handled so it stops bubbling to the ordinary
            // handlers of its ancestors.
            e.Handled = true;
        }
        public PopupContent()
        {
            this.InitializeComponent();
            pannelLayer.SetBinding(Canvas.TopProperty, new Binding("FinalTop") { Source = this, Mode = BindingMode.OneWay });
        }
        void Canvas_MouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            // An element is recorded only after pannelLayer_MouseLeftButtonDown has stored the
            // sender. Capturing keeps move and up events arriving when the pointer leaves the
            // element.
            if (current.InputElement != null)
            {
                current.X = Mouse.GetPosition(sender as UIElement).X;
                current.Y = Mouse.GetPosition(sender as UIElement).Y;
                current.InputElement.CaptureMouse();
            }
            else
            {
                // The press landed with no element recorded, so listeners get the canvas as
                // sender.
                if (_EventOtherPartClick != null)
                    _EventOtherPartClick(sender, new RoutedEventArgs());
            }
        }
        void Canvas_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (current.InputElement != null)
            {
                current.InputElement.ReleaseMouseCapture();
                current.IsDragging = false;
            }
            // Clearing the element ends the drag, so later moves do nothing until a new press
            // records one.
            current.InputElement = null;
            e.Handled = true;
        }

        void Canvas_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging is re-derived on every move from the left button state rather than kept
            // between events.
            current.IsDragging = false;
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                current.IsDragging = true;
            }
            if (current.IsDragging)
            {
                if (current.InputElement != null)
                {
                    double toLeft = Mouse.GetPosition(sender as UIElement).X;
                    double toTop = Mouse.GetPosition(sender as UIElement).Y;
                    Transform transform = (current.InputElement as UIElement).RenderTransform;
                    double offsetX = transform.Value.OffsetX;
                    double offsetY = transform.Value.OffsetY;
                    double left = (double)(current.InputElement as UIElement).GetValue(Canvas.LeftProperty);
                    // Horizontal step is the pointer delta plus the render-transform offset, and
                    // the new Left is clamped at 0.
                    left += offsetX + toLeft - current.X;
                    (current.InputElement as UIElement).SetValue(Canvas.LeftProperty, left >= 0 ? left : 0);
                    double top = (double)(current.InputElement as UIElement).GetValue(Canvas.TopProperty);
                    top += offsetY + toTop - current.Y;
                    // The vertical delta goes into OffsetTop instead of Canvas.Top. That fires the
                    // change callback, which updates FinalTop, and the binding moves the panel.
                    // Example: offsetY 0, pointer Y from 100 to 130, OffsetTop 20 becomes 50.
                    double _Temp = offsetY + toTop - current.Y;
                    double _OffsetTop = (double)this.GetValue(OffsetTopProperty);
                    this.SetValue(OffsetTopProperty, _Temp + _OffsetTop);
                    // Storing the current pointer makes the next move apply only the new delta.
                    current.X = toLeft;
                    current.Y = toTop;
                }
            }
        }


        private void pannelLayer_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Stores the pressed element so the following canvas handlers treat the press as the
            // start of a drag.
            current.InputElement = sender as IInputElement;
        }

        private void canvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.WidthChanged)
            {
                // Centres the panel using its current ActualWidth. For example, a canvas 800 wide
                // and a panel 300 wide give a Left of 250.
                double _MarginLeft = (e.NewSize.Width - pannelLayer.ActualWidth) / 2;
                pannelLayer.SetValue(Canvas.LeftProperty, _MarginLeft);
            }
        }
        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (this.GetType().GetProperty(propertyName) == null)
            {
                throw new System.ArgumentException("Property not found", propertyName);
            }

            // Copies the handler to a local before the null check and the call.
            PropertyChangedEventHandler PropertyChanged = this.PropertyChanged;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
