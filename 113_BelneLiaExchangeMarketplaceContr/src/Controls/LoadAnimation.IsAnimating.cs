using System.Windows;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    public partial class LoadAnimation
    {
        /// <summary>Starts (true) or stops (false) the animation, as XAML sets it.</summary>
        public static readonly DependencyProperty IsAnimatingProperty =
            DependencyProperty.Register("IsAnimating", typeof(bool), typeof(LoadAnimation),
                new PropertyMetadata(false, (d, e) => { if ((bool)e.NewValue) ((LoadAnimation)d).Start(); else ((LoadAnimation)d).Stop(); }));

        public bool IsAnimating
        {
            get { return (bool)GetValue(IsAnimatingProperty); }
            set { SetValue(IsAnimatingProperty, value); }
        }
    }
}
