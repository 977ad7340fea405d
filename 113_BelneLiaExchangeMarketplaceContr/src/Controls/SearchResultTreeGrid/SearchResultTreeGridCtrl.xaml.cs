/*
 * Shows one page of search results in a WPF list box named ResultsTree, builds an action button
 * for each row, and passes user actions to subscribers through events. SetSearchResult installs a
 * new model, pager, query builder and page info for each result set. The pagination handler copies
 * the requested page into the query builder and raises DoSearch. The IViewDetails members let a
 * details view step through records one at a time: inside a page they move the list selection and
 * raise OnRecordComingEvent. At a page edge they set a flag and ask the pager for the next or
 * previous page, and SetSearchResult uses that flag to select the first or last row of the new
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Exchange.Downloader;
using System.Windows.Input;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultTreeGrid
{
    /// <summary>
    /// Interaction logic for SearchResultTreeGridCtrl.xaml
    /// </summary>
    public partial class SearchResultTreeGridCtrl : UserControl, IViewDetails
    {

        #region Variant
        /// <summary>
        /// Record that the details view is showing, returned by GetCurrentRecord. It is set by the
        /// view-details handlers, by record navigation and by new-page selection, and cleared by
        /// OnDetailsViewClosed.
        /// </summary>
        private DocumentSetInfo _CurrentSelectFileInfo = null;
        /// <summary>
        /// Written only through ParentUIControl. btnDownload_Click passes it to
        /// Commons.DoSearchElearning.
        /// </summary>
        private IMainControl _ParentControl = null;
        private PageInfo _PageInfo = null;
        public IMainControl ParentUIControl
        {
            set
            {
                _ParentControl = value;
            }
        }
        /// <summary>
        /// Lazily creates a default page of 12 records starting at 0 with no total. SetSearchResult
        /// replaces it with the page info of the latest result set.
        /// </summary>
        public PageInfo PageInfoSearchResult
        {
            get
            {
                if (_PageInfo == null)
                {
                    _PageInfo = new PageInfo();
                    _PageInfo.PageOffset = 12;
                    _PageInfo.Start = 0;
                    _PageInfo.TotalRecordCount = 0;
                }
                return _PageInfo;
            }
        }
        /// <summary>
        /// Query of the current search. The pagination handler overwrites its page index and row
        /// count before raising DoSearch, and the view-details handlers pass it on to subscribers.
        /// </summary>
        public WCFSearchProxyService.Solr.Query.QueryBuilder QB { get; set; }
        #endregion
        #region Events

        #region DoSearch
        /// <summary>
        /// Each event here has explicit add and remove accessors backed by a private field, so the
        /// control can invoke the field directly. Every raise checks the field for null first, so
        /// having no subscriber is a no-op.
        /// </summary>
        private event DoSearchHandler _DoSearch;
        public event DoSearchHandler DoSearch
        {
            add
            {
                _DoSearch += value;
            }
            remove
            {
                _DoSearch -= value;
            }
        }
        #endregion
        #region EventViewDetails
        private event RoutedEventHandlerViewDetails _EventViewDetails;
        public event RoutedEventHandlerViewDetails EventViewDetails
        {
            add
            {
                _EventViewDetails += value;
            }
            remove
            {
                _EventViewDetails -= value;
            }
        }

        #endregion
        #region EventDownloadFile
        private event RoutedEventHandlerDownloadLBExt _EventDownloadFile;
        public event RoutedEventHandlerDownloadLBExt EventDownloadFile
        {
            add
            {
                _EventDownloadFile += value;
            }
            remove
            {
                _EventDownloadFile -= value;
            }
        }
        #endregion
        #region EventDownloadKBFile
        private event RoutedEventHandlerDownloadKBAttachements _EventDownloadKBFile;
        public event RoutedEventHandlerDownloadKBAttachements EventDownloadKBFile
        {
            add
            {
                _EventDownloadKBFile += value;
            }
            remove
            {
                _EventDownloadKBFile -= value;
            }

        }
        #endregion
        #region EventViewLicenseofExtensionObject
        private event RoutedEventHandlerDownloadLogLVExt _EventViewLicenseofExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventViewLicenseofExtensionObject
        {
            add
            {
                _EventViewLicenseofExtensionObject += value;
            }
            remove
            {
                _EventViewLicenseofExtensionObject -= value;
            }
        }
        #endregion
        #region EventViewInNewTab
        private event RoutedEventHandlerDownloadLBExt _EventViewInNewTab;
        public event RoutedEventHandlerDownloadLBExt EventViewInNewTab
        {
            add
            {
                _EventViewInNewTab += value;
            }
            remove
            {
                _EventViewInNewTab -= value;
            }
        }
        #endregion
        #region EventViewAttachDocument
        private event RoutedEventHandlerAttachDocItemExt _EventViewAttachDocument;
        public event RoutedEventHandlerAttachDocItemExt EventViewAttachDocument
        {
            add
            {
                _EventViewAttachDocument += value;
            }
            remove
            {
                _EventViewAttachDocument -= value;
            }
        }
        #endregion
        #region EventViewKBAttachDocument
        private event RoutedEventHandlerAttachDocItemExt _EventViewKBAttachDocument;
        public event RoutedEventHandlerAttachDocItemExt EventViewKBAttachDocument
        {
            add
            {
                _EventViewKBAttachDocument += value;
            }
            remove
            {
                _EventViewKBAttachDocument -= value;
            }

        }
        #endregion

        #endregion
        /// <summary>
        /// Starts as an unconnected pager, but SetSearchResult replaces it with the caller's pager.
        /// HasNextRecord, HasPreviousRecord and the page-edge navigation read this field, so they
        /// reflect the pager given with the latest result.
        /// </summary>
        private PagerControl _MainPager = new PagerControl();
        /// <summary>
        /// Rebuilt from the result list on every SetSearchResult call and used as the DataContext.
        /// </summary>
        private SRTreeGridModel _Model { get; set; }
        public SRTreeGridModel Model
        {
            get { return _Model; }
        }

        #region Design Time
        /// <summary>
        /// Cached in a static field, so the check runs once per process and is shared by all
        /// instances.
        /// </summary>
        private static bool? _isInDesignMode;
        public static bool IsInDesignMode
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                {
                    // The default value of the designer's IsInDesignMode metadata on
                    // FrameworkElement is true when running inside a designer.
                    _isInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(
                        DesignerProperties.IsInDesignModeProperty,
                        typeof(FrameworkElement)).Metadata.DefaultValue;

                    // As a fallback, a host process whose name starts with "devenv" (ordinal,
                    // case-sensitive) is also treated as design mode.
                    if (!_isInDesignMode.Value
                        && Process.GetCurrentProcess().ProcessName.StartsWith(
                        "devenv",
                        StringComparison.Ordinal))
                    {
                        _isInDesignMode = true;
                    }
                }

                return _isInDesignMode.Value;
            }
        }
        #endregion

        #region Constructor
        public SearchResultTreeGridCtrl()
        {
            InitializeComponent();
        }

        #endregion

        #region private Methods



        /// <summary>
        /// Does nothing unless DoSearch has a subscriber. It relies on QB having been set by
        /// SetSearchResult. Example: a request for page 3 with 12 rows per page sets QB.PageIndex
        /// to 3 and QB.Rows to 12 before the query is passed to DoSearch.
        /// </summary>
        private void Pager_EventRequestPanigationData(object sender, RequestPaginationExtArgs e)
        {
            if (_DoSearch != null)
            {
                QB.PageIndex = e.CurrentPageInfo.CurrentPageIndex;
                QB.Rows = e.CurrentPageInfo.PageOffset;

                _DoSearch(QB);
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Order matters: the model and DataContext are replaced first, so that the selection logic
        /// below works on the new rows. The pager is adopted and given the page info before QB and
        /// _PageInfo are stored.
        /// </summary>
        public void SetSearchResult(List<DocumentSetInfoUIx> inputtedFiles, PageInfo pi, WCFSearchProxyService.Solr.Query.QueryBuilder qb, PagerControl maniPager)
        {
            _Model = new SRTreeGridModel(inputtedFiles);
            this.DataContext = _Model;
            _MainPager = maniPager;
            maniPager.SetPagination(pi);
            QB = qb;
            _PageInfo = pi;
            // This page was loaded because RequestNextRecord ran past the last row of the previous
            // page. The first row becomes current and OnRecordComingEvent tells the details view
            // to show it. The flag is then cleared so that later loads do not reselect.
            if (_requestNextPageRecord)
            {
                this.ResultsTree.SelectedIndex = 0;
                _CurrentSelectFileInfo = ResultsTree.SelectedItem as DocumentSetInfoUIx;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argx = new RecordComingExtArgs();
                    argx.CurrentFileInfo = _CurrentSelectFileInfo;
                    argx.DetailsControl = this;
                    _OnRecordComingEvent(this, argx);

                }
                _requestNextPageRecord = false;
            }
            // The mirror case for RequestPreviousRecord: the last row is selected, for example
            // index 11 on a page of 12 rows. On an empty page the index is -1, so the selected
            // item and the current record become null.
            if (_requestPreviousPageRecord)
            {
                this.ResultsTree.SelectedIndex = ResultsTree.Items.Count - 1;
                _CurrentSelectFileInfo = ResultsTree.SelectedItem as DocumentSetInfoUIx;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argx = new RecordComingExtArgs();
                    argx.CurrentFileInfo = _CurrentSelectFileInfo;
                    argx.DetailsControl = this;
                    _OnRecordComingEvent(this, argx);

                }
                _requestPreviousPageRecord = false;
            }
            // The pager is hidden when the result set is empty and shown otherwise.
            if (inputtedFiles.Count < 1)
            {
                _MainPager.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                _MainPager.Visibility = System.Windows.Visibility.Visible;
            }
        }

        #endregion

        #region Callbacks
        /// <summary>
        /// The row's launch action decides the path. TransferToFolder goes to the shared viewer
        /// handler. Entity attachments raise the KB download event. The content-search purpose
        /// starts a search. Anything else raises the regular download event.
        /// </summary>
        private void btnDownload_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                Button button = sender as Button;
                if (button.Tag is DocumentSetInfoUIx)
                {
                    DocumentSetInfoUIx documentset = button.Tag as DocumentSetInfoUIx;
                    ActionItem act = documentset.LaunchAction;
                    // The button's Tag is swapped to the action only while the shared viewer
                    // handler runs. It is restored afterwards, so later clicks on this button
                    // still find their document set.
                    if (act.Behavior == ActionItem.ActionBehavior.TransferToFolder)
                    {
                        button.Tag = act;
                        Screens.CommonViewers.NoLaunchAction_Click(sender, e);
                        button.Tag = documentset;
                    }
                    else
                        if (act.ViewInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.EntityAttachment)
                        {
                            RoutedEventDownloadKBAttachmentsArgs argx = new RoutedEventDownloadKBAttachmentsArgs();
                            argx.DetailsControl = this;
                            argx.CurrentFileInfo = documentset;
                            argx.Attachment = Screens.CommonViewers.CopyFileItemToDocumentItem(act, act.ViewInNewTabPara.SelectedFileItem, documentset);
                            if (_EventDownloadKBFile != null)
                            {
                                _EventDownloadKBFile(sender, argx);
                            }
                            if (act.ViewInNewTabPara.ViewPurpose == ViewPurpose.AttachedDocument)
                            {
                                RoutedEventAttachDocItemExtArgs UpdateArgx = new RoutedEventAttachDocItemExtArgs();
                                UpdateArgx.Attachment = argx.AttachedDocumentItem;
                                UpdateArgx.DetailsControl = this;
                                if (_EventViewKBAttachDocument != null)
                                {
                                    _EventViewKBAttachDocument(sender, UpdateArgx);
                                }

                            }
                        }
                        else if (act.ViewInNewTabPara.ViewPurpose == ViewPurpose.ajaxSolrContentSearchApi)
                        {
                            Commons.DoSearchElearning(_ParentControl, act);
                        }
                        else
                        {
                            // Default path: raises the regular download event, then for the
                            // AttachedDocument purpose the attach-document event. This is built
                            // from the same args object, after the download handlers have run.
                            RoutedEventDownloadLBExtArgs argx = new RoutedEventDownloadLBExtArgs();
                            argx.DetailsControl = this;
                            argx.CurrentFileInfo = documentset;
                            argx.AttachedDocumentItem = Screens.CommonViewers.CopyFileItemToDocumentItem(act, act.ViewInNewTabPara.SelectedFileItem, documentset);
                            if (_EventDownloadFile != null)
                            {
                                _EventDownloadFile(sender, argx);

                            }
                            if (act.ViewInNewTabPara.ViewPurpose == ViewPurpose.AttachedDocument)
                            {
                                RoutedEventAttachDocItemExtArgs UpdateArgx = new RoutedEventAttachDocItemExtArgs();
                                UpdateArgx.Attachment = argx.AttachedDocumentItem;
                                UpdateArgx.DetailsControl = this;
                                if (_EventViewAttachDocument != null)
                                {
                                    _EventViewAttachDocument(sender, UpdateArgx);
                                }

                            }
                        }
                }
                // Marked handled for every Button sender, even one whose Tag is not a document
                // set, so the click does not travel further up the tree.
                e.Handled = true;
            }
        }


        /// <summary>
        /// Set by RequestNextRecord or RequestPreviousRecord just before asking the pager for
        /// another page, and consumed and reset by SetSearchResult when that page arrives.
        /// </summary>
        private bool _requestNextPageRecord = false;
        private bool _requestPreviousPageRecord = false;
        /// <summary>
        /// A button that carries a RoutedCommand and a non-blank CommandParameter is left to its
        /// command. The click is only marked handled and no details event is raised.
        /// </summary>
        private void btnViewDetails_Click(object sender, RoutedEventArgs e1)
        {
            // Check if we can handle it here

            if (e1 != null && e1.Source != null)
            {
                RoutedEventArgs e = e1;
                Button b = e.Source as Button;
                if (b != null && b.Command is System.Windows.Input.RoutedCommand
                    && b.CommandParameter != null && !string.IsNullOrWhiteSpace(b.CommandParameter.ToString()))
                {
                    e1.Handled = true;
                    return;
                }
            }
            // The record comes from the Tag of a Button, Image, Border or MenuItem sender. Any
            // other sender leaves it null, and the details event is still raised with a null
            // record.
            DocumentSetInfoUIx currentFileInfo = null;
            if (sender is Button)
            {
                currentFileInfo = (sender as Button).Tag as DocumentSetInfoUIx;
            }
            if (sender is Image)
            {
                currentFileInfo = (sender as Image).Tag as DocumentSetInfoUIx;
            }
            if (sender is Border)
            {
                currentFileInfo = (sender as Border).Tag as DocumentSetInfoUIx;
            }
            if (sender is MenuItem)
            {
                currentFileInfo = (sender as MenuItem).Tag as DocumentSetInfoUIx;
            }
            RoutedEventViewDetailsArgs argx = new RoutedEventViewDetailsArgs();
            argx.CurrentFileInfo = currentFileInfo;
            // Without a query, argx.QB keeps its default value.
            if (QB != null)
            {
                argx.QB = QB;
            }
            argx.DetailedOwner = this;
            // The current record and the list selection are updated before subscribers run, so a
            // handler that calls GetCurrentRecord or the navigation methods sees this row.
            _CurrentSelectFileInfo = currentFileInfo;
            ResultsTree.SelectedItem = currentFileInfo;
            if (_EventViewDetails != null)
            {
                _EventViewDetails(sender, argx);
            }
            e1.Handled = true;
        }

        /// <summary>
        /// Runs only when EventViewInNewTab has a subscriber. The sender must be a Button whose Tag
        /// is a document set. Buttons built by actionGrid_Loaded get this handler only for View or
        /// ViewInIE behaviour, so for them the ternary yields FromViewInNewTabItem. A LaunchAction
        /// behaviour would yield FromLaunchActionItem.
        /// </summary>
        private void btnViewNewTab_Click(object sender, RoutedEventArgs e)
        {
            if (_EventViewInNewTab != null)
            {
                DocumentSetInfoUIx currentFileInfo = (sender as Button).Tag as DocumentSetInfoUIx;
                RoutedEventDownloadLBExtArgs argx = new RoutedEventDownloadLBExtArgs();
                argx.CurrentFileInfo = currentFileInfo;
                argx.DetailsControl = this;
                argx.AttachedDocumentItem = Screens.CommonViewers.CopyFileItemToDocumentItem(currentFileInfo.LaunchAction, null, currentFileInfo);
                argx.ViewSource = currentFileInfo.ContentTypeDynamicSet.LaunchAction.Behavior
                                  == ActionItem.ActionBehavior.LaunchAction
                                      ? Invoker.FromLaunchActionItem
                                      : Invoker.FromViewInNewTabItem;
                _EventViewInNewTab(sender, argx);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Only a left-button press opens the details. The mouse args are passed on as the routed
        /// args of the click handler.
        /// </summary>
        private void img_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                btnViewDetails_Click(sender, e);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Raises the received wheel event again from this control as the source, so the routed
        /// event starts from this element.
        /// </summary>
        private void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Outside design mode, Commons.GetScrollViewer is given the list and the wheel handler.
        /// Its return value is not used.
        /// </summary>
        private void ResultsTree_Loaded(object sender, RoutedEventArgs e)
        {
            if (!IsInDesignMode)
            {
                var _ = Commons.GetScrollViewer(ResultsTree, new MouseWheelEventHandler(scro_MouseWheel));
            }
        }


        /// <summary>
        /// The grid's Tag must be a list of property items. The first item whose FieldName is
        /// exactly "Cost" is shown as a trimmed, semi-bold text block in column 0. Without such an
        /// item nothing is added.
        /// </summary>
        private void grid_Loaded(object sender, RoutedEventArgs e)
        {
            Grid grid = sender as Grid;
            List<PropertyItem> list = grid.Tag as List<PropertyItem>;

            PropertyItem item = list.Where(x => x.FieldName == "Cost").FirstOrDefault();

            if (item != null)
            { 
            TextBlock text = new TextBlock()
            {
                Text = item.DisplayValue,
                MaxWidth = 100,
                FontWeight = FontWeights.SemiBold,
                FontSize = 13,
                Padding = new Thickness(0, 0, 4, 4),
                TextTrimming = TextTrimming.CharacterEllipsis,
                VerticalAlignment = VerticalAlignment.Center,
                Margin = new Thickness(0, 15, 0, 0)
            };
            Grid.SetColumn(text, 0);
            grid.Children.Add(text);
            }
        }


        /// <summary>
        /// The children are cleared first, so repeated Loaded events rebuild the single action
        /// button instead of stacking copies. The branch is chosen by the content type's launch
        /// behaviour, but the image, tooltip and command parameter come from the row's own launch
        /// action.
        /// </summary>
        private void actionGrid_Loaded(object sender, RoutedEventArgs e)
        {
            Grid actionGrids = sender as Grid;
            actionGrids.Children.Clear();
            if (actionGrids.Tag is DocumentSetInfoUIx)
            {
                DocumentSetInfoUIx file = actionGrids.Tag as DocumentSetInfoUIx;
                ActionItem act = file.LaunchAction;
                ColumnDefinition col = new ColumnDefinition();

                // View and ViewInIE rows get a button that opens the record in a new tab. Every
                // other behaviour gets a button routed through btnDownload_Click.
                if (file.ContentTypeDynamicSet.LaunchAction.Behavior == ActionItem.ActionBehavior.View ||
                     file.ContentTypeDynamicSet.LaunchAction.Behavior == ActionItem.ActionBehavior.ViewInIE)
                {

                    Button button = new Button();
                    button.Tag = file;
                    button.DataContext = new Screens.DetailButton()
                    {
                        BitImage = Screens.CommonViewers.ConvertToBitmapImage(act.Image32x32)
                    };
                    button.Click -= new RoutedEventHandler(btnViewNewTab_Click);
                    button.Click += new RoutedEventHandler(btnViewNewTab_Click);

                    button.Style = (Style)this.FindResource("ItemButtonDownload-32");
                    button.ToolTip = act.ToolTip;

                    button.CommandParameter = act;

                    Grid.SetColumn(button, 0);
                    actionGrids.Children.Add(button);
                }
                else
                {
                    Button button = new Button();
                    button.Tag = file;
                    button.DataContext = new Screens.DetailButton()
                    {
                        BitImage = Screens.CommonViewers.ConvertToBitmapImage(act.Image32x32)
                    };
                    button.Click -= new RoutedEventHandler(btnDownload_Click);
                    button.Click += new RoutedEventHandler(btnDownload_Click);
                    button.Style = (Style)this.FindResource("ItemButtonDownload-32");
                    button.ToolTip = act.ToolTip;

                    button.CommandParameter = act;

                    Grid.SetColumn(button, 0);
                    actionGrids.Children.Add(button);
                }
            }


        }


        /// <summary>
        /// Hovering shows the row's hover border and grid. Leaving hides them again through the
        /// same helper.
        /// </summary>
        private void img_MouseEnter(object sender, MouseEventArgs e)
        {
            SetDateTempateStyle(sender, true);
            e.Handled = true;

        }

        private void img_MouseLeave(object sender, MouseEventArgs e)
        {
            SetDateTempateStyle(sender, false);
            e.Handled = true;

        }

        #region private void SetDateTempateStyle(object sender, bool IsEnter)
        /// <summary>
        /// The sender type is compared exactly, so subclasses of Image, Border, Grid, Button or
        /// ListBoxItem are not matched and leave the record null. The record leads to its list
        /// container, then to the container's ContentPresenter, whose template supplies the named
        /// parts thisBorder and thisGrid. Without a presenter, or without either part, nothing
        /// changes.
        /// </summary>
        private void SetDateTempateStyle(object sender, bool IsEnter)
        {
            DocumentSetInfoUIx info = null;
            if (sender != null)
            {

                if (sender.GetType() == typeof(Image))
                {
                    info = (sender as Image).Tag as DocumentSetInfoUIx;

                }
                if (sender.GetType() == typeof(Border))
                {
                    info = (sender as Border).Tag as DocumentSetInfoUIx;

                }

                if (sender.GetType() == typeof(Grid))
                {
                    info = (sender as Grid).Tag as DocumentSetInfoUIx;

                }


                if (sender.GetType() == typeof(Button))
                {
                    info = (sender as Button).Tag as DocumentSetInfoUIx;

                }

                if (sender.GetType() == typeof(ListBoxItem))
                {
                    info = (sender as ListBoxItem).Tag as DocumentSetInfoUIx;

                }

                ListBoxItem item = (ListBoxItem)ResultsTree.ItemContainerGenerator.ContainerFromItem(info);

                // search contentPresenter
                ContentPresenter contentPresenter = Commons.FindChild<ContentPresenter>(item);
                if (contentPresenter == null)
                {
                    return;
                }

                DataTemplate myDataTemplate = contentPresenter.ContentTemplate;

                Border thisBorder = (Border)myDataTemplate.FindName("thisBorder", contentPresenter);
                Grid thisGrid = (Grid)myDataTemplate.FindName("thisGrid", contentPresenter);
                if (thisBorder != null && thisGrid != null)
                {
                    thisBorder.Visibility = IsEnter ? Visibility.Visible : Visibility.Collapsed;
                    thisGrid.Visibility = IsEnter ? Visibility.Visible : Visibility.Collapsed;

                }
            }
        }

        #endregion

        #region private void descripTextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
        /// <summary>
        /// The description's height limit depends on the rendered title height. Example: a title
        /// ActualHeight of 18 gives the description MaxHeight 80, and a height of 36 gives 65. Only
        /// a MagicTextBlock sender (exact type) supplies the record used to find the row's template
        /// parts.
        /// </summary>
        private void descripTextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            DocumentSetInfoUIx info = null;
            if (sender != null)
            {

                if (sender.GetType() == typeof(MagicTextBlock))
                {
                    info = (sender as MagicTextBlock).Tag as DocumentSetInfoUIx;

                }
                ListBoxItem item = (ListBoxItem)ResultsTree.ItemContainerGenerator.ContainerFromItem(info);

                // search contentPresenter
                ContentPresenter contentPresenter = Commons.FindChild<ContentPresenter>(item);
                if (contentPresenter == null)
                {
                    return;
                }

                DataTemplate myDataTemplate = contentPresenter.ContentTemplate;

                MagicTextBlock titleTextBlock = (MagicTextBlock)myDataTemplate.FindName("titleTextBlock", contentPresenter);
                MagicTextBlock descripTextBlock = (MagicTextBlock)myDataTemplate.FindName("descripTextBlock", contentPresenter);

                if (titleTextBlock == null || descripTextBlock == null)
                {
                    return;
                }

                // The threshold is strictly below 20. A title exactly 20 high already takes the
                // smaller 65 limit.
                if (titleTextBlock.ActualHeight < 20)
                {
                    descripTextBlock.MaxHeight = 80;
                }
                else
                {
                    descripTextBlock.MaxHeight = 65;
                }
            }
        }
        #endregion


        /// <summary>
        /// Same flow as the view-details click, for ListBoxItem senders. The Tag is cast directly,
        /// so a Tag of another type throws. Any other sender raises the details event with a null
        /// record.
        /// </summary>
        private void mouse_Up(object sender, MouseEventArgs e)
        {
            if (sender != null)
            {
                DocumentSetInfoUIx currentFileInfo = null;
                if (sender.GetType() == typeof(ListBoxItem))
                {

                    currentFileInfo = (DocumentSetInfoUIx)(sender as ListBoxItem).Tag;
                }

                RoutedEventViewDetailsArgs argx = new RoutedEventViewDetailsArgs();
                argx.CurrentFileInfo = currentFileInfo;
                if (QB != null)
                {
                    argx.QB = QB;
                }
                argx.DetailedOwner = this;
                _CurrentSelectFileInfo = currentFileInfo;
                ResultsTree.SelectedItem = currentFileInfo;
                if (_EventViewDetails != null)
                {
                    _EventViewDetails(sender, argx);
                }

                e.Handled = true;
            }

        }

        #endregion
        #region IMarketPlaceUIWindow
        /// <summary>
        /// Fixed answers for the details view: detail source EntityAttachment, no preview update
        /// and no searching.
        /// </summary>
        public DetailSource WhereDetailSourceFrom
        {
            get { return DetailSource.EntityAttachment; }
        }

        public bool IsUpdatePreview
        {
            get
            {
                return false;
            }
        }

        public bool IsNeedSearching
        {
            get
            {
                return false;
            }
        }

        private event RecordComingHandler _OnRecordComingEvent;
        public event RecordComingHandler OnRecordComingEvent
        {
            add
            {
                _OnRecordComingEvent += value;
            }
            remove
            {
                _OnRecordComingEvent -= value;
            }
        }

        /// <summary>
        /// The absolute 1-based position is (page - 1) * page size + selected index + 1. Example:
        /// page 2, 12 per page, selected index 3 gives 12 + 4 = 16, so a next record exists while
        /// the total exceeds 16.
        /// </summary>
        public bool HasNextRecord()
        {

            int index = ResultsTree.SelectedIndex + 1;
            int current_index = (_MainPager.CurrentPageInfo.CurrentPageIndex - 1) * _MainPager.CurrentPageInfo.PageOffset + index;
            return current_index < _MainPager.CurrentPageInfo.TotalRecordCount;
        }

        /// <summary>
        /// Uses the same absolute position. Only the first row of page 1 gives 1 and so reports no
        /// previous record.
        /// </summary>
        public bool HasPreviousRecord()
        {

            int index = ResultsTree.SelectedIndex + 1;
            int current_index = (_MainPager.CurrentPageInfo.CurrentPageIndex - 1) * _MainPager.CurrentPageInfo.PageOffset + index;
            return current_index > 1;
        }

        /// <summary>
        /// Null when no row has been opened or after the details view was closed.
        /// </summary>
        public DocumentSetInfo GetCurrentRecord()
        {

            if (_CurrentSelectFileInfo != null)
            {
                return _CurrentSelectFileInfo;
            }
            return null;
        }

        /// <summary>
        /// Inside the page, the selection moves down one row and subscribers are told the new
        /// record. On the last row the next page is requested from the pager instead.
        /// </summary>
        public void RequestNextRecord()
        {

            int count = ResultsTree.Items.Count;
            int current_index = ResultsTree.SelectedIndex;
            object overall = ResultsTree.Tag;
            if (ResultsTree.SelectedIndex + 1 < count)
            {

                ResultsTree.SelectedIndex += 1;
                _CurrentSelectFileInfo = ResultsTree.SelectedItem as DocumentSetInfoUIx;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argx = new RecordComingExtArgs();
                    argx.CurrentFileInfo = _CurrentSelectFileInfo;
                    argx.DetailsControl = this;
                    _OnRecordComingEvent(this, argx);
                }
                // After the selection moves, the container is scrolled into view so the list
                // follows the details navigation. ContainerFromIndex returns null for an item that
                // has no generated container, and then the list scrolls to the selected item.
                ListBoxItem item = (ListBoxItem)ResultsTree.ItemContainerGenerator.ContainerFromIndex(ResultsTree.SelectedIndex);
                if (item != null) item.BringIntoView();
                else ResultsTree.ScrollIntoView(ResultsTree.SelectedItem);
            }
            else
            {

                // Reset first, so a flag left over from an earlier request does not survive when
                // the pager cannot advance. It is set again only when a next page is actually
                // requested, and SetSearchResult then selects row 0.
                _requestNextPageRecord = false;
                if (_MainPager.IsNextEnabled == true)
                {
                    _requestNextPageRecord = true;
                    _MainPager.DoNextPage();
                }
            }
        }

        /// <summary>
        /// Mirror of RequestNextRecord: moves the selection up one row. From the first row it asks
        /// the pager for the previous page, and SetSearchResult then selects that page's last row.
        /// </summary>
        public void RequestPreviousRecord()
        {

            int count = ResultsTree.Items.Count;
            int current_index = ResultsTree.SelectedIndex;
            object overall = ResultsTree.Tag;
            if (ResultsTree.SelectedIndex > 0)
            {
                ResultsTree.SelectedIndex -= 1;
                _CurrentSelectFileInfo = ResultsTree.SelectedItem as DocumentSetInfoUIx;
                if (_OnRecordComingEvent != null)
                {
                    RecordComingExtArgs argx = new RecordComingExtArgs();
                    argx.CurrentFileInfo = _CurrentSelectFileInfo;
                    argx.DetailsControl = this;
                    _OnRecordComingEvent(this, argx);
                }
                // The selected container is brought into view. If no container exists yet, the
                // list scrolls to the selected item instead.
                ListBoxItem item = (ListBoxItem)ResultsTree.ItemContainerGenerator.ContainerFromIndex(ResultsTree.SelectedIndex);
                if (item != null) item.BringIntoView();
                else ResultsTree.ScrollIntoView(ResultsTree.SelectedItem);
            }
            else
            {

                _requestPreviousPageRecord = false;
                if (_MainPager.IsPreviousEnabled == true)
                {
                    _requestPreviousPageRecord = true;

                    _MainPager.DoPreviousPage();
                }
            }
        }

        /// <summary>
        /// Nothing happens here for an invalid download.
        /// </summary>
        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {
        }

        /// <summary>
        /// Every download is reported as valid.
        /// </summary>
        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            return true;
        }

        /// <summary>
        /// Clears the list selection and the current record, so GetCurrentRecord returns null until
        /// a row is opened again.
        /// </summary>
        public void OnDetailsViewClosed()
        {

            ResultsTree.SelectedIndex = -1;
            ResultsTree.SelectedItem = null;
            _CurrentSelectFileInfo = null;
        }
        #endregion
    }
}
