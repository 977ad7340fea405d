/*
 * Shows the details of one document set inside a popup or window, taking its records from an
 * IViewDetails owner that also supplies previous and next records. When the control loads, or when
 * the owner raises its record-coming event, ReLoad binds the record as DataContext and rebuilds
 * the main, middle and bottom property grids. If the owner says searching is needed, the grids are
 * rebuilt only after a BackgroundWorker looks the record up by GUID and its completion handler
 * renders the first hit. Button and link clicks are turned into event-argument objects and raised
 * through private events for viewing in a new tab, downloading, viewing attachments and viewing
 * licenses, and the parent popup is usually closed first. CurrentDetailsOwner must be set before
 * the control loads, because ReLoad and most handlers use _Details without checking it for null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using System.Collections.Generic;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using System.Windows.Documents;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.DynamicCore;
using System.Windows.Media;
using System.Linq;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Query.Parameters;
using WCFSearchProxyService.Solr.Results;
using BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView;
using System.ComponentModel;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using System.IO;
using System.Drawing;
using System.Windows.Threading;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    public partial class DetailsPage : UserControl
    {
        #region Data member
        /// <summary>
        /// Makes UserControl_Loaded reload only once. WPF raises Loaded again each time the control
        /// re-enters the visual tree, and this flag stops those later events from reloading.
        /// </summary>
        private bool _IsLoaded = false;
        /// <summary>
        /// Write-only switch. Setting it to true clears _IsLoaded, so the next Loaded event calls
        /// ReLoad again. Setting it to false marks the page as already loaded.
        /// </summary>
        public bool NeedReload
        {
            set
            {
                this._IsLoaded = !value;
            }
        }
        /// <summary>
        /// Record provider and navigation source for the page. It is assigned through
        /// CurrentDetailsOwner, which also subscribes to its record-coming event.
        /// </summary>
        private IViewDetails _Details;
        /// <summary>
        /// Optional host. When it is null, CloseView closes the hosting Window instead of a popup,
        /// and the worker takes culture, version and product name from the record itself.
        /// </summary>
        private IMainControl _ParentMarketplaceControl;
        /// <summary>
        /// ReLoad overwrites this from the owner, but only on the path that needs no search. When
        /// it is Knowledge_Base or eLearning, no browse history is recorded.
        /// </summary>
        public DetailSource DetailSource = DetailSource.Search;
        /// <summary>
        /// When true, ReLoad collapses buttonsPanel, so the upper-right buttons are hidden.
        /// </summary>
        private bool _isFromTab = false;
        public bool IsFromTab
        {
            set { this._isFromTab = value; }
        }
        /// <summary>
        /// Elements that a host can treat as non-draggable. The constructor seeds it with
        /// imgBorder.
        /// </summary>
        public List<FrameworkElement> NonDraggableItems { get; set; }
        public Window ParentWindow { get; set; }

        /// <summary>
        /// Raised by the border preview-mouse handlers at the end of the file, so a host can react
        /// to presses and moves on the border itself.
        /// </summary>
        public event MouseButtonEventHandler PreviewMouseLeftButtonDownEvent2;
        public event MouseEventHandler PreviewMouseMoveEvent2;
        #endregion

        #region Router Event
        /// <summary>
        /// Each event pairs a private field with public add and remove accessors. Raising code
        /// checks the field for null, so with no subscriber the matching action does nothing beyond
        /// any popup closing done before the check.
        /// </summary>
        private event RoutedEventHandlerDownloadLBExt _EventViewInNewTab;
        public event RoutedEventHandlerDownloadLBExt EventViewInNewTab
        {
            add { _EventViewInNewTab += value; }
            remove { _EventViewInNewTab -= value; }
        }

        private event RoutedEventHandlerAttachDocItemExt _EventViewAttachDocument;
        public event RoutedEventHandlerAttachDocItemExt EventViewAttachDocument
        {
            add { _EventViewAttachDocument += value; }
            remove { _EventViewAttachDocument -= value; }
        }

        /// <summary>
        /// Raised by DownLoadDocuments when the owner is not in update-preview mode.
        /// EventDownloadUpdate below is the update-preview alternative.
        /// </summary>
        private event RoutedEventHandlerDownloadLBExt _EventDownloadFile;
        public event RoutedEventHandlerDownloadLBExt EventDownloadFile
        {
            add { _EventDownloadFile += value; }
            remove { _EventDownloadFile -= value; }
        }

        private event RoutedEventHandlerDownloadLBExt _EventDownloadUpdate;
        public event RoutedEventHandlerDownloadLBExt EventDownloadUpdate
        {
            add { _EventDownloadUpdate += value; }
            remove { _EventDownloadUpdate -= value; }
        }

        /// <summary>
        /// Raised by DownloadKBDocument, with one attachment or with null when the user chose
        /// download-all.
        /// </summary>
        private event RoutedEventHandlerDownloadKBAttachements _EventDownloadKBAttachments;
        public event RoutedEventHandlerDownloadKBAttachements EventDownloadKBAttachments
        {
            add { _EventDownloadKBAttachments += value; }
            remove { _EventDownloadKBAttachments -= value; }
        }

        /// <summary>
        /// Raised by ViewLicenseButton_Click with the owner and, for records taken from the
        /// download log, the wrapped log item.
        /// </summary>
        private event RoutedEventHandlerDownloadLogLVExt _EventViewLicenseofExtensionObject;
        public event RoutedEventHandlerDownloadLogLVExt EventViewLicenseofExtensionObject
        {
            add { _EventViewLicenseofExtensionObject += value; }
            remove { _EventViewLicenseofExtensionObject -= value; }
        }

        private event RoutedEventHandlerAttachDocItemExt _EventViewKBAttachDocument;
        public event RoutedEventHandlerAttachDocItemExt EventViewKBAttachDocument
        {
            add { _EventViewKBAttachDocument += value; }
            remove { _EventViewKBAttachDocument -= value; }
        }
        #endregion

        /// <summary>
        /// The setter removes the handler and then adds it again, so assigning the same owner twice
        /// leaves one subscription. The value must be non-null, because the handler is attached
        /// through it.
        /// </summary>
        public IViewDetails CurrentDetailsOwner
        {
            get
            {
                return this._Details;
            }
            set
            {
                this._Details = value;

                this._Details.OnRecordComingEvent -= new RecordComingHandler(_Details_OnRecordComingEvent);
                this._Details.OnRecordComingEvent += new RecordComingHandler(_Details_OnRecordComingEvent);
            }
        }

        /// <summary>
        /// Receives a new record from the owner and ignores a null one. When
        /// CheckCurrentDownloadValid returns true, the page reloads with that record. Otherwise the
        /// page closes itself first and then hands the record back to the owner through
        /// NotifyInvalidDownload.
        /// </summary>
        void _Details_OnRecordComingEvent(object sender, RecordComingExtArgs e)
        {
            DocumentSetInfoUIx newOneOrOld = (DocumentSetInfoUIx)e.CurrentFileInfo;

            if (newOneOrOld == null) return;

            var isinvalid = e.DetailsControl.CheckCurrentDownloadValid(newOneOrOld);

            if (isinvalid)
            {
                ReLoad(newOneOrOld);
            }
            else
            {
                this.closeButton_Click(this.closeButton, new RoutedEventArgs());

                e.DetailsControl.NotifyInvalidDownload(newOneOrOld);
            }
        }

        #region .ctor
        /// <summary>
        /// Wires the single search worker exactly once and starts with the data panel shown and the
        /// error panel hidden.
        /// </summary>
        public DetailsPage()
        {
            InitializeComponent();

            this.NonDraggableItems = new List<FrameworkElement>();
            this.NonDraggableItems.Add(this.imgBorder);

            backgroundWorkerSearch.WorkerSupportsCancellation = true;
            backgroundWorkerSearch.DoWork += BackgroundWorkerSearch_DoWork;
            backgroundWorkerSearch.RunWorkerCompleted += BackgroundWorkerSearch_RunWorkerCompleted;

            this.panelData.Visibility = Visibility.Visible;
            this.panelError.Visibility = Visibility.Collapsed;
            this.LoadUIText(false);
        }

        /// <summary>
        /// Runs when a link inside a MagicTextBlock description asks to open another item. The GUID
        /// and TEXT keys must be present, or the dictionary lookup throws. The page switches to its
        /// loading state and searches for that GUID. If a search is already running, this request
        /// is dropped and the running search's result is the one rendered.
        /// </summary>
        private object Description_OnOpenInDetails(object sender, CommonEventArgs e)
        {
            string guid = e.ParameterDictionary["GUID"].ToString();
            string title = e.ParameterDictionary["TEXT"].ToString();

            // Same loading-state setup as the search path in ReLoad. The completion handler
            // re-enables close, buttonsPanel and the arrows.
            this.loadPanel.Visibility = Visibility.Visible;
            this.mainDetailPanel.Visibility = Visibility.Collapsed;
            this.buttonsPanel.IsEnabled = false;
            this.leftButton.IsEnabled = false;
            this.rightButton.IsEnabled = false;
            this.closeButton.IsEnabled = false;

            if (!backgroundWorkerSearch.IsBusy)
            {
                DocumentSetInfo searchinfo = new DocumentSetInfo();
                searchinfo.GUID = guid;
                searchinfo.Title = title;

                backgroundWorkerSearch.RunWorkerAsync(searchinfo);
            }

            return null;
        }

        /// <summary>
        /// Host-aware constructor. The host receives CloseDetailsPopup calls and supplies search
        /// culture, version and product name.
        /// </summary>
        public DetailsPage(IMainControl owner)
            : this()
        {
            _ParentMarketplaceControl = owner;


        }
        #endregion

        #region Instance methods

        /// <summary>
        /// Loads the Refresh button caption and the loading animation's text from resources.
        /// </summary>
        public void LoadUIText(Boolean includeSubControl = true)
        {
            this.btnRetryAllHistory.Content = ResourceLoader.LoadString("Refresh");
            this.loadAnimation1.LoadUIText(true);
        }

        /// <summary>
        /// Loaded handler, public so that markup can hook it.
        /// </summary>
        public void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this._IsLoaded)
            {
                this.ReLoad();
                this._IsLoaded = true;
            }
        }

        /// <summary>
        /// Renders the owner's current record. The cast throws InvalidCastException if that record
        /// is not a DocumentSetInfoUIx.
        /// </summary>
        private void ReLoad()
        {
            DocumentSetInfoUIx docSetInfo = (DocumentSetInfoUIx)this._Details.GetCurrentRecord();
            this.ReLoad(docSetInfo);
        }

        /// <summary>
        /// reload information in the box
        /// </summary>
        private void ReLoad(DocumentSetInfoUIx infoUIX)
        {
            // Clears any earlier error state, so a reload after a failed search shows data again.
            this.panelData.Visibility = Visibility.Visible;
            this.panelError.Visibility = Visibility.Collapsed;
            this.textBlockErrorMsgAllHistory.Text = string.Empty;

            this.scrollViewerEx.ScrollToTop();

            // Two paths. If the owner already has the full record, it is rendered at once.
            // Otherwise the partial record is bound and a background search by GUID fills in the
            // rest.
            if (!this._Details.IsNeedSearching)
            {
                this.mainDetailPanel.Visibility = Visibility.Visible;
                this.loadPanel.Visibility = Visibility.Collapsed;
                this.buttonsPanel.IsEnabled = true;

                // Records that came from the download log are converted into a document-set form
                // before binding, so the same grids can show them.
                if (infoUIX.FromDownloadLogItem != null)
                {
                    infoUIX = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(infoUIX.FromDownloadLogItem);
                }

                this.DetailSource = this._Details.WhereDetailSourceFrom;

                this.DataContext = infoUIX;

                // Browse history is recorded only for a bound record whose source is not the
                // knowledge base or eLearning.
                if (this.DataContext != null)
                {
                    if (this.DetailSource != DetailSource.Knowledge_Base && this.DetailSource != DetailSource.eLearning)
                    {
                        this.UpdateBrowseHistory(infoUIX);
                    }
                }
            }
            else
            {
                // On the search path the partial record is still bound, so bindings have something
                // to show while the worker runs. The buttons stay disabled until
                // BackgroundWorkerSearch_RunWorkerCompleted enables them.
                if (infoUIX.FromDownloadLogItem != null)
                {
                    infoUIX = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(infoUIX.FromDownloadLogItem);
                }
                this.DataContext = infoUIX;

                this.loadPanel.Visibility = Visibility.Visible;
                this.mainDetailPanel.Visibility = Visibility.Collapsed;
                this.buttonsPanel.IsEnabled = false;
                this.leftButton.IsEnabled = false;
                this.rightButton.IsEnabled = false;
                this.closeButton.IsEnabled = false;

                // If a search is already running, none is started. The running search's result is
                // the one rendered.
                if (!backgroundWorkerSearch.IsBusy)
                {
                    backgroundWorkerSearch.RunWorkerAsync(infoUIX);
                }
            }

            // Handle left button and right button            
            if (this._Details.IsUpdatePreview)
            {
                this.leftButton.IsEnabled = false;
                this.rightButton.IsEnabled = false;
            }
            else
            {
                this.leftButton.IsEnabled = this._Details.HasPreviousRecord();
                this.rightButton.IsEnabled = this._Details.HasNextRecord();
                this.leftButton.Opacity = this._Details.HasPreviousRecord() ? 1 : 0;
                this.rightButton.Opacity = this._Details.HasNextRecord() ? 1 : 0;
            }

            if (this._isFromTab)
            {
                this.buttonsPanel.Visibility = Visibility.Collapsed;
            }

            // Builds the upper-right action buttons for this record. btnViewPlantView_Click is
            // passed for two separate callback slots.
            CommonViewers cv = new CommonViewers(this._Details);
            cv.HandleUpperRightButtons(infoUIX, this, this.buttonsPanel,
                this.ViewLicenseButton_Click,
                this.btnViewPlantView_Click,
                this.DownloadButton_Click,
                this.btnViewPlantView_Click,
                this.DropDownMenuItem_Click,
                this.Dosearch_Click);

            // NormalDetailsView picks one of two layouts. The normal layout fills both mainGrid
            // and mainGrid_Copy, so SetZoomSize can swap between them. The other layout uses
            // HandleMainPropertyInfo1, which can show icons. On the search path both layouts are
            // rendered here with the partial record and again when the search completes.
            if (infoUIX.LaunchAction.ViewInNewTabPara.NormalDetailsView)
            {
                this.mainDetailPanel.Visibility = Visibility.Visible;
                this.mainDetailPanel1.Visibility = Visibility.Collapsed;
                this.HandleMainPropertyInfo(infoUIX.MainDisplayPropertiesASC, this.mainGrid);
                this.HandleMainPropertyInfo(infoUIX.MainDisplayPropertiesASC, this.mainGrid_Copy);
                HandleMiddlePropertyInfo(infoUIX, this.middleGrid);
                HandleBottomPropertyInfo(infoUIX.BottomDisplayPropertiesASC, this.bottomGrid);
            }
            else
            {
                this.mainDetailPanel1.Visibility = Visibility.Visible;
                this.mainDetailPanel.Visibility = Visibility.Collapsed;
                this.HandleMainPropertyInfo1(infoUIX.MainDisplayPropertiesASC, this.mainGrid1);
                HandleMiddlePropertyInfo(infoUIX, this.middleGrid1);
                HandleBottomPropertyInfo(infoUIX.BottomDisplayPropertiesASC, this.bottomGrid1);
            }
        }

        /// <summary>
        /// Handle left property panel part
        /// </summary>
        /// <param name="propertyItems"></param>
        /// <param name="mainGrid"></param>
        private void HandleMainPropertyInfo(List<PropertyItem> propertyItems, Grid mainGrid)
        {
            if (mainGrid.Visibility == System.Windows.Visibility.Visible)
            {
                if (mainGrid.Children.Count > 0)
                {
                    mainGrid.Children.Clear();
                }

                int index = 0;

                foreach (PropertyItem actionItem in propertyItems)
                {
                    // The label is bold, does not wrap and is at least 160 wide, so long values
                    // wrap in column 1 while labels keep their width.
                    TextBlock lableBlock = new TextBlock
                    {
                        Text = actionItem.FieldLabel,
                        TextWrapping = TextWrapping.NoWrap,
                        FontWeight = FontWeights.Bold,
                        Padding = new Thickness(0, 0, 0, 5),
                        MinWidth = 160
                    };
                    Grid.SetColumn(lableBlock, 0);
                    Grid.SetRow(lableBlock, index);

                    TextBlock dataBlock = new TextBlock
                    {
                        Text = actionItem.DisplayValue,
                        TextWrapping = TextWrapping.Wrap,
                        VerticalAlignment = VerticalAlignment.Top,
                        Margin = new Thickness(5, 0, 0, 0)
                    };
                    Grid.SetColumn(dataBlock, 1);
                    Grid.SetRow(dataBlock, index);

                    mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    mainGrid.Children.Add(lableBlock);
                    mainGrid.Children.Add(dataBlock);


                    index++;
                }
            }
        }

        /// <summary>
        /// Same row layout as HandleMainPropertyInfo, but a property that carries a Bitmap is shown
        /// as a 24x24 image, with its label moved into the image's tooltip. Rows are spaced 10 at
        /// the bottom instead of 5.
        /// </summary>
        private void HandleMainPropertyInfo1(List<PropertyItem> propertyItems, Grid mainGrid)
        {
            if (mainGrid.Visibility == System.Windows.Visibility.Visible)
            {
                if (mainGrid.Children.Count > 0)
                {
                    mainGrid.Children.Clear();
                }

                int index = 0;

                foreach (PropertyItem actionItem in propertyItems)
                {
                    Stream stream = null;
                    Bitmap bitmap = actionItem.Image;
                    if (bitmap != null)
                    {
                        // Converts the System.Drawing bitmap into a WPF image by saving it as PNG
                        // into memory. Position is reset to 0 so the decoder reads from the start.
                        // OnLoad decodes everything during EndInit, so the stream is no longer
                        // read after that. Freezing makes the image immutable.
                        stream = new MemoryStream();
                        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        stream.Position = 0;
                        var bitImage = new BitmapImage();
                        bitImage.BeginInit();
                        bitImage.CacheOption = BitmapCacheOption.OnLoad;
                        bitImage.StreamSource = stream;
                        bitImage.EndInit();
                        if (bitImage.CanFreeze)
                        {
                            bitImage.Freeze();
                        }

                        var imageCtrl = new System.Windows.Controls.Image
                        {
                            Width = 24,
                            Height = 24,
                            Margin = new Thickness( 0, 0, 0,10),
                            ToolTip = actionItem.FieldLabel,
                            Source = bitImage
                        };

                        Grid.SetColumn(imageCtrl, 0);
                        Grid.SetRow(imageCtrl, index);

                        mainGrid.Children.Add(imageCtrl);
                    }
                    else
                    {
                        TextBlock lableBlock = new TextBlock
                        {
                            Text = actionItem.FieldLabel,
                            TextWrapping = TextWrapping.NoWrap,
                            FontWeight = FontWeights.Bold,
                            Padding = new Thickness(0, 0, 0, 10),
                            MinWidth = 160
                        };
                        Grid.SetColumn(lableBlock, 0);
                        Grid.SetRow(lableBlock, index);

                        mainGrid.Children.Add(lableBlock);
                    }

                    // The value gets a bottom margin of 10, matching the image's margin, so rows
                    // with and without icons line up.
                    TextBlock dataBlock = new TextBlock
                    {
                        Text = actionItem.DisplayValue,
                        TextWrapping = TextWrapping.Wrap,
                        VerticalAlignment = VerticalAlignment.Top,
                        Margin = new Thickness(5, 0, 0, 10)
                    };
                    Grid.SetColumn(dataBlock, 1);
                    Grid.SetRow(dataBlock, index);

                    mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    mainGrid.Children.Add(dataBlock);

                    index++;
                }
            }
        }

        /// <summary>
        /// Builds a one-column grid of description rows, one Auto row per middle property. Unlike
        /// the main grid it is filled whether or not it is visible. Properties flagged IsMagicTex
        /// become MagicTextBlocks that can hold formatted text and in-place links. All others
        /// become plain wrapping TextBlocks.
        /// </summary>
        private void HandleMiddlePropertyInfo(DocumentSetInfoUIx docSetInfo, Grid grid)
        {
            if (grid.Children.Count > 0)
            {
                grid.Children.Clear();
            }

            int index = 0;

            foreach (PropertyItem propertyItem in docSetInfo.MiddleDisplayPropertiesASC)
            {
                if (propertyItem.IsMagicTex)
                {
                    MagicTextBlock mgToolipTxtBlock = new MagicTextBlock();

                    mgToolipTxtBlock.TextWrapping = TextWrapping.Wrap;

                    mgToolipTxtBlock.FormattedText = propertyItem.DisplayValue;

                    mgToolipTxtBlock.TextTrimming = TextTrimming.WordEllipsis;
                    // Removing the handler before adding it keeps exactly one
                    // Description_OnOpenInDetails subscription on this block.
                    mgToolipTxtBlock.OnOpenInDetails -= this.Description_OnOpenInDetails;
                    mgToolipTxtBlock.OnOpenInDetails += this.Description_OnOpenInDetails;

                    // A top padding of 12 separates consecutive description rows.
                    Thickness thick = new Thickness();
                    thick.Top = 12;
                    mgToolipTxtBlock.Padding = thick;

                    mgToolipTxtBlock.UseLayoutRounding = false;

                    Grid.SetRow(mgToolipTxtBlock, index);

                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    grid.Children.Add(mgToolipTxtBlock);

                    // Appends a "more" link that opens the article through MoreDescription_Click.
                    // When both flags are true, a second "view topic" link follows it.
                    if (docSetInfo.IsViewArticleVisible)
                    {
                        this.SetMoreLinkInDescription(mgToolipTxtBlock, docSetInfo, "MoreLink", "MoreLink", "MoreLinkToolTip", this.MoreDescription_Click);
                    }

                    if (docSetInfo.IsViewTopicVisible)
                    {
                        // The matching action, or null, goes into the link's Tag. With null,
                        // btnViewPlantView_Click finds no ActionItem and returns without doing
                        // anything.
                        ActionItem actionItem = docSetInfo.DetailsViewActionsASC.Where(p=>p.Behavior== ActionItem.ActionBehavior.SearchInAspenHelp).FirstOrDefault();

                        this.SetMoreLinkInDescription(mgToolipTxtBlock, docSetInfo, "ViewTopic", "ViewTopic", "ViewTopicTooltip", this.btnViewPlantView_Click, actionItem);
                    }

                }
                else
                {
                    TextBlock toolipTxtBlock = new TextBlock();
                    toolipTxtBlock.TextWrapping = TextWrapping.Wrap;

                    toolipTxtBlock.Text = propertyItem.DisplayValue;

                    toolipTxtBlock.TextTrimming = TextTrimming.WordEllipsis;

                    Thickness thick = new Thickness();
                    thick.Top = 12;
                    toolipTxtBlock.Padding = thick;

                    toolipTxtBlock.UseLayoutRounding = false;

                    Grid.SetRow(toolipTxtBlock, index);

                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    grid.Children.Add(toolipTxtBlock);
                }
                index++;
            }
        }

        /// <summary>
        /// Each bottom property becomes a nested grid whose label column is sized to the bold
        /// label. The value takes the remaining width and trims with an ellipsis. Each nested grid
        /// sits in its own Auto row of the outer grid.
        /// </summary>
        private void HandleBottomPropertyInfo(List<PropertyItem> propertyItems, Grid grid)
        {
            if (grid.Children.Count > 0)
            {
                grid.Children.Clear();
            }

            int index = 0;

            foreach (PropertyItem propertyItem in propertyItems)
            {
                Grid detailsGrid = new Grid
                {
                    Margin = new Thickness(0, 5, 0, 0),
                };
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition());

                var prefix = new TextBlock
                {
                    Text = propertyItem.FieldLabel,
                    TextWrapping = TextWrapping.Wrap,
                    FontWeight = FontWeights.Bold,
                    HorizontalAlignment = HorizontalAlignment.Left
                };
                Grid.SetColumn(prefix, 0);

                TextBlock dataBlock = new TextBlock
                {
                    Text = propertyItem.DisplayValue,
                    TextWrapping = TextWrapping.Wrap,
                    TextTrimming = TextTrimming.WordEllipsis,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Margin = new Thickness(6,0,0,0)
                };
                Grid.SetColumn(dataBlock, 1);

                detailsGrid.Children.Add(prefix);
                detailsGrid.Children.Add(dataBlock);

                Grid.SetRow(detailsGrid, index);

                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.Children.Add(detailsGrid);

                index++;
            }
        }

        /// <summary>
        /// Handler for the "more" link. Its CommandParameter is the record set by
        /// SetMoreLinkInDescription. The record's view-article action is converted into the
        /// attached document item, the popup is closed, and then the view-in-new-tab event is
        /// raised.
        /// </summary>
        private void MoreDescription_Click(object sender, RoutedEventArgs e)
        {
            DocumentSetInfoUIx docsetUIx = (sender as Button).CommandParameter as DocumentSetInfoUIx;
           
            RoutedEventDownloadLBExtArgs eEx = new RoutedEventDownloadLBExtArgs();
            eEx.CurrentFileInfo = docsetUIx;
            eEx.DetailsControl = _Details;
            eEx.AttachedDocumentItem = CommonViewers.CopyFileItemToDocumentItem(docsetUIx.GetViewArticleAction(), null, docsetUIx);

            if (this._ParentMarketplaceControl != null)
            {
                this._ParentMarketplaceControl.CloseDetailsPopup();
            }

            if (this._EventViewInNewTab != null) _EventViewInNewTab.Invoke(sender, eEx);
        }

        
        /// <summary>
        /// Appends a link-styled button to the end of a MagicTextBlock, inside a named Span that
        /// starts with a space Run. If the last inline already has the same name, it is removed
        /// first. Calling it twice with "MoreLink" therefore leaves one link, while "MoreLink"
        /// followed by "ViewTopic" leaves both.
        /// </summary>
        private void SetMoreLinkInDescription(MagicTextBlock magicBlock, DocumentSetInfoUIx docInfo, string name, string content, string tooltip, Action<object, RoutedEventArgs> btn_Click, ActionItem action=null)
        {
            Inline inline = magicBlock.Inlines.LastInline;
            if (inline != null && inline.Name == name)
            {
                magicBlock.Inlines.Remove(inline);
            }
            

            Span textSpan = new Span();
            textSpan.Name = name;

            Button moreLink = new Button();
            moreLink.CommandParameter = docInfo;
            if (action != null)
            {
                // The Tag is set only when an action is given. Click handlers that need an
                // ActionItem read it from here.
                moreLink.Tag = action;
            }

            moreLink.Click += new RoutedEventHandler(btn_Click);
            moreLink.Content = BelneLia.Exchange.Resource.ResourceLoader.LoadString(content);
            moreLink.ToolTip = BelneLia.Exchange.Resource.ResourceLoader.LoadString(tooltip);
            // The style is applied as a resource reference, so it is looked up from the
            // surrounding resources and follows any later change to them.
            moreLink.SetResourceReference(StyleProperty, "LinkButonWeb");
            InlineUIContainer inlineUIContainer = new InlineUIContainer(moreLink);

            textSpan.Inlines.Add(new Run(" "));
            textSpan.Inlines.Add(inlineUIContainer);

            magicBlock.Inlines.Add(textSpan);
        }

        /// <summary>
        /// When clicking menus in [Upgrade] popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DropDownMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement)
            {
                var docinfo =  this.DataContext as DocumentSetInfoUIx;
                var attachment = (sender as FrameworkElement).Tag as AttachDocumentItem;
                if (attachment == null) { return; }
                ActionItem action = attachment.ActionItem;

                // Saves the run-by-host flag, so it can be restored after the download call
                // temporarily clears it.
                bool isrunHost = attachment.SelectedFileAttachedItem == null ? false : attachment.SelectedFileAttachedItem.IsMainLaunchFileRunByHost;

                if (action.ViewInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.KnowledgeBase_Attachment)
                {
                    if (!attachment.IsDownLoadAll)
                    {
                        if (!attachment.IsDownloadValid)
                        {
                            if (attachment.SelectedFileAttachedItem != null)
                            {
                                attachment.SelectedFileAttachedItem.IsMainLaunchFileRunByHost = false;
                            }
                            this.DownloadKBDocument(attachment);
                            if (attachment.SelectedFileAttachedItem != null)
                            {
                                attachment.SelectedFileAttachedItem.IsMainLaunchFileRunByHost = isrunHost;
                            }
                        }
                        
                        if (attachment.IsDownloadValid)
                        {
                            this.ViewKBAttachDocAction(sender,attachment);
                        }
                    }
                    else
                    {
                        this.DownloadKBDocument(null);
                    }
                }
                else
                {
                    if (!attachment.IsDownLoadAll)
                    {
                        if (!attachment.IsDownloadValid)
                        {
                            if (attachment.SelectedFileAttachedItem != null)
                            {
                                attachment.SelectedFileAttachedItem.IsMainLaunchFileRunByHost = false;
                            }
                            // Reuses DownloadButton_Click with the same sender. Because this
                            // action is not a knowledge-base attachment, that method falls through
                            // to DownLoadDocuments(sender).
                            this.DownloadButton_Click(sender, e);
                            if (attachment.SelectedFileAttachedItem != null)
                            {
                                attachment.SelectedFileAttachedItem.IsMainLaunchFileRunByHost = isrunHost;
                            }
                        }
                       

                        if (attachment.IsDownloadValid)
                        {
                            this.ViewAttachDocAction(sender, attachment);
                        }
                    }
                    else
                    {
                        this.DownLoadDocuments(sender, true);
                    }
                }
            }
        }

        /// <summary>
        /// The Tag is cast directly, so a non-ActionItem Tag throws, while a null Tag is skipped.
        /// The search is passed to Commons.DoSearchElearning together with the host.
        /// </summary>
        private void Dosearch_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement)
            {
                ActionItem devProj = (ActionItem)(sender as FrameworkElement).Tag;
                if (devProj != null)
                {
                    Commons.DoSearchElearning(this._ParentMarketplaceControl, devProj);
                }
            }
        }

        /// <summary>
        /// when clicking the second tab's menu Item(view)
        /// </summary>
        /// <param name="sender"></param>
        private void ViewAttachDocAction(object sender, AttachDocumentItem attachment)
        {
            RoutedEventAttachDocItemExtArgs e = new RoutedEventAttachDocItemExtArgs();
            e.Attachment = attachment;
            e.DetailsControl = this._Details;
            if (this._ParentMarketplaceControl != null)
            {
                this._ParentMarketplaceControl.CloseDetailsPopup();
            }

            if (this._EventViewAttachDocument != null)
                this._EventViewAttachDocument(sender, e);
        }

        /// <summary>
        /// View KB Attachment document
        /// </summary>
        /// <param name="sender"></param>
        private void ViewKBAttachDocAction(object sender,AttachDocumentItem attachment)
        {
            RoutedEventAttachDocItemExtArgs e = new RoutedEventAttachDocItemExtArgs();
            e.Attachment = attachment;
            e.DetailsControl = this._Details;
            if (this._ParentMarketplaceControl != null)
            {
                this._ParentMarketplaceControl.CloseDetailsPopup();
            }

            if (this._EventViewKBAttachDocument != null)
                this._EventViewKBAttachDocument(sender, e);
        }

        /// <summary>
        /// When clicking the second tab's menu item(download .)
        /// </summary>
        /// <param name="attachment"></param>
        private void DownloadKBDocument(AttachDocumentItem attachment)
        {
            if (this._EventDownloadKBAttachments != null)
            {
                RoutedEventDownloadKBAttachmentsArgs e = new RoutedEventDownloadKBAttachmentsArgs();
                e.CurrentFileInfo = this.DataContext as DocumentSetInfoUIx;               
                e.Attachment = attachment;
                e.DetailsControl = this._Details;

                if (this._ParentMarketplaceControl != null)
                {
                    this._ParentMarketplaceControl.CloseDetailsPopup();
                }

                this._EventDownloadKBAttachments(this, e);
            }
        }
        /// <summary>
        /// When clicking the second tab's menu item(download .)
        /// </summary>
        /// <param name="sender"></param>
        private void DownLoadDocuments(object sender, Boolean isdownall = false)
        {
            if (this.DataContext != null && sender is FrameworkElement)
            {
                DocumentSetInfoUIx currentFileInfo = this.DataContext as DocumentSetInfoUIx;
                var docItem = (sender as FrameworkElement).Tag as AttachDocumentItem;
                RoutedEventDownloadLBExtArgs e = new RoutedEventDownloadLBExtArgs();
                e.DetailsControl = this.CurrentDetailsOwner;
                e.CurrentFileInfo = currentFileInfo;
                e.IsDownLoadAll = isdownall;
                e.AttachedDocumentItem = docItem;

                bool innerHandled = false;
                if (this._Details.IsUpdatePreview)
                {
                    if (this._EventDownloadUpdate != null)
                    {
                        this._EventDownloadUpdate(sender, e);
                        innerHandled = true;
                    }
                }
                else
                {
                    if (this._EventDownloadFile != null)
                    {
                        this._EventDownloadFile(sender, e);
                        innerHandled = true;
                    }
                }

                // The popup closes only if a subscriber ran and did not set IsCanceled to true.
                // For example, IsCanceled null or false closes it, and true keeps it open.
                if (innerHandled && (!e.IsCanceled.HasValue || (e.IsCanceled.HasValue && !e.IsCanceled.Value)))
                {
                    if (this._ParentMarketplaceControl != null)
                    {
                        this._ParentMarketplaceControl.CloseDetailsPopup();
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to LoginHelper's stored-credential attempt, so calling it may start a login
        /// rather than only report state.
        /// </summary>
        public Boolean IsLogined()
        {
            return LoginHelper.TryToLoginWithStoredCredential();
        }

        /// <summary>
        /// Needs an ActionItem in the sender's Tag and does nothing without one. A ViewKBArticle
        /// action marks the request as coming from the second tab page. Any other action marks it
        /// as coming from Details.
        /// </summary>
        private void btnViewPlantView_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null && sender is FrameworkElement)
            {
                DocumentSetInfoUIx currentFileInfo = this.DataContext as DocumentSetInfoUIx;
                FrameworkElement btn = sender as FrameworkElement;
                ActionItem action = null;
                if (btn.Tag is ActionItem)
                {
                    action = btn.Tag as ActionItem;
                }

                if(action==null)
                {
                    return;
                }
   
                RoutedEventDownloadLBExtArgs eEx = new RoutedEventDownloadLBExtArgs();
                eEx.CurrentFileInfo = currentFileInfo;
                eEx.DetailsControl = this._Details;
                

                eEx.AttachedDocumentItem = CommonViewers.CopyFileItemToDocumentItem(action, null, currentFileInfo);
                eEx.ViewSource = action.Behavior == ActionItem.ActionBehavior.ViewKBArticle?Invoker.SecondTabPage:Invoker.Details ;

                if (this._ParentMarketplaceControl != null)
                {
                    this._ParentMarketplaceControl.CloseDetailsPopup();
                }

                if (this._EventViewInNewTab != null) this._EventViewInNewTab.Invoke(sender, eEx);
            }
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.CloseView();
        }

        /// <summary>
        /// Closes the host popup, or the containing Window when there is no host, and only then
        /// tells the owner that the view has closed. Without a host the control must be inside a
        /// Window, because the Window returned by GetWindow is closed without a null check.
        /// </summary>
        public void CloseView()
        {
            if (this._ParentMarketplaceControl != null)
            {
                this._ParentMarketplaceControl.CloseDetailsPopup();
            }
            else
            {
                Window window = Window.GetWindow(this);
                window.Close();
            }

            if (this._Details != null)
                this._Details.OnDetailsViewClosed();
        }

        /// <summary>
        /// For a knowledge-base attachment action it downloads through the knowledge-base event
        /// when the item is not valid yet, keeping the same run-by-host save and restore as
        /// DropDownMenuItem_Click. It views the item if it then reports valid. Every other action
        /// goes to DownLoadDocuments.
        /// </summary>
        private void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null && sender is FrameworkElement)
            {
                DocumentSetInfoUIx currentFileInfo = this.DataContext as DocumentSetInfoUIx;

                var docItem = (sender as FrameworkElement).Tag as AttachDocumentItem;

                ActionItem action = docItem.ActionItem;
                bool isrunHost = docItem.SelectedFileAttachedItem == null ? false : docItem.SelectedFileAttachedItem.IsMainLaunchFileRunByHost;
                if (action != null && action.ViewInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.KnowledgeBase_Attachment)
                {
                    if (docItem == null) { return; }

                    if (!docItem.IsDownloadValid)
                    {
                        if (docItem.SelectedFileAttachedItem != null)
                        {
                            docItem.SelectedFileAttachedItem.IsMainLaunchFileRunByHost = false;
                        }
                        this.DownloadKBDocument(docItem);
                        if (docItem.SelectedFileAttachedItem != null)
                        {
                            docItem.SelectedFileAttachedItem.IsMainLaunchFileRunByHost = isrunHost;
                        }
                    }
                    

                    if (docItem.IsDownloadValid)
                    {
                        this.ViewKBAttachDocAction(sender, docItem);
                    }
                }
                else
                {
                    this.DownLoadDocuments(sender);
                }
            }
        }

        /// <summary>
        /// Acts only when the button's Tag holds a record. Records that originated in the download
        /// log are wrapped in a LogItemEntity and flagged IsFromLogHistory, so the license viewer
        /// knows its source.
        /// </summary>
        private void ViewLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                Button btn = sender as Button;
                if (btn.Tag is DocumentSetInfoUIx)
                {
                    DocumentSetInfoUIx fileInfo = btn.Tag as DocumentSetInfoUIx;

                    RoutedEventDownloadLogLVExtArgs eEx = new RoutedEventDownloadLogLVExtArgs();
                    eEx.DetailedOwner = this.CurrentDetailsOwner;
                    if (fileInfo.FromDownloadLogItem != null)
                    {
                        eEx.CurrentLogItem = new LogItemEntity(fileInfo.FromDownloadLogItem);
                        eEx.IsFromLogHistory = true;
                    }

                    if (this._EventViewLicenseofExtensionObject != null) this._EventViewLicenseofExtensionObject(sender, eEx);
                }
            }
        }

        /// <summary>
        /// Both arrows are disabled before the owner is asked for the previous record, which blocks
        /// repeated clicks. They stay disabled until a ReLoad or search completion sets them again.
        /// </summary>
        private void leftButton_Click(object sender, RoutedEventArgs e)
        {
            this.leftButton.IsEnabled = false;
            this.rightButton.IsEnabled = false;

            _Details.RequestPreviousRecord();

            this.scrollViewerEx.ScrollToTop();

            ViewLicense_Reset(e);
        }

        /// <summary>
        /// Mirror of leftButton_Click that asks the owner for the next record.
        /// </summary>
        private void rightButton_Click(object sender, RoutedEventArgs e)
        {
            this.leftButton.IsEnabled = false;
            this.rightButton.IsEnabled = false;

            _Details.RequestNextRecord();

            this.scrollViewerEx.ScrollToTop();

            ViewLicense_Reset(e);
        }

        void ViewLicense_Reset(RoutedEventArgs e)
        {
            foreach (Window item in this.ParentWindow.Owner.OwnedWindows.Cast<Window>().Where(item =>
                                (item is BelneLia.Exchange.MarketplaceControlWpf.Controls.PopupDialog) && item.Tag != null && item.Tag.ToString() == "B181473F-825E-4928-A188-CD9692FDDBAC"))
            {
            }
        }

        #region BackgroundWorker
        /// <summary>
        /// Single worker shared by ReLoad, retry and description links. Each starter checks IsBusy
        /// and skips when busy, instead of queueing a second search.
        /// </summary>
        BackgroundWorker backgroundWorkerSearch = new BackgroundWorker();

        /// <summary>
        /// Runs on a worker thread and touches no UI. It searches with the default query builder
        /// plus an exact filter on the record's GUID, wrapped in quotes so the value is matched as
        /// one phrase. The result list, the query and the title go into a dictionary. Any exception
        /// is caught and its message stored under "Error", so e.Error stays null and the completion
        /// handler reads the dictionary.
        /// </summary>
        private void BackgroundWorkerSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            string errorMessage = string.Empty;
            Dictionary<string, object> searchdata = new Dictionary<string, object>();

            try
            {
                DocumentSetInfo argFileInfo = e.Argument as DocumentSetInfo;

                // Culture, internal version and product name come from the host when there is one,
                // and otherwise from the argument record.
                string strCulture = "";
                if (this._ParentMarketplaceControl != null)
                {
                    strCulture = this._ParentMarketplaceControl.UIThreadCulture;
                }
                else
                {
                    strCulture = argFileInfo.UICultureCode;
                }

                string p_ProductInternalVersion = "";
                if (this._ParentMarketplaceControl != null)
                {
                    p_ProductInternalVersion = this._ParentMarketplaceControl.ProductInternalVersion;
                }
                else
                {
                    p_ProductInternalVersion = argFileInfo.ProductInternalVersion;
                }

                string p_ProductName = "";
                if (this._ParentMarketplaceControl != null)
                {
                    p_ProductName = this._ParentMarketplaceControl.ProductName;
                }
                else
                {
                    p_ProductName = argFileInfo.ProductName;
                }

                QueryBuilder query = SearchControlHelper.GetDefaultQueryBuilder("*:*", 1, 10,
                    null, strCulture, p_ProductInternalVersion, p_ProductName);
                // FieldDisplay and DisplayValue attach the title to the filter, alongside the GUID
                // it matches on.
                Query guidquery = new Query(SearchEngineFields.GetField(SolrFields.GUID), "\"" + argFileInfo.GUID + "\"");
                guidquery.FieldDisplay = "Title";
                guidquery.DisplayValue = argFileInfo.Title;
                query.AddFilter(guidquery);


                Dictionary<string, object> searchResult = SearchControlHelper.GetSearchResults(query
                                , p_ProductName, p_ProductInternalVersion);

                SolrResponse solrResponse = searchResult[SearchControlHelper.SOLRRESPONES_KEY] as SolrResponse;

                List<DocumentSetInfoUIx> searchDocSets = SearchControlHelper.HandleSearchResults(solrResponse, p_ProductName, p_ProductInternalVersion, true);

                searchdata.Add(SearchControlHelper.SEARCHRESULT_KEY, searchDocSets);
                searchdata.Add(SearchControlHelper.QUERY_KEY, query);
                searchdata.Add("Title", argFileInfo.Title);

                e.Result = searchdata;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            finally
            {
                // Only a non-empty message adds the "Error" entry. An exception with an empty
                // message leaves e.Result unset, and the completion handler then only re-enables
                // the close button.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    searchdata.Add("Error", errorMessage);
                    e.Result = searchdata;
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread. The close button is re-enabled first in every case. An error
        /// switches to the error panel. A non-empty result renders the first hit just as ReLoad
        /// does. An empty result shows a warning that names the title and closes the host popup if
        /// there is one.
        /// </summary>
        private void BackgroundWorkerSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.closeButton.IsEnabled = true;

            if (e.Result is Dictionary<string, object>)
            {
                Dictionary<string, object> searchdata = e.Result as Dictionary<string, object>;
                if (searchdata.ContainsKey("Error"))
                {
                    this.SetAndRecoveryBrowseHistroyError(searchdata["Error"].ToString());
                    return;
                }

                // "Title" is always added on success, so this lookup only guards against a null
                // value.
                string docTitle = (searchdata["Title"] == null) ? "" : searchdata["Title"].ToString();
                List<DocumentSetInfoUIx> searchDocSets = searchdata[SearchControlHelper.SEARCHRESULT_KEY] as List<DocumentSetInfoUIx>;

                if (searchDocSets != null && searchDocSets.Count > 0)
                {
                    DocumentSetInfoUIx fileInfo = searchDocSets[0];

                    this.DataContext = fileInfo;

                    // Same browse-history rule as ReLoad, checked against the DetailSource value
                    // currently stored.
                    if (this.DetailSource != DetailSource.Knowledge_Base && this.DetailSource != DetailSource.eLearning)
                    {
                        this.UpdateBrowseHistory(fileInfo);
                    }

                    CommonViewers cv = new CommonViewers(this._Details);
                    cv.HandleUpperRightButtons(fileInfo, this, this.buttonsPanel,
                        this.ViewLicenseButton_Click,
                        this.btnViewPlantView_Click,
                        this.DownloadButton_Click,
                        this.btnViewPlantView_Click,
                        this.DropDownMenuItem_Click,
                        this.Dosearch_Click);

                    if (fileInfo.LaunchAction.ViewInNewTabPara.NormalDetailsView)
                    {
                        this.mainDetailPanel.Visibility = Visibility.Visible;
                        this.mainDetailPanel1.Visibility = Visibility.Collapsed;
                        this.HandleMainPropertyInfo(fileInfo.MainDisplayPropertiesASC, this.mainGrid);
                        this.HandleMainPropertyInfo(fileInfo.MainDisplayPropertiesASC, this.mainGrid_Copy);
                        HandleMiddlePropertyInfo(fileInfo, this.middleGrid);
                        HandleBottomPropertyInfo(fileInfo.BottomDisplayPropertiesASC, this.bottomGrid);
                    }
                    else
                    {
                        this.mainDetailPanel1.Visibility = Visibility.Visible;
                        this.mainDetailPanel.Visibility = Visibility.Collapsed;
                        this.HandleMainPropertyInfo1(fileInfo.MainDisplayPropertiesASC, this.mainGrid1);
                        HandleMiddlePropertyInfo(fileInfo, this.middleGrid1);
                        HandleBottomPropertyInfo(fileInfo.BottomDisplayPropertiesASC, this.bottomGrid1);
                    }

                    // Only the loading panel is hidden here. The layout branch above has already
                    // chosen which detail panel is visible.
                    this.loadPanel.Visibility = Visibility.Collapsed;
                    this.buttonsPanel.IsEnabled = true;

                    if(this._Details.IsUpdatePreview)
                    {                        
                        this.leftButton.IsEnabled = false;
                        this.rightButton.IsEnabled = false;
                    }
                    else
                    {
                        this.leftButton.IsEnabled = this._Details.HasPreviousRecord();
                        this.rightButton.IsEnabled = this._Details.HasNextRecord();

                        this.leftButton.Opacity = this._Details.HasPreviousRecord() ? 1 : 0;
                        this.rightButton.Opacity = this._Details.HasNextRecord() ? 1 : 0;
                    }
                }
                else
                {
                    // The localized message is a format string, and the document title is inserted
                    // into it.
                    string strTitle = ResourceLoader.LoadString("Message");
                    string strMessage = ResourceLoader.LoadString("Message_RemoveFromSearchEngine");
                    strMessage = string.Format(strMessage, docTitle);
                    System.Windows.MessageBox.Show(strMessage, strTitle,
                        MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);


                    if (this._ParentMarketplaceControl != null)
                    {
                        this._ParentMarketplaceControl.CloseDetailsPopup();
                    }
                }
            }
        }
        #endregion

        #region intercept border's mouseevents to prevent message goquto to parent dc/win for it could let downlaod window moved.
        /// <summary>
        /// Forwards the event only when a host subscribed, passing the same args so the host can
        /// act on them.
        /// </summary>
        private void Border_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (this.PreviewMouseMoveEvent2 != null)
            {
                this.PreviewMouseMoveEvent2(sender, e);
            }
        }

        private void Border_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.PreviewMouseLeftButtonDownEvent2 != null)
            {
                this.PreviewMouseLeftButtonDownEvent2(sender, e);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Retry from the error panel. It resets to the loading state and searches again for the
        /// owner's current record, whether or not the owner reports that searching is needed.
        /// </summary>
        private void btnRetryHistory_Click(object sender, RoutedEventArgs e)
        {
            this.panelData.Visibility = Visibility.Visible;
            this.panelError.Visibility = Visibility.Collapsed;
            this.loadPanel.Visibility = Visibility.Visible;
            this.mainDetailPanel.Visibility = Visibility.Collapsed;
            this.buttonsPanel.IsEnabled = false;
            this.leftButton.IsEnabled = false;
            this.rightButton.IsEnabled = false;
            this.closeButton.IsEnabled = false;

            if (!backgroundWorkerSearch.IsBusy)
            {
                DocumentSetInfoUIx docSetInfo = (DocumentSetInfoUIx)this._Details.GetCurrentRecord();
                backgroundWorkerSearch.RunWorkerAsync(docSetInfo);
            }
        }

        /// <summary>
        /// Inserts the error text into the localized reload message and swaps the data panel for
        /// the error panel, which holds the Refresh button.
        /// </summary>
        private void SetAndRecoveryBrowseHistroyError(string errorMsg)
        {
            string strMessage = ResourceLoader.LoadString("Error_ExecuteAction_Reload");
            strMessage = string.Format(strMessage, errorMsg);
            this.panelData.Visibility = Visibility.Collapsed;
            this.panelError.Visibility = Visibility.Visible;
            this.textBlockErrorMsgAllHistory.Text = strMessage;
        }

        /// <summary>
        /// Records the view through the shared DocItemEventReceiver instance, passing both the
        /// record and its owner. A null record is ignored.
        /// </summary>
        private void UpdateBrowseHistory(DocumentSetInfoUIx spFile)
        {
            if (spFile != null)
            {
                DocItemEventReceiver.GetInstance().AfterViewDetails(spFile, this._Details);
            }
        }

        /// <summary>
        /// Scales the scroll area, font and preview image by the zoom factor. For example, at 1.0
        /// the values are max height 280, font 12 and image 147x92. At 1.5 the factor exceeds 1.38,
        /// so the max height is capped at 386.4 (280 x 1.38), the font is 18 and the image is
        /// 220.5x138. Up to 2.001 mainGrid is shown. Above that, mainGrid_Copy is shown with a 12
        /// top margin.
        /// </summary>
        public void SetZoomSize(double zoomSize)
        {
            this.scrollViewerEx.MaxHeight = zoomSize > 1.38 ? 386.4 : 280 * zoomSize;
            this.scrollViewerEx.FontSize = 12 * zoomSize;

            this.imgViewBox.Width = 147 * zoomSize;
            this.imgViewBox.Height = 92 * zoomSize;

            if (zoomSize <= 2.001)
            {
                this.mainGrid.Visibility = Visibility.Visible;
                this.mainGrid_Copy.Visibility = Visibility.Collapsed;
                this.mainGrid_Copy.Margin = new Thickness(0, 0, 0, 0);
            }
            else
            {
                this.mainGrid.Visibility = Visibility.Collapsed;
                this.mainGrid_Copy.Visibility = Visibility.Visible;
                this.mainGrid_Copy.Margin = new Thickness(0, 12, 0, 0);
            }
        }
    }
}
