/*
 * Defines an attached WPF property named CategoryImage that lets any element carry a BitmapImage,
 * null by default, read and written through the static get and set accessors below.
 */
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    using System.Windows;
    using System.Windows.Media.Imaging;

    public static class MenuItemUtil
    {
        /// <summary>
        /// Registered as attached, not as a normal property, so it can be set on elements of any
        /// type; the accessor names follow the Get/Set pattern XAML looks for.
        /// </summary>
        public static readonly DependencyProperty CategoryImageProperty =
            DependencyProperty.RegisterAttached("CategoryImage",
                                                typeof(BitmapImage),
                                                typeof(MenuItemUtil),
                                                new UIPropertyMetadata(null));

        public static BitmapImage GetCategoryImage(DependencyObject obj)
        {
            return (BitmapImage)obj.GetValue(CategoryImageProperty);
        }

        public static void SetCategoryImage(DependencyObject obj, BitmapImage value)
        {
            obj.SetValue(CategoryImageProperty, value);
        }
    }
}
