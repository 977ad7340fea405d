using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
        
    /// <summary>
    /// Should be used to manage scrolling horizontally
    /// </summary>
    [TemplatePart( Name = PART_ContentBorder,       Type = typeof( Border ) )]
    public class HorizontalScrollViewer : ContentControl
    {
        #region [Fields] ...
        private const string PART_ContentBorder = "PART_ContentBorder";
        #endregion ...

        
        #region [DependencyProperty] ...

        #region [DependencyPropertyKey] ~ Readonly

        /// <summary>
        /// Dependency Property for Visibility of left scroll button based on horizontal offset
        /// </summary>
        static readonly DependencyPropertyKey LeftScrollButtonVisibilityPropertyKey
            = DependencyProperty.RegisterReadOnly( "LeftScrollButtonVisibility",     typeof( Visibility ),             typeof( HorizontalScrollViewer ),
                new FrameworkPropertyMetadata( Visibility.Collapsed ) );

        /// <summary>
        /// Dependency Property for Visibility of right scroll button based on horizontal offset
        /// </summary>
        static readonly DependencyPropertyKey RightScrollButtonVisibilityPropertyKey
            = DependencyProperty.RegisterReadOnly( "RightScrollButtonVisibility",    typeof( Visibility ),             typeof( HorizontalScrollViewer ),
                new FrameworkPropertyMetadata( Visibility.Collapsed ) );


        /// <summary>
        /// Dependency PropertyKey for ComputedContentMargin.
        /// </summary>
        static readonly DependencyPropertyKey ComputedContentMarginPropertyKey
            = DependencyProperty.RegisterReadOnly( "ComputedContentMargin",          typeof( Thickness ),              typeof( HorizontalScrollViewer ),
                new FrameworkPropertyMetadata( OnComputedContentMarginPropertyChanged ) );

        #endregion ...

        #region [DependencyProperty] ~ DependencyProperty

        /// <summary>
        /// Dependency Property for Visibility of left scroll button based on horizontal offset
        /// </summary>
        public static readonly DependencyProperty LeftScrollButtonVisibilityProperty
            = LeftScrollButtonVisibilityPropertyKey.DependencyProperty;
        /// <summary>
        /// Accessor for Dependency Property for Visibility of left scroll button based on horizontal offset
        /// </summary>
        public Visibility LeftScrollButtonVisibility
        {
            get { return (Visibility)GetValue( LeftScrollButtonVisibilityProperty ); }
            private set { SetValue( LeftScrollButtonVisibilityPropertyKey, value ); }
        }


        /// <summary>
        /// Dependency Property for Visibility of right scroll button based on horizontal offset
        /// </summary>
        public static readonly DependencyProperty RightScrollButtonVisibilityProperty
            = RightScrollButtonVisibilityPropertyKey.DependencyProperty;
        /// <summary>
        /// Accessor for Dependency Property for Visibility of right scroll button based on horizontal offset
        /// </summary>
        public Visibility RightScrollButtonVisibility
        {
            get { return (Visibility)GetValue( RightScrollButtonVisibilityProperty ); }
            private set { SetValue( RightScrollButtonVisibilityPropertyKey, value ); }
        }


        /// <summary>
        /// Dependency Property for ComputedContentMargin.
        /// </summary>
        public static readonly DependencyProperty ComputedContentMarginProperty
            = ComputedContentMarginPropertyKey.DependencyProperty;
        /// <summary>
        /// Accessor for Dependency Property for ComputedContentMargin.
        /// </summary>
        public Thickness ComputedContentMargin
        {
            get { return (Thickness)GetValue( ComputedContentMarginProperty ); }
            private set { SetValue( ComputedContentMarginPropertyKey, value ); }
        }


        /// <summary>
        /// Dependency Property for HorizontalOffset.
        /// </summary>
        public static readonly DependencyProperty HorizontalOffsetProperty
            = DependencyProperty.Register( "HorizontalOffset",           typeof( double ),           typeof( HorizontalScrollViewer ),
                new FrameworkPropertyMetadata( OnHorizontalOffsetPropertyChanged, OnHorizontalOffsetPropertyCoerced ) );
        /// <summary>
        /// Accessor for Dependency Property for HorizontalOffset.
        /// </summary>
        public double HorizontalOffset
        {
            get { return (double)GetValue( HorizontalOffsetProperty ); }
            set { SetValue( HorizontalOffsetProperty, value ); }
        }

        #endregion ...

        static HorizontalScrollViewer() { DefaultStyleKeyProperty.OverrideMetadata( typeof( HorizontalScrollViewer ),                      new FrameworkPropertyMetadata( typeof( HorizontalScrollViewer ) ) ); } // [Static]

        #endregion ...


        #region [Properties] ...

        #region [Properties] ~ Public

        ICommand _leftScrollButtonCommand;  // <--- Used to implement LeftScrollButtonCommand
        /// <summary>
        /// Command to be used for ScrollLeftButton
        /// </summary>
        public ICommand LeftScrollButtonCommand {
            get
            {
                return _leftScrollButtonCommand
                    ?? ( _leftScrollButtonCommand
                            = new RelayActionCommand( LeftScrollButtonCommand_Execute, LeftScrollButtonCommand_CanExecute ) );
            }
        }

        ICommand _rightScrollButtonCommand; // <--- Used to implement RightScrollButtonCommand
        /// <summary>
        /// Command to be used for ScrollRightButton
        /// </summary>
        public ICommand RightScrollButtonCommand {
            get
            {
                return _rightScrollButtonCommand
                    ?? ( _rightScrollButtonCommand
                            = new RelayActionCommand( RightScrollButtonCommand_Execute, RightScrollButtonCommand_CanExecute ) );
            }
        }

        #endregion ...


        #region [Properties] ~ Private

        ContentPresenter _contentPresenter; // <--- Used to implement ContentPresenter
        ContentPresenter ContentPresenter {
            get {
                if( _contentPresenter == null ) {
                    _contentPresenter = new ContentPresenter();
                    // Created once and bound to this control, so the margin that realises the
                    // scroll offset follows ComputedContentMargin without extra code.
                    _contentPresenter.SetBinding( MarginProperty,       new Binding( "ComputedContentMargin" ) { Source = this, Mode = BindingMode.OneWay } );
                    _contentPresenter.SetBinding( ContentProperty,      new Binding( "Content" )               { Source = this, Mode = BindingMode.OneWay } );
                    _contentPresenter.SizeChanged += ContentBorder_SizeChanged;
                }

                return _contentPresenter;
            }
        }

        Border _contentBorder; // <--- Used to implement ContentBorder
        
        #endregion ...

        #endregion ...


        #region [Methods] ...

        #region [Methods] ~ Public
        
        /// <summary>
        /// In a derived class, when overridden, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate( )
        {
            _contentBorder = GetTemplateChild( PART_ContentBorder ) as Border;
            if( _contentBorder != null ) {
                // The content sits in a horizontal StackPanel so it is measured at its full width
                // instead of being clipped to the border; that width is what GetWidthTolerance
                // compares against.
                var oldPanel = ContentPresenter.Parent as Panel;
                if( oldPanel != null )
                    oldPanel.Children.Remove( ContentPresenter );
                _contentBorder.Child = new StackPanel { Children = { ContentPresenter }, Orientation = Orientation.Horizontal };
                _contentBorder.SizeChanged += ContentBorder_SizeChanged;
            }

            base.OnApplyTemplate(  );
        }

        #endregion ...


        #region [Methods] ~ Protected

        /// <summary>
        /// Called just after HorizontalOffset changed.
        /// </summary>
        /// <param name="oldValue">
        /// HorizontalOffset's old value
        /// </param>
        /// <param name="newValue">
        /// HorizontalOffset's new value
        /// </param>
        protected virtual void OnHorizontalOffsetChanged( double oldValue, double newValue )
        {
            // The offset becomes the left margin of the presenter; a negative value pulls the
            // content left inside the border.
            ComputedContentMargin
                = new Thickness( HorizontalOffset, 0, 0, 0 );
        }

        /// <summary>
        /// Called just after ComputedContentMargin changed.
        /// </summary>
        /// <param name="oldValue">
        /// ComputedContentMargin's old value
        /// </param>
        /// <param name="newValue">
        /// ComputedContentMargin's new value
        /// </param>
        protected virtual void OnComputedContentMarginChanged( Thickness oldValue, Thickness newValue )
        {
            UpdateScrollButtonVisibilities();
        }

        #endregion ...


        #region [Methods] ~ Private

        /// <summary>
        /// Called when ContentBorder SizeChanged
        /// </summary>
        void ContentBorder_SizeChanged( object sender, SizeChangedEventArgs e )
        {
            // Coercion runs only when HorizontalOffset is set, so a resize re-clamps the current
            // offset against the new widths; without this a shrinking content would leave the
            // strip scrolled past its end.
            HorizontalOffset = SuggestHorizontalOffset( HorizontalOffset );

            // Called as well because, if the clamped offset equals the old one, no margin change
            // fires, yet the width tolerance may have changed and with it the right button's
            // visibility.
            UpdateScrollButtonVisibilities();
        }

        /// <summary>
        /// Determines if the command can execute.
        /// </summary>
        bool LeftScrollButtonCommand_CanExecute(  )
        {
            return true;
        }

        /// <summary>
        /// Executes scroll left.
        /// </summary>
        void LeftScrollButtonCommand_Execute(  )
        {
            if( _contentBorder == null )
                return;

            // The left button moves the content back towards its start by one visible page (the
            // border width); coercion stops it at 0.
            HorizontalOffset
                += _contentBorder.ActualWidth;
        }

        /// <summary>
        /// Determines if the command can execute.
        /// </summary>
        bool RightScrollButtonCommand_CanExecute(  )
        {
            return true;
        }
        
        /// <summary>
        /// Executes scroll right.
        /// </summary>
        void RightScrollButtonCommand_Execute(  )
        {
            if( _contentBorder == null )
                return;

            // The right button moves the content one visible page further left; coercion stops it
            // at the width tolerance, so the last page may be a partial step.
            HorizontalOffset
                -= _contentBorder.ActualWidth;
        }
        
        /// <summary>
        /// Suggest HorizontalOffset related to the current content size and element size.
        /// </summary>
        /// <param name="value">
        /// The current requested content offset.
        /// </param>
        double SuggestHorizontalOffset( double value )
        {
            // The offset is zero or negative: zero shows the content from its start, and a
            // negative value shifts it left. Any positive request is clamped to 0 so the content
            // never moves right of its start.
            if( value >= 0 )
                return 0;

            if( _contentBorder == null )
                return 0;

            // The tolerance is border width minus content width, i.e. the most negative offset
            // allowed. Example: a 300 wide border and 800 wide content give -500; an offset of
            // -700 is clamped to -500.
            var widthTolerance = GetWidthTolerance();
            // When the content fits (tolerance 0 or more), there is nothing to scroll, so the
            // offset is forced back to 0.
            if( widthTolerance >= 0 )
                return 0;

            if( value < widthTolerance )
                return widthTolerance;

            return value;
        }

        /// <summary>
        /// Gets allowed width related to the current content
        /// </summary>
        double GetWidthTolerance()
        {
            if( _contentBorder == null )
                return 0;

            return _contentBorder.ActualWidth - ContentPresenter.ActualWidth;
        }

        /// <summary>
        /// Update scroll button visibilities
        /// </summary>
        void UpdateScrollButtonVisibilities(  )
        {
            // The left button shows while the content is shifted left of its start; the right
            // button shows while the offset has not yet reached the tolerance, i.e. more content
            // lies beyond the right edge.
            var canScrollLeft = ComputedContentMargin.Left < 0;
            var canScrollRight = false;

            if( _contentBorder != null ) {
                if( ComputedContentMargin.Left > GetWidthTolerance() )
                    canScrollRight = true;
            }

            LeftScrollButtonVisibility = canScrollLeft
                ? Visibility.Visible
                : Visibility.Collapsed;

            RightScrollButtonVisibility = canScrollRight
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        /// <summary>
        /// Handles changes to the ComputedContentMargin property.
        /// </summary>
        static void OnComputedContentMarginPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            (d as HorizontalScrollViewer).OnComputedContentMarginChanged(
                (Thickness)e.OldValue, (Thickness)e.NewValue );
        }

        /// <summary>
        /// Handles changes to the HorizontalOffset property.
        /// </summary>
        static void OnHorizontalOffsetPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            (d as HorizontalScrollViewer).OnHorizontalOffsetChanged(
                (double)e.OldValue, (double)e.NewValue );
        }

        /// <summary>
        /// Coerce Horizontal Offset.
        /// </summary>
        static object OnHorizontalOffsetPropertyCoerced( DependencyObject d, object value )
        {
            // Coerced values may differ from what was requested, so reading HorizontalOffset after
            // a set can return the clamped value.
            return (d as HorizontalScrollViewer).SuggestHorizontalOffset( (double)value );
        }

        #endregion ...

        #endregion ...
    }
}
