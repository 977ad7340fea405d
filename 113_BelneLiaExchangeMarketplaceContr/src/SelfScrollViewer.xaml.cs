/*
 * Hosts the marketplace main control in a scroll viewer. After its template is applied, it finds
 * the adorned layer at the top of its visual tree, locates the header inside that layer and hands
 * the header to the hosted content. It then subscribes to the content's search-completed and
 * adorner requests. A completed search scrolls back to the top, adorner requests swap or hide the
 * popup layer, and F1 opens search-results help. Scroll offsets are saved on unload and restored
 * on load, zoom scales the content presenter, and view-state collection merges the header's state
 * and the main control's state with this instance.
 */
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Controls.Adornered;
using BelneLia.Exchange.DynamicCore;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Composite.Events;
using System.Windows.Data;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Interaction logic for SelfScrollViewer.xaml
    /// </summary>
    public partial class SelfScrollViewer : ScrollViewer, IUserControlViewState
    {
        /// <summary>
        /// Holds view state supplied by the constructor or the InitializedViewState setter.
        /// </summary>
        Dictionary<string, object> _dicViewStateList = null;

        #region private member
        /// <summary>
        /// Set in OnApplyTemplate only when the content is the main control and a header was found;
        /// otherwise it stays null, which the F1 handler and CollectCurrentViewState check for.
        /// </summary>
        private MarketplaceControlWpf theMain = null;
        private MarketplaceControlHeader header = null;
        private AdornedControl detailsLayer = null;

        /// <summary>
        /// Offsets remembered across unload and load; both start at 0, so the first load scrolls to
        /// the origin.
        /// </summary>
        double _VerticalOffset;
        double _HorizontalOffset;
        #endregion

        #region Public Property
        public MarketplaceControlHeader Header
        {
            get { return header; }
        }
        #endregion

        #region Ctors
        public SelfScrollViewer()
        {
            InitializeComponent();
            _dicViewStateList = null;

            this.Unloaded += new RoutedEventHandler(OnUnloaded);
            this.Loaded += new RoutedEventHandler(OnLoaded);
        }

        public SelfScrollViewer(Dictionary<string, object> dicViewStateList)
            : this()
        {
            _dicViewStateList = dicViewStateList;
        }
        #endregion

        #region Life cycle
        /// <summary>
        /// Restores the position captured by the last unload, so leaving and re-entering the visual
        /// tree keeps the scroll position.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.RecoveryOffset();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.SetOffset();
        }

        public void SetOffset()
        {
            this._VerticalOffset = this.VerticalOffset;
            this._HorizontalOffset = this.HorizontalOffset;
        }

        public void RecoveryOffset()
        {
            this.ScrollToVerticalOffset(_VerticalOffset);
            this.ScrollToHorizontalOffset(_HorizontalOffset);
        }
        #endregion

        /// <summary>
        /// Expects the template's first visual child to be an AdornedControl. If it is not, no
        /// header, adorner or main-control wiring happens, but the F1 handler is still attached.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var v1 = VisualTreeHelper.GetChild(this, 0);
            if (v1 is AdornedControl)
            {
                detailsLayer = v1 as AdornedControl;
                var adornedContainer = detailsLayer.Content;

                header = Commons.FindChild<MarketplaceControlHeader>(adornedContainer as DependencyObject, "marketHeader");

                if (null != header && this.Content is MarketplaceControlWpf)
                {
                    theMain = this.Content as MarketplaceControlWpf;
                    theMain.HeaderControl = header;
                    // Unsubscribing before subscribing keeps a single subscription when the
                    // template is applied more than once.
                    theMain.EventHandlerSearchCompeted -= theMain_EventHandlerSearchCompeted;
                    theMain.EventHandlerSearchCompeted += theMain_EventHandlerSearchCompeted;

                    theMain.EventHandlerOnShowAdroner -= theMain_EventHandlerOnShowAdroner;
                    theMain.EventHandlerOnShowAdroner += theMain_EventHandlerOnShowAdroner;

                    // Binds the vertical scroll bar's Value one way to the main control's
                    // BoundScrollViewer property, so the content follows the current vertical
                    // offset without polling.
                    ScrollBar sv = Commons.FindChild<ScrollBar>(this, "PART_VerticalScrollBar");
                    if (null != sv)
                    {
                        Binding bindingVerticalOffset = new Binding("Value")
                        {
                            Source = sv,
                            Mode = BindingMode.OneWay,
                        };
                        this.theMain.SetBinding(MarketplaceControlWpf.BoundScrollViewerProperty, bindingVerticalOffset);
                    }
                }
            }

            this.PreviewKeyDown -= SelfScrollViewer_KeyDown;
            this.PreviewKeyDown += SelfScrollViewer_KeyDown;
        }
        

        /// <summary>
        /// A null argument hides the adorner. The content is replaced only when the adorner is to
        /// be shown and new content is supplied. Hiding leaves the last content in place, and
        /// showing with null content reuses it.
        /// </summary>
        void theMain_EventHandlerOnShowAdroner(object sender, EventShowAdornArgs e)
        {
            if (detailsLayer != null)
            {
                if (e != null)
                {
                    if (e.IsAdornerVisible && e.AdornerPopupContent != null)
                    {
                        detailsLayer.AdornerContent = e.AdornerPopupContent;
                    }
                    detailsLayer.IsAdornerVisible = e.IsAdornerVisible;
                }
                else
                {
                    detailsLayer.IsAdornerVisible = false;
                }
            }
        }
        #region Event Handler
        /// <summary>
        /// Runs on PreviewKeyDown, so F1 is marked handled even when no main control is hosted, and
        /// child elements do not receive it.
        /// </summary>
        void SelfScrollViewer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
               if(null != theMain)
                   theMain.On_F1KeyDown(MarketplaceSettings.HelpRelativeURL_SearchResults);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Example: zoomValue 1.5 shows the border and the vertical scroll bar and scales the
        /// presenter by 1.5 on both axes; zoomValue 1 or less collapses both but still applies the
        /// scale. Template parts that are missing or of another type are skipped, and a
        /// LayoutTransform makes layout measure the scaled size.
        /// </summary>
        public void OnZoonChanged(double zoomValue)
        {
            var scoTemplate = Template.FindName("scroBorder", this);
            var scoBarTemplate = Template.FindName("PART_VerticalScrollBar", this);

            Border scoBorder = null;
            ScrollBar scoBar = null;
            if (scoTemplate != null && scoTemplate is Border && scoBarTemplate != null && scoBarTemplate is ScrollBar)
            {
                scoBorder = scoTemplate as Border;
                scoBar = scoBarTemplate as ScrollBar;
            }

            this.Margin = zoomValue > 1 ? new Thickness(5, 0, 0, 5) : new Thickness(5, 0, 0, 5);

            if (scoBorder != null && scoBar != null)
            {
                scoBorder.Visibility = zoomValue > 1 ? Visibility.Visible : Visibility.Collapsed;
                scoBar.Visibility = zoomValue > 1 ? Visibility.Visible : Visibility.Collapsed;
            }

            var scoPresenter = Template.FindName("PART_Presenter", this);
            if (scoPresenter != null && scoPresenter is  ScrollContentPresenter )
            {
                (scoPresenter as ScrollContentPresenter).LayoutTransform = new ScaleTransform(zoomValue, zoomValue);
            }
           
        }

        /// <summary>
        /// After base handling, forwards each scroll change to the hosted main control so it can
        /// react to the new position.
        /// </summary>
        protected override void OnScrollChanged(ScrollChangedEventArgs e)
        {
            base.OnScrollChanged(e);
            
            if (this.Content is MarketplaceControlWpf)
            {
                (this.Content as MarketplaceControlWpf).OnBoundScrollViewerScrollChanged(this, e); 
            }
        } 

        /// <summary>
        /// Each completed search resets the view to the top, so new results are not shown at the
        /// old offset.
        /// </summary>
        void theMain_EventHandlerSearchCompeted(object sender, EventSearchCompletedExtArgs e)
        {
            this.ScrollToTop(); 
        }
        #endregion

        #region IUserControlViewState Members
        public Dictionary<string, object> InitializedViewState
        {
            set
            {
                _dicViewStateList = value;
            }
        }

        /// <summary>
        /// The header's state is merged first, so on a key present in both, the header's value is
        /// kept and the main control's entries only fill keys not yet taken. Neither is collected
        /// unless both the header and the main control were found. This instance is always added
        /// under the Marketplace_MainUI key.
        /// </summary>
        public Dictionary<string, object> CollectCurrentViewState()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            // Header
            if (this.header != null && this.theMain != null)
            {
                var objectAsViewState = this.header as IUserControlViewState;
                if (objectAsViewState != null)
                {
                    Dictionary<string, object> toolbarItems = objectAsViewState.CollectCurrentViewState();
                    if (toolbarItems != null && toolbarItems.Count > 0)
                    {
                        foreach (string key in toolbarItems.Keys)
                        {
                            if (!dic.ContainsKey(key))
                            {
                                dic.Add(key, toolbarItems[key]);
                            }
                        }
                    }
                }

                objectAsViewState = this.theMain as IUserControlViewState;
                if (objectAsViewState != null)
                {
                    Dictionary<string, object> headerItems =
                        objectAsViewState.CollectCurrentViewState();
                    if (headerItems != null && headerItems.Count > 0)
                    {
                        foreach (string key in headerItems.Keys)
                        {
                            if (!dic.ContainsKey(key))
                            {
                                dic.Add(key, headerItems[key]);
                            }
                        }
                    }
                }
            }

            dic.Add(UserControlViewStateKeys.Marketplace_MainUI, this);
            return dic;
        }
        #endregion
    }
}
