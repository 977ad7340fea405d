using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The key that is moving the focus through a form, as the IsTabbing value holds it.
    /// </summary>
    public enum KeyTabbing
    {
        None = 0,
        Tab = 1,
        ShiftTab = 2,
        /// <summary>The focus is moved by code (page activation), not by a key.</summary>
        MicrosoftBugSeriesToFix = 3
    }

    /// <summary>
    /// Tells the controls of a form, while the focus moves, whether Tab or Shift+Tab moves it, e.g. so a
    /// sequential form can tell that the user is leaving for the next sibling. The value is inherited by the
    /// page's children.
    /// </summary>
    public static class MMNavigationHelper
    {
        public static readonly DependencyProperty IsTabbingProperty =
            DependencyProperty.RegisterAttached("IsTabbing", typeof(int), typeof(MMNavigationHelper),
                new FrameworkPropertyMetadata((int)KeyTabbing.None, FrameworkPropertyMetadataOptions.Inherits));

        public static int GetIsTabbing(DependencyObject d)
        {
            return (int)d.GetValue(IsTabbingProperty);
        }

        public static void SetIsTabbing(DependencyObject d, int value)
        {
            d.SetValue(IsTabbingProperty, value);
        }
    }
}
