using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    /// <summary>
    /// Busy indicator of four quadrants; while running, the active quadrant moves on one step per tick.
    /// </summary>
    public class QuadrantControl : Control
    {
        public static readonly DependencyProperty ActiveIndexProperty = DependencyProperty.Register("ActiveIndex", typeof(QuadrantIndex), typeof(QuadrantControl), new FrameworkPropertyMetadata(QuadrantIndex.One));

        public static readonly DependencyProperty IsRunningProperty = DependencyProperty.Register("IsRunning", typeof(bool), typeof(QuadrantControl), new FrameworkPropertyMetadata(false, OnIsRunningPropertyChanged));

        private readonly DispatcherTimer _timer;

        static QuadrantControl() { DefaultStyleKeyProperty.OverrideMetadata( typeof(QuadrantControl), new FrameworkPropertyMetadata(typeof(QuadrantControl)) ); }

        public QuadrantControl()
        {
            _timer = new DispatcherTimer(new TimeSpan(0, 0, 0, 0, 300), DispatcherPriority.Normal, _timer_tick, this.Dispatcher) { IsEnabled = false };
            Loaded += (s, e) => UpdateTimerStatus();
            Unloaded += (s, e) => UpdateTimerStatus();
        }

        public QuadrantIndex ActiveIndex {
            get { return (QuadrantIndex)GetValue( ActiveIndexProperty ); }
            set { SetValue( ActiveIndexProperty, value ); }
        }

        public bool IsRunning {
            get { return (bool)GetValue( IsRunningProperty ); }
            set { SetValue( IsRunningProperty, value ); }
        }

        void _timer_tick(object sender, EventArgs e)
        {
            ActiveIndex = (QuadrantIndex)(((int)ActiveIndex + 1) % 4);
        }

        void UpdateTimerStatus()
        {
            _timer.IsEnabled = IsLoaded && IsRunning;
        }

        static void OnIsRunningPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            (d as QuadrantControl).UpdateTimerStatus();
        }
    }
}
