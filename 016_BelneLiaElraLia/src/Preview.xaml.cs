/*
 * Shows a preview image of a case file, produced by PreviewController, and lets the user zoom and
 * pan it. ExecuteExtraction shows a rotating spinner and starts the controller. The controller
 * then reports either failure, shown as status text, or completion. On completion the control
 * waits for the PNG to appear, loads it with retries and installs a scale-and-translate transform.
 * The mouse handlers act only while _CanMove is set, and a blank FullCaseFilePath shows the splash
 * image instead.
 */
using XamlToPng;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Threading;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for Preview.xaml
    /// </summary>
    public partial class Preview : UserControl
    {
        /// <summary>
        /// Raises ExtractionComplete or ExtractionFailed after Execute; both events are handled
        /// below.
        /// </summary>
        PreviewController controller = new PreviewController();
        /// <summary>
        /// A TransformGroup whose child 0 is the ScaleTransform and child 1 the TranslateTransform;
        /// ResetTransform and the mouse handlers index the children in this order.
        /// </summary>
        Transform MoveTransform;
        public Preview()
        {
            InitializeComponent();
            controller.ExtractionComplete += new PreviewController.ExtractionCompleteEventHandler(controller_ExtractionComplete);
            controller.ExtractionFailed += new PreviewController.ExtractionFailedEventHandler(controller_ExtractionFailed);

            // Setup Transform object for dragging and zooming
            MoveTransform = new TransformGroup();
            ((TransformGroup)MoveTransform).Children.Add(new ScaleTransform());
            ((TransformGroup)MoveTransform).Children.Add(new TranslateTransform());
        }

        /// <summary>
        /// Removes the spinner image and its rotation, and sets Height to NaN so the layout takes
        /// its size from content again.
        /// </summary>
        void controller_ExtractionFailed(string message)
        {
            Status.Visibility = Visibility.Visible;
            Status.Text = Localization.Strings.PREVIEWSCREEN_ERROR_GEN_PREVIEW + " " + message;
            PreviewPng.RenderTransform = null;
            PreviewPng.Source = null;
            PreviewPng.Height = double.NaN;
        }

        void controller_ExtractionComplete()
        {
            BitmapImage bImg = new BitmapImage();

            bool DoesItExist = true;
            int whileLoopCounter = 0;

            // Polls every 20 ms until the file exists. The counter stops the wait after 51 tries,
            // about one second of sleeping, and an exception from FileInfo counts as a try and is
            // waited out.
            if (!string.IsNullOrWhiteSpace(controller.PathToPng))
            {
                bool FileLockWait = true;
                while (FileLockWait)
                {
                    try
                    {
                        FileInfo info = new FileInfo(controller.PathToPng);
                        if (info.Exists)
                        {
                            FileLockWait = false;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                    finally
                    {
                        whileLoopCounter++;
                        if (whileLoopCounter > 50)
                        {
                            ShareLog.LogInfo("Extraction Completed but File does not exist");
                            FileLockWait = false;
                        }
                    }
                }
                // Logged after every wait, including one where the file appeared on the first
                // check.
                ShareLog.LogInfo("File did not exist for " + whileLoopCounter + " iterations.");
            }
            else
            {
                // DoesItExist turns false only when no path is set, so after a wait that ran out
                // the open attempts below still run and report their failure.
                DoesItExist = false;
            }

            if (DoesItExist)
            {
                bool RunLoop = true;
                Exception caughtException = null;
                int counter = 0;
                // Only a failed File.OpenRead leads to another try, up to 51 attempts 20 ms apart.
                // RunLoop is cleared as soon as the file opens, so an error while decoding ends
                // the loop and that exception is reported.
                while (RunLoop)
                {
                    try
                    {
                        // This File.OpenRead method call fail because the file is being used by another process.
                        // Solution: catch the exception, sleep for a few moments and try again.
                        using (FileStream fileStream = File.OpenRead(controller.PathToPng))
                        {
                            RunLoop = false;
                            bImg.BeginInit();
                            bImg.StreamSource = fileStream;
                            // OnLoad decodes the whole image during EndInit, so the bitmap stays
                            // usable after the using block closes the stream.
                            bImg.CacheOption = BitmapCacheOption.OnLoad;
                            bImg.EndInit();
                        }

                        SetFlowsheetImage(bImg);
                        Status.Visibility = Visibility.Collapsed;
                        Status.Text = "";
                        // Cleared on success, so an error from an earlier attempt is not reported.
                        caughtException = null;
                    }
                    catch (System.IO.IOException ex)
                    {
                        caughtException = ex;
                        Thread.Sleep(20);
                    }
                    catch (Exception ex)
                    {
                        caughtException = ex;
                        Thread.Sleep(20);
                    }
                    finally
                    {
                        counter++;
                        if (counter > 50)
                        {
                            RunLoop = false;
                        }
                    }
                }
                ShareLog.LogInfo("File was locked for " + counter + " iterations.");
                if (caughtException != null)
                {
                    ShareLog.LogException("Failed to load Preview Image", caughtException);
                    PreviewPng.RenderTransform = null;
                    PreviewPng.Source = null;
                    PreviewPng.Height = double.NaN;
                    Status.Visibility = Visibility.Visible;
                    Status.Text = Localization.Strings.PREVIEWSCREEN_FAILED_LOADING_IMAGE + " " + caughtException.Message;
                }
            }
        }

        /// <summary>
        /// Does nothing for a blank path. Otherwise it hides any old status text, starts the
        /// spinner and hands the path to the controller.
        /// </summary>
        public void ExecuteExtraction()
        {
            if (!string.IsNullOrWhiteSpace(FullCaseFilePath))
            {
                Status.Visibility = Visibility.Collapsed;
                Status.Text = "";
                BeginSpinner();
                controller.FullCaseFilePath = FullCaseFilePath;
                controller.Execute();
            }
        }

        #region drag handling
        /// <summary>
        /// start is the mouse position relative to the border at the press, and origin is the
        /// translate offset at that moment; MouseMove uses both.
        /// </summary>
        Point origin;
        Point start;
        #endregion
        private ImageSource spinner = new BitmapImage(new Uri("../Resources/Spinner.png", UriKind.RelativeOrAbsolute));
        private ImageSource splash = new BitmapImage(new Uri("../Resources/ixreRio_Splash_Blue.png", UriKind.RelativeOrAbsolute));
        /// <summary>
        /// True only while MoveTransform is the image's RenderTransform. The mouse handlers cast
        /// RenderTransform to TransformGroup, and that cast would fail on the spinner's
        /// RotateTransform.
        /// </summary>
        private bool _CanMove;
        /// <summary>
        /// Disables moving and shows the spinner 50 px high, turning about its centre once every 3
        /// seconds. The rotation goes on until RenderTransform is replaced.
        /// </summary>
        private void BeginSpinner()
        {
            _CanMove = false;
            PreviewTextBlock.Visibility = Visibility.Hidden;
            PreviewPng.Source = null;
            PreviewPng.Height = 50;
            PreviewPng.Source = spinner;
            PreviewPng.RenderTransformOrigin = new Point(0.5, 0.5);
            DoubleAnimation animation = new DoubleAnimation();
            animation.From = 0;
            animation.To = 360;
            animation.Duration = TimeSpan.FromSeconds(3);
            animation.RepeatBehavior = RepeatBehavior.Forever;
            RotateTransform rotateTransform = new RotateTransform();
            PreviewPng.RenderTransform = rotateTransform;
            rotateTransform.BeginAnimation(RotateTransform.AngleProperty, animation);
        }

        /// <summary>
        /// Sets the scale back to 1 and both offsets to 1, keeping the same group object that the
        /// image may already be using.
        /// </summary>
        private void ResetTransform()
        {
            if (MoveTransform != null)
            {
                ScaleTransform scaletr = (ScaleTransform)((TransformGroup)MoveTransform).Children[0];
                scaletr.ScaleY = 1;
                scaletr.ScaleX = 1;

                TranslateTransform tr = (TranslateTransform)((TransformGroup)MoveTransform).Children[1];
                tr.X = 1;
                tr.Y = 1;
            }
        }

        /// <summary>
        /// Replacing RenderTransform drops the spinner's RotateTransform and so stops the rotation.
        /// Height NaN undoes the 50 px spinner size.
        /// </summary>
        public void SetFlowsheetImage(ImageSource source)
        {
            ResetTransform();
            PreviewPng.RenderTransform = null;
            PreviewPng.RenderTransform = MoveTransform;
            PreviewPng.Source = null;
            PreviewPng.Height = double.NaN;
            PreviewPng.Source = source;
            _CanMove = true;
        }

        private string _fullCaseFilePath = string.Empty;
        public string FullCaseFilePath
        {
            get { return _fullCaseFilePath; }
            set
            {
                // A blank value resets the view to the splash image every time, even when the
                // stored path is already blank.
                if (string.IsNullOrWhiteSpace(value))
                {
                    PreviewPng.Height = double.NaN;
                    PreviewTextBlock.Visibility = Visibility.Visible;
                    PreviewPng.Source = splash;
                    PreviewPng.RenderTransform = null;
                    ResetTransform();
                    _CanMove = false;
                }
                if (_fullCaseFilePath != value)
                {
                    _fullCaseFilePath = value;
                }
            }
        }

        #region picturemove
        /// <summary>
        /// When MouseScrollWheel is Move, then preview image should zoom
        /// in or out.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PreviewPng_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!_CanMove)
            {
                return;
            }
            if (PreviewPng.RenderTransform != null)
            {
                TransformGroup transformGroup = (TransformGroup)PreviewPng.RenderTransform;
                if (transformGroup != null)
                {
                    ScaleTransform sTransform = (ScaleTransform)transformGroup.Children[0];
                    if (sTransform != null)
                    {
                        // Each wheel step changes the scale by 0.2, for example from 1.0 to 1.2
                        // when scrolling up. A step whose result would not lie strictly between
                        // 0.2 and 4 is ignored for that axis.
                        double zoom = e.Delta > 0 ? .2 : -.2;
                        double tempScaleXValue = sTransform.ScaleX + zoom;
                        double tempScaleYValue = sTransform.ScaleY + zoom;
                        if (tempScaleXValue > 0.2 && tempScaleXValue < 4)
                        {
                            sTransform.ScaleX = sTransform.ScaleX + zoom;
                        }
                        if (tempScaleYValue > 0.2 && tempScaleYValue < 4)
                        {
                            sTransform.ScaleY = sTransform.ScaleY + zoom;
                        }
                        e.Handled = true;
                    }
                }
            }
        }

        private void PreviewPng_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!_CanMove)
            {
                return;
            }
            // Capturing the mouse keeps MouseMove arriving when the pointer leaves the image, and
            // MouseMove pans only while the mouse is captured.
            PreviewPng.CaptureMouse();

            if (PreviewPng.RenderTransform != null)
            {
                TransformGroup transformGroup = (TransformGroup)PreviewPng.RenderTransform;
                if (transformGroup != null)
                {
                    TranslateTransform tTransform = (TranslateTransform)transformGroup.Children[1];
                    if (tTransform != null)
                    {
                        start = e.GetPosition(border);
                        origin = new Point(tTransform.X, tTransform.Y);
                        e.Handled = true;
                    }
                }
            }
        }

        private void PreviewPng_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_CanMove)
            {
                return;
            }
            if (!PreviewPng.IsMouseCaptured) return;

            if (PreviewPng.RenderTransform != null)
            {
                TransformGroup transformGroup = (TransformGroup)PreviewPng.RenderTransform;
                if (transformGroup != null)
                {
                    TranslateTransform tTransform = (TranslateTransform)transformGroup.Children[1];
                    if (tTransform != null)
                    {
                        // Example: the button was pressed at (100,100) with offset (10,0) and the
                        // pointer is now at (130,90). Then v is (-30,10) and the offset becomes
                        // (40,-10), so the image follows the pointer.
                        Vector v = start - e.GetPosition(border);
                        tTransform.X = origin.X - v.X;
                        tTransform.Y = origin.Y - v.Y;
                        e.Handled = true;
                    }
                }
            }
        }

        private void PreviewPng_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!_CanMove)
            {
                return;
            }
            // Releasing capture ends panning, because MouseMove returns early once the mouse is
            // not captured.
            PreviewPng.ReleaseMouseCapture();
        }
        #endregion
    }
}
