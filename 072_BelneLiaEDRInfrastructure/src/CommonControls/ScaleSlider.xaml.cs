/*
 * A WPF user control that exposes a scale range, a default scale and a snap tolerance as
 * dependency properties, and republishes changes of its Value dependency property through a plain
 * ValueChanged event. Separately, whenever the slider element's value changes, the handler pulls
 * it onto DefaultScale if it lands close enough, so users can return to the default scale without
 * exact positioning.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for ScaleSlider.xaml
    /// </summary>
    public partial class ScaleSlider : UserControl
    {
        #region Dependency properties

        /// <summary>
        /// The change callback is what turns every Value change, from code or binding, into a
        /// ValueChanged notification.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(double),
                typeof(ScaleSlider),
                new PropertyMetadata(new PropertyChangedCallback(ValuePropertyChanged)));
        /// <summary>
        /// Registered without metadata, so Maximum, Minimum, DefaultScale and SnapTolerance all
        /// default to 0 until set.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
              DependencyProperty.Register("Maximum", typeof(double), typeof(ScaleSlider));
        public static readonly DependencyProperty MinimumProperty =
              DependencyProperty.Register("Minimum", typeof(double), typeof(ScaleSlider));
        public static readonly DependencyProperty DefaultScaleProperty =
              DependencyProperty.Register("DefaultScale", typeof(double), typeof(ScaleSlider));
        public static readonly DependencyProperty SnapToleranceProperty =
              DependencyProperty.Register("SnapTolerance", typeof(double), typeof(ScaleSlider));

        #endregion

        #region CTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="BelneLia.EDR.Infrastructure.CommonControls.ScaleSlider"/> class.
        /// </summary>
        public ScaleSlider()
        {
            InitializeComponent();
        }

        #endregion CTOR

        #region Properties

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set 
            { 
                SetValue(ValueProperty, value); 
            }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }
        
        public double DefaultScale
        {
            get { return (double)GetValue(DefaultScaleProperty); }
            set { SetValue(DefaultScaleProperty, value); }
        }

        public double SnapTolerance
        {
            get { return (double)GetValue(SnapToleranceProperty); }
            set { SetValue(SnapToleranceProperty, value); }
        }

        /// <summary>
        /// Raised from ValuePropertyChanged with a null sender, so handlers must not rely on sender
        /// to find the control.
        /// </summary>
        public event DependencyPropertyChangedEventHandler ValueChanged;

        #endregion Properties

        #region methods
        private static void ValuePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Subscribers are checked first because invoking a null delegate would throw.
            if ((sender as ScaleSlider).ValueChanged != null)
            {
                (sender as ScaleSlider).ValueChanged(null, e);
            }
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Handles the ValueChanged event of the slider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedPropertyChangedEventArgs&lt;System.Double&gt;"/> instance containing the event data.</param>
        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The comparison is strict, so a SnapTolerance of 0, the default, never snaps; with
            // DefaultScale 1.0 and tolerance 0.05, a slider value of 1.03 gives 0.03, which is
            // below 0.05.
            if(Math.Abs((slider.Value - DefaultScale)) < SnapTolerance)
            {
                // In that example the slider is set to exactly 1.0.
                slider.Value = DefaultScale;
            }
        }

        #endregion
    }
}
