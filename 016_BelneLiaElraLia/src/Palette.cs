/*
 * Two shared status brushes, each parsed once from a hex string when the type initialises; the
 * properties hand every caller the same brush instance.
 */
using System.Windows.Media;

namespace BelneLia.ElraLia
{
    public class Palette
    {

        #region fields

        private static Brush _RedStatus = (SolidColorBrush)new BrushConverter().ConvertFrom("#AF3737");
        private static Brush _GreenStatus = (SolidColorBrush)new BrushConverter().ConvertFrom("#269345");

        #endregion

        public static Brush RedStatus
        {
            get { return _RedStatus; }
        }

        public static Brush GreenStatus
        {
            get { return _GreenStatus; }
        }
    }
}
