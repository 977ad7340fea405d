using System.Windows;

namespace BelneLia.WpfControls.Engineering
{
    public partial class AesXamValueEdit
    {
        /// <summary>Step the spin buttons change the value by.</summary>
        public static readonly DependencyProperty SpinStepSizeProperty =
            DependencyProperty.Register("SpinStepSize", typeof(object), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(null));

        /// <summary>Largest value the edit takes; null for none.</summary>
        public static readonly DependencyProperty UpperLimitProperty =
            DependencyProperty.Register("UpperLimit", typeof(object), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(null));

        /// <summary>Smallest value the edit takes; null for none.</summary>
        public static readonly DependencyProperty LowerLimitProperty =
            DependencyProperty.Register("LowerLimit", typeof(object), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(null));

        public object SpinStepSize
        {
            get { return GetValue(SpinStepSizeProperty); }
            set { SetValue(SpinStepSizeProperty, value); }
        }

        public object UpperLimit
        {
            get { return GetValue(UpperLimitProperty); }
            set { SetValue(UpperLimitProperty, value); }
        }

        public object LowerLimit
        {
            get { return GetValue(LowerLimitProperty); }
            set { SetValue(LowerLimitProperty, value); }
        }
    }
}
