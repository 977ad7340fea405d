/*
 * Three status images, loaded once from relative resource paths when the type initialises and
 * shared by every caller, plus a helper that spins an image in place.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace BelneLia.ElraLia
{
    public class StatusImages
    {

        #region fields

        private static ImageSource _greenCheckMark = new BitmapImage(new System.Uri("../Resources/GreenCheckMark.png", System.UriKind.RelativeOrAbsolute));
        private static ImageSource _redX = new BitmapImage(new System.Uri("../Resources/RedX.png", System.UriKind.RelativeOrAbsolute));
        private static ImageSource _spinner = new BitmapImage(new System.Uri("../Resources/Spinner.png", System.UriKind.RelativeOrAbsolute));

        #endregion

        #region properties

        public static ImageSource greenCheckMark
        {
            get { return _greenCheckMark; }
        }

        public static ImageSource redX
        {
            get { return _redX; }
        }

        public static ImageSource spinner
        {
            get { return _spinner; }
        }

        /// <summary>
        /// Rotates the image about its centre from 0 to 360 degrees every 3 seconds and repeats
        /// forever. It replaces any RenderTransform the image already had, and calling it again
        /// starts a new transform and animation.
        /// </summary>
        public static void Spin(Image image)
        {
            // The relative origin 0.5, 0.5 is the centre of the rendered image, so the image turns
            // in place rather than around its top-left corner.
            image.RenderTransformOrigin = new Point(0.5, 0.5);
            DoubleAnimation rotation = new DoubleAnimation();
            rotation.From = 0.0;
            rotation.To = 360.0;
            rotation.Duration = new Duration(System.TimeSpan.FromSeconds(3));
            rotation.RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever;
            RotateTransform myRotateTransform = new RotateTransform();
            image.RenderTransform = myRotateTransform;
            myRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotation);
        }

        #endregion
    }
}
