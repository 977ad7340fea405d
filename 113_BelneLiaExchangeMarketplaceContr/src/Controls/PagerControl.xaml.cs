/*
 * Renders a WPF page navigator from a PageInfo and turns clicks on its page, next and previous
 * buttons into requests for a new record window. SetPagination stores the PageInfo it is given,
 * works out the page count, and shows up to ten fixed page buttons, two ellipsis markers and a
 * "from - to of total" text. Each click handler first raises EventBeforeRequestPaginationData.
 * Then, if EventRequestPanigationData has a subscriber, it rewrites Start on the stored PageInfo
 * and passes that same object on. SetPagination or the CurrentPageInfo getter must run before any
 * click, since the handlers read the stored PageInfo with no null check.
 */
using BelneLia.Exchange.Downloader;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for PagerControl.xaml
    /// </summary>
    public partial class PagerControl : UserControl
    {
        #region Event
        /// <summary>
        /// Raised with the click's own arguments before any page offset is computed, whether or not
        /// a request handler is attached.
        /// </summary>
        public event RoutedEventHandler EventBeforeRequestPaginationData;
        /// <summary>
        /// Receives the stored PageInfo with Start already rewritten to the first record of the
        /// target page; Start is only changed when this event has a subscriber.
        /// </summary>
        public event RoutedEventHandlerRequestPaginationData EventRequestPanigationData;
        #endregion
        public PageFromWhere FromWhere
        {
            get;
            set;
        }
        public PagerControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by SetPagination, the CurrentPageInfo getter and all three click handlers, which
        /// mutate this one instance rather than a copy.
        /// </summary>
        PageInfo _CurrentPageInfo;
        public PageInfo CurrentPageInfo
        {
            get
            {
                // Built lazily only when nothing has been stored yet, with a start of 0 and ten
                // rows per page; a later SetPagination call replaces it outright.
                if (_CurrentPageInfo == null)
                {
                    _CurrentPageInfo = new PageInfo();
                    _CurrentPageInfo.Start = 0;
                    _CurrentPageInfo.PageRows = 10;
                    _CurrentPageInfo.PageOffset = 10;
                }
                return _CurrentPageInfo;
            }
        }
        /// <summary>
        /// Stores pi as the shared page state and redraws the navigator; pi.PageOffset acts as the
        /// page size and must be above zero for the division below.
        /// </summary>
        public void SetPagination(PageInfo pi)
        {
            _CurrentPageInfo = pi;
            int CurrentPage = pi.CurrentPageIndex;
            int PageOffset = pi.PageOffset;
            // The page count is a ceiling division: 95 records with an offset of 10 gives 9 full
            // pages plus one for the remainder, 10 in all.
            int DisplayRecord = pi.TotalRecordCount;            
            //display pagination
            int TotalPages = DisplayRecord % PageOffset > 0 ? (DisplayRecord / PageOffset + 1) : DisplayRecord / PageOffset;
           
            // Previous shows from page 2 on and Next until the last page; IsPreviousEnabled and
            // IsNextEnabled read these visibilities back.
            if (CurrentPage > 1)
                btnPagePrevious.Visibility = Visibility.Visible;
            else
                btnPagePrevious.Visibility = Visibility.Collapsed;
            if (CurrentPage < TotalPages)
                btnPageNext.Visibility = Visibility.Visible;
            else
                btnPageNext.Visibility = Visibility.Collapsed;
            // With up to ten pages every page gets its own button and the buttons above TotalPages
            // are collapsed. The lookup relies on buttons named btnPage1 to btnPage10 in
            // panelPageButtons' name scope; a missing name yields null and the next line throws.
            if (TotalPages <= 10)
            {
                textFirstEllipse.Visibility = Visibility.Collapsed;
                for (int i = 1; i <= TotalPages; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Visible;
                    ButtonName.Content = i.ToString();
                    ButtonName.CommandParameter = pi;
                    if (i == CurrentPage)
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButtonSelected");
                    else
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButton");
                }

                for (int i = TotalPages + 1; i <= 10; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Collapsed;
                }
                textLastEllipse.Visibility = Visibility.Collapsed;
                
            }
            else if (CurrentPage <= 4)
            {
                // More than ten pages with the current page among the first four: buttons 1 to 5
                // keep their own numbers, a trailing ellipsis follows, and no button is shown for
                // the last page.
                textFirstEllipse.Visibility = Visibility.Collapsed;
                for (int i = 1; i <= 5; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Visible;
                    ButtonName.Content = i.ToString();
                    ButtonName.CommandParameter = pi;
                    if (i == CurrentPage)
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButtonSelected");
                    else
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButton");
                }
                for (int i = 6; i <= 10; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Collapsed;
                }
                textLastEllipse.Visibility = Visibility.Visible;
            }
            else if (CurrentPage >= TotalPages - 3)
            {
                // Near the end, button 1 stays page 1, then buttons 2 to 6 show the last five
                // pages, so with 20 pages they read 16 to 20.
                textFirstEllipse.Visibility = Visibility.Visible;
                btnPage1.Visibility = Visibility.Visible;
                btnPage1.Content = "1";
                btnPage1.CommandParameter = pi;
                for (int i = 2; i <= 6; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Visible;
                    // With i running from 2 to 6, labels run from TotalPages - 4 to TotalPages.
                    int newPageIndex = (TotalPages - 6) + i;
                    ButtonName.Content = newPageIndex.ToString();
                    ButtonName.CommandParameter = pi;
                    if (newPageIndex == CurrentPage)
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButtonSelected");
                    else
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButton");
                }
                for (int i = 7; i <= 10; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Collapsed;
                }
            
                textLastEllipse.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Middle case: page 1, an ellipsis, two pages either side of the current one, then
                // an ellipsis; at page 8 of 20, buttons 2 to 6 read 6 to 10.
                textFirstEllipse.Visibility = Visibility.Visible;
                btnPage1.Visibility = Visibility.Visible;
                btnPage1.Content = "1";
                btnPage1.CommandParameter = pi;
                btnPage1.SetResourceReference(FrameworkElement.StyleProperty, "pageButton");
                for (int i = 2; i <= 6; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Visible;
                    int iPageIndex = (CurrentPage - 4) + i;
                    ButtonName.Content = iPageIndex.ToString();
                    ButtonName.CommandParameter = pi;
                    if (iPageIndex == CurrentPage)
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButtonSelected");
                    else
                        ButtonName.SetResourceReference(FrameworkElement.StyleProperty, "pageButton");
                }
                for (int i = 7; i <= 10; i++)
                {
                    Button ButtonName = panelPageButtons.FindName("btnPage" + i.ToString()) as Button;
                    ButtonName.Visibility = Visibility.Collapsed;
                    
                }
                textLastEllipse.Visibility = Visibility.Visible;
            }
            #region Records Display

            // The range text counts records from 1: with 95 records, an offset of 10 and page 3 it
            // reads 21 - 30 of 95, and on page 10 the end is clamped to 95.
            string FromPageIndex = "1";
            string ToPageIndex = "1";
            // A single page, or none, shows 1 up to the total record count, so 0 records read 1 -
            // 0 of 0.
            if (TotalPages <= 1)
                ToPageIndex = DisplayRecord.ToString();
            else
            {
                int iFromPageIndex = (CurrentPage - 1) > 0 ? (CurrentPage - 1) * PageOffset + 1 : 1;
                FromPageIndex = iFromPageIndex.ToString();
                ToPageIndex = (CurrentPage * PageOffset).ToString();
                if (TotalPages == CurrentPage)
                    ToPageIndex = DisplayRecord.ToString();
            }

            textDisplayRecord.Text = string.Format("{0} - {1} of {2}", FromPageIndex, ToPageIndex, DisplayRecord.ToString());
            #endregion
        }

        /// <summary>
        /// The button's Content is the only source of the target page here, so it must stay the
        /// plain page number set by SetPagination.
        /// </summary>
        void btnPage_Click(object sender, RoutedEventArgs e)
        {
            if (EventBeforeRequestPaginationData != null)
                EventBeforeRequestPaginationData(sender, e);
            if (EventRequestPanigationData != null)
            {
                RequestPaginationExtArgs pea = new RequestPaginationExtArgs();
                string newPageIndex = (sender as Button).Content.ToString();
                // Start is zero-based: label 3 with an offset of 10 gives 20. The shared PageInfo
                // changes in place, so the control's state points at the requested page before any
                // data arrives.
                _CurrentPageInfo.Start = (Convert.ToInt32(newPageIndex) - 1) * _CurrentPageInfo.PageOffset;
                pea.CurrentPageInfo = _CurrentPageInfo;
                EventRequestPanigationData(sender, pea);
            }
        }
        void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (EventBeforeRequestPaginationData != null)
                EventBeforeRequestPaginationData(sender, e);
            if (EventRequestPanigationData != null)
            {
                RequestPaginationExtArgs pea = new RequestPaginationExtArgs();
                int CurrentPage = _CurrentPageInfo.CurrentPageIndex;
                // CurrentPageIndex is one-based, so multiplying it by the offset lands on the
                // first record of the next page: page 3 with offset 10 gives 30.
                _CurrentPageInfo.Start = CurrentPage * _CurrentPageInfo.PageOffset;
                pea.CurrentPageInfo = _CurrentPageInfo;
                EventRequestPanigationData(sender, pea);
            }
        }
        void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (EventBeforeRequestPaginationData != null)
                EventBeforeRequestPaginationData(sender, e);
            if (EventRequestPanigationData != null)
            {
                RequestPaginationExtArgs pea = new RequestPaginationExtArgs();
                int CurrentPage = _CurrentPageInfo.CurrentPageIndex;
                // This works out to (CurrentPage - 2) * PageOffset, the start of the previous
                // page: page 3 with offset 10 gives 10.
                _CurrentPageInfo.Start = (CurrentPage - 1) * _CurrentPageInfo.PageOffset - _CurrentPageInfo.PageOffset;
                pea.CurrentPageInfo = _CurrentPageInfo;
                EventRequestPanigationData(sender, pea);
            }
        }
        /// <summary>
        /// Meaningful only after SetPagination has set the button visibilities; before that it
        /// reflects whatever visibility the markup gives the button.
        /// </summary>
        public bool IsPreviousEnabled
        {
            get
            {
                return btnPagePrevious.Visibility == System.Windows.Visibility.Visible;
            }
        }
        public bool IsNextEnabled
        {
            get
            {
                return btnPageNext.Visibility == System.Windows.Visibility.Visible;
            }
        }
        /// <summary>
        /// Runs the same handler as a Next click, so both events fire; on the last page the button
        /// is collapsed and nothing happens.
        /// </summary>
        public void DoNextPage()
        {
            if (IsNextEnabled)
                btnNext_Click(this.btnPageNext, new RoutedEventArgs());
        }
        /// <summary>
        /// Mirrors DoNextPage through the Previous handler and does nothing while on page 1.
        /// </summary>
        public void DoPreviousPage()
        {
            if (IsPreviousEnabled)
                btnPrevious_Click(this.btnPagePrevious, new RoutedEventArgs());
        }
    }
}
