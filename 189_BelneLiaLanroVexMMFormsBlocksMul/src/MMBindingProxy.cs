/*
 * Stores any object in a bindable Data dependency property on a Freezable, so a value bound here
 * can be read elsewhere in WPF markup.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMBindingProxy : Freezable
    {
        /// <summary>
        /// Freezable calls this when cloning, so it must return a new instance of this same type.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new MMBindingProxy();
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        /// <summary>
        /// Data defaults to null until it is set or bound.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(MMBindingProxy), new UIPropertyMetadata(null));
    }
}
