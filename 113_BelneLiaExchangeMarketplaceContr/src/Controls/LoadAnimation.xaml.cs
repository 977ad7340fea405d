/*
 * Plays a looping frame animation as a loading indicator with a localized "Searching..." caption.
 * The constructor preloads 25 PNG frames from this assembly's resources. A 50 ms render-priority
 * DispatcherTimer swaps the shown image on each tick. The timer starts when the control becomes
 * visible and stops when it is hidden or unloaded, and stopping resets the frame counter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for LoadAnimation.xaml
    /// </summary>
    public partial class LoadAnimation
    {

        private readonly System.Windows.Threading.DispatcherTimer animationTimer;
        /// <summary>
        /// Index of the next frame to show. The tick handler keeps it between 1 and 24, and Stop
        /// resets it to 1.
        /// </summary>
        private int count = 1;
        private bool _isRunInThread;
        private List<BitmapImage> _Images;
        /// <summary>
        /// When true, hiding the control leaves the timer running, so only Unloaded or an explicit
        /// Stop call halts it.
        /// </summary>
        public bool IsRunInTread
        {
            get { return _isRunInThread; }
            set { _isRunInThread = value; }
        }

        public LoadAnimation()
        {
            InitializeComponent();
            // Binding the timer to this control's Dispatcher runs ticks on the UI thread, so the
            // handler can set image.Source directly.
            animationTimer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Render, Dispatcher);
            animationTimer.Interval = new TimeSpan(0, 0, 0, 0, 50);

            this.LoadUIText(false);

            _Images = new List<BitmapImage>();
            // Frames are named 0.png through 24.png under Resources/Animation, addressed as pack
            // component URIs.
            for (int i = 0; i < 25; i++)
            {
                String imagePath = "/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/Animation/" + i + ".png";
                _Images.Add(new BitmapImage(new Uri(imagePath, UriKind.RelativeOrAbsolute)));
            }

        }
        public void LoadUIText(bool includeSubControl = true)
        {
            LayoutRoot.ToolTip = ResourceLoader.LoadString("Searching") + "...";
            lblTip.Content = ResourceLoader.LoadString("Searching") + "...";
        }


        public String ToolTip
        {
            get
            {
                return LayoutRoot.ToolTip.ToString();
            }

            set
            {
                LayoutRoot.ToolTip = value;
                lblTip.Content = value;
            }
        }

        /// <summary>
        /// Each call subscribes the handler and Stop unsubscribes it, so the two calls are meant to
        /// alternate.
        /// </summary>
        private void Start()
        {

            animationTimer.Tick += HandleAnimationTick;
            animationTimer.Start();
        }

        public void Stop()
        {
            animationTimer.Stop();
            count = 1;
            animationTimer.Tick -= HandleAnimationTick;

        }

        private void HandleAnimationTick(object sender, EventArgs e)
        {
            // For example, after frame 24 is shown count becomes 25, so the next tick wraps it to
            // 1 and shows frame 1.
            if (count > 24)
            {
                count = 1;
            }
            image.Source = _Images[count];
           count++;
        }

        private void HandleUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Stop();
        }

        private void UserControl_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            bool isVisible = (bool)e.NewValue;
            if (isVisible)
            {
                Start();
            }
            else
            {
                if (!_isRunInThread)
                {
                    Stop();
                }
            }
        }

    }
}
