/*
 * Animated status text: RevolvingText holds a comma-separated list of messages, and a 300 ms
 * DispatcherTimer cycles ComputedDisplayText through each message followed by zero to three dots.
 * A separate Storyboard animates the left edge of ComputedBandMargin across the control's width
 * for a moving colour band. Loaded, Unloaded, visibility, size and property changes all funnel
 * into UpdateTimerStatus or UpdateStoryboardForMovingBand, which re-read the current state. The
 * template is expected to bind to the computed properties.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    public class RevolvingLamp : Control
    {
        #region [Fields] ...

        /// <summary>
        /// Changing the text calls UpdateTimerStatus, which shows the whole new text at once until
        /// the next tick adds dots.
        /// </summary>
        public static readonly DependencyProperty RevolvingTextProperty = DependencyProperty.Register("RevolvingText", typeof(string), typeof(RevolvingLamp), new FrameworkPropertyMetadata(OnRevolvingTextPropertyChanged));

        static readonly DependencyPropertyKey ComputedDisplayTextPropertyKey = DependencyProperty.RegisterReadOnly("ComputedDisplayText", typeof(string), typeof(RevolvingLamp), null);
        public static readonly DependencyProperty ComputedDisplayTextProperty = ComputedDisplayTextPropertyKey.DependencyProperty;

        /// <summary>
        /// Defaults to true, but the timer only runs while the control is also loaded.
        /// </summary>
        public static readonly DependencyProperty IsRunningProperty = DependencyProperty.Register("IsRunning", typeof(bool), typeof(RevolvingLamp), new FrameworkPropertyMetadata(true, OnIsRunningPropertyChanged));

        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(RevolvingLamp));


        /// <summary>
        /// The default left margin of -6 equals the animation's From value, so the band sits at its
        /// start position when not animating.
        /// </summary>
        public static readonly DependencyProperty ComputedBandMarginProperty = DependencyProperty.Register("ComputedBandMargin", typeof(Thickness), typeof(RevolvingLamp), new FrameworkPropertyMetadata(new Thickness(-6, 0, 0, 0)));
        public static readonly DependencyProperty UseMovingColorBandProperty = DependencyProperty.Register("UseMovingColorBand", typeof(bool), typeof(RevolvingLamp), new FrameworkPropertyMetadata(false, OnUseMovingColorBandPropertyChanged));
        public static readonly DependencyProperty MovingBandBrushProperty = DependencyProperty.Register("MovingBandBrush", typeof(Brush), typeof(RevolvingLamp));



        /// <summary>
        /// Set only in UpdateTimerStatus: Visible when RevolvingText is null or empty, otherwise
        /// Collapsed.
        /// </summary>
        static readonly DependencyPropertyKey ThreeDotsVisibilityPropertyKey = DependencyProperty.RegisterReadOnly("ThreeDotsVisibility", typeof(Visibility), typeof(RevolvingLamp), null);
        public static readonly DependencyProperty ThreeDotsVisibilityProperty = ThreeDotsVisibilityPropertyKey.DependencyProperty;

        #endregion ...


        #region [Properties] ...

        #region [Properties] ~ Public
        public string RevolvingText {
            get { return (string)GetValue( RevolvingTextProperty ); }
            set { SetValue( RevolvingTextProperty, value ); }
        }

        public string ComputedDisplayText {
            get { return (string)GetValue( ComputedDisplayTextProperty ); }
            private set { SetValue( ComputedDisplayTextPropertyKey, value ); }
        }

        public bool IsRunning {
            get { return (bool)GetValue( IsRunningProperty ); }
            set { SetValue( IsRunningProperty, value ); }
        }

        public TextAlignment TextAlignment {
            get { return (TextAlignment)GetValue( TextAlignmentProperty ); }
            set { SetValue( TextAlignmentProperty, value ); }
        }


        public Thickness ComputedBandMargin {
            get { return (Thickness)GetValue( ComputedBandMarginProperty ); }
            private set { SetValue( ComputedBandMarginProperty, value ); }
        }
        public bool UseMovingColorBand {
            get { return (bool)GetValue( UseMovingColorBandProperty ); }
            set { SetValue( UseMovingColorBandProperty, value ); }
        }
        public Brush MovingBandBrush {
            get { return (Brush)GetValue( MovingBandBrushProperty ); }
            set { SetValue( MovingBandBrushProperty, value ); }
        }

        public Visibility ThreeDotsVisibility {
            get { return (Visibility)GetValue( ThreeDotsVisibilityProperty ); }
            private set { SetValue( ThreeDotsVisibilityPropertyKey, value ); }
        }

        #endregion ...

        static RevolvingLamp() { DefaultStyleKeyProperty.OverrideMetadata( typeof(RevolvingLamp), new FrameworkPropertyMetadata(typeof(RevolvingLamp)) ); }                    // [Static]


        #region [Properties] ~ Private
        
        private readonly DispatcherTimer _timer;
        /// <summary>
        /// Starts at -1 so the first tick increments it to 0 and shows the first message with no
        /// dots; it is not reset when the text changes.
        /// </summary>
        private int _currentIndex = -1;
        private Storyboard _movingBandStoryboard;

        #endregion ...

        #endregion ...


        #region [Methods] ...

        #region [Methods] ~ Public

        public RevolvingLamp()
        {
            // Created disabled; only UpdateTimerStatus turns it on or off.
            _timer = new DispatcherTimer(new TimeSpan(0, 0, 0, 0, 300),
                                            DispatcherPriority.Normal, _timer_tick, this.Dispatcher)
                                            { IsEnabled = false };

            Loaded += RevolvingLamp_Loaded;
            Unloaded += RevolvingLamp_Unloaded;
            IsVisibleChanged += RevolvingLamp_IsVisibleChanged;
        }

        #endregion ...


        #region [Methods] ~ Private

        void RevolvingLamp_IsVisibleChanged( object sender, DependencyPropertyChangedEventArgs e )
        {
            UpdateStoryboardForMovingBand();
        }

        void RevolvingLamp_Loaded( object sender, RoutedEventArgs e )
        {
            UpdateTimerStatus();
            UpdateStoryboardForMovingBand();
        }

        void RevolvingLamp_Unloaded( object sender, RoutedEventArgs e )
        {
            UpdateTimerStatus();
            UpdateStoryboardForMovingBand();
        }

        /// <summary>
        /// Re-running the band update on resize restarts the animation with the new ActualWidth as
        /// its end point.
        /// </summary>
        protected override void OnRenderSizeChanged( SizeChangedInfo sizeInfo )
        {
            UpdateStoryboardForMovingBand();
            base.OnRenderSizeChanged( sizeInfo );
        }

        /// <summary>
        /// Each tick advances one step through the cycle, in which each message gets four steps: no
        /// dots, then one, two and three dots.
        /// </summary>
        void _timer_tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(RevolvingText))
                return;

            var texts = RevolvingText.Split(',');
            if (texts.Length == 0)
                return;

            _currentIndex++;
            // The cycle length is four steps per message. With "A,B", index 5 gives message 5/4 =
            // 1 ("B") and 5%4 = 1 dot, so "B."; index 8 wraps to 0, giving "A". Taking the modulo
            // after the increment also keeps msgIndex in range if the list shrinks between ticks.
            _currentIndex = _currentIndex % (texts.Length * 4);
            int msgIndex = _currentIndex / 4;
            int dotIndex = _currentIndex % 4;
            var sb = new StringBuilder();
            sb.Append(texts[msgIndex]);
            sb.Append('.', dotIndex);

            ComputedDisplayText = sb.ToString();
        }

        protected virtual void OnIsRunningChanged( bool oldValue, bool newValue )
        {
            UpdateTimerStatus();
        }

        void OnRevolvingTextChanged( string oldValue, string newValue )
        {
            UpdateTimerStatus();
        }

        /// <summary>
        /// Runs the timer only when IsLoaded and IsRunning are both true, and resets the display to
        /// the full raw text (or null when empty) without dots.
        /// </summary>
        void UpdateTimerStatus()
        {
            _timer.IsEnabled = IsLoaded && IsRunning;

            if( string.IsNullOrEmpty( RevolvingText ) ) {
                ComputedDisplayText = null;
            }
            else {
                ComputedDisplayText = RevolvingText;
            }

            ThreeDotsVisibility = string.IsNullOrEmpty( RevolvingText )
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        /// <summary>
        /// The band animates only when it is enabled, loaded and visible; in any other state the
        /// storyboard is stopped.
        /// </summary>
        void UpdateStoryboardForMovingBand()
        {
            if( UseMovingColorBand && IsLoaded && IsVisible ) {
                StartStoryboard();
            }
            else {
                EndStoryboard();
            }
        }

        /// <summary>
        /// Builds the storyboard once and reuses it, so repeated calls from size or visibility
        /// changes do not stack animations.
        /// </summary>
        void StartStoryboard()
        {
            if( _movingBandStoryboard == null ) {
                // Moves the left margin from -6 to the current ActualWidth once a second,
                // repeating forever, so the band sweeps from just outside the left edge across to
                // the right edge.
                var comingAnimation = new ThicknessAnimation {
                    From = new Thickness( -6, 0, 0, 0 ),
                    To = new Thickness( this.ActualWidth, 0, 0, 0 ),
                    RepeatBehavior = RepeatBehavior.Forever,
                    Duration = new Duration( TimeSpan.FromSeconds( 1 ) ),
                };

                Storyboard.SetTarget( comingAnimation, this );
                Storyboard.SetTargetProperty( comingAnimation, new PropertyPath( ComputedBandMarginProperty ) );

                _movingBandStoryboard = new Storyboard();
                _movingBandStoryboard.Children.Add( comingAnimation );
            }
            else {
                // On later starts only the end point is refreshed, so the sweep matches the
                // current width.
                var animation = _movingBandStoryboard.Children.FirstOrDefault() as ThicknessAnimation;
                if( animation != null ) {
                    animation.To = new Thickness( this.ActualWidth, 0, 0, 0 );
                }
            }

            // Begin restarts the sweep from its From value each time it is called.
            _movingBandStoryboard.Begin();
        }

        void EndStoryboard()
        {
            if( _movingBandStoryboard != null ) {
                _movingBandStoryboard.Stop();
            }
        }

        /// <summary>
        /// The static callbacks forward each change to the instance that raised it.
        /// </summary>
        static void OnIsRunningPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            (d as RevolvingLamp).OnIsRunningChanged( (bool)e.OldValue, (bool)e.NewValue );
        }

        static void OnRevolvingTextPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            (d as RevolvingLamp).OnRevolvingTextChanged( (string)e.OldValue, (string)e.NewValue );
        }

        static void OnUseMovingColorBandPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            (d as RevolvingLamp).UpdateStoryboardForMovingBand();
        }

        #endregion ...

        #endregion ...
    }
}
