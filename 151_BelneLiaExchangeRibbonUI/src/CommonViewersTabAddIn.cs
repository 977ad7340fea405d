/*
 * Builds a contextual ribbon tab for a document viewer and attaches it to a screen control. The
 * constructor creates the tab and records which optional buttons to show. Callers then set
 * DocInfo, CommonViewers, IsLogin, IsFromSate and the action delegates, and call either
 * AddContextualTabToRibbon or AddProManContextualTabToRibbon. Unless IsFromSate is set, the tab's
 * browse group is filled from the document's ordered action list. Each action either configures an
 * existing button, appends a new "Launch" button, or fills a dropdown menu, with click handlers
 * taken from CommonViewers. When the screen loads, CommonHelper.ActiveExchageTab is called for
 * every open application window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;
using BelneLia.Exchange.DynamicCore.Model;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using BelneLia.Exchange.Downloader;
using System.Diagnostics;
using System.Runtime.InteropServices;
using BelneLia.Exchange.Launcher;
using System.Drawing.Imaging;
using BelneLia.Exchange.RibbonUI;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Exchange.RibbonUI
{
    public class CommonViewersTabAddIn
    {
        /// <summary>
        /// Frees the GDI bitmap handle that HandleMenuItem gets from GetHbitmap. Without this call,
        /// each menu icon built would leak one GDI handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Created once in the constructor and then changed in place by every method below. This
        /// same instance is the one added to the screen control's contextual ribbons.
        /// </summary>
        CommonViewersTab commonViewersRibbon = null;
        public IUnityContainer UnityContainer { get; set; }
        /// <summary>
        /// The action that opened this viewer, taken from _para.CurrentAction, or null when no
        /// parameter was given. BuildRibbonButton skips the action with the same UniqueID, and
        /// HandleMenuItem disables it.
        /// </summary>
        ActionItem _OpenViewerAction;
        /// <summary>
        /// Must be set before AddContextualTabToRibbon is called, because that method reads
        /// DetailsViewActionsASC from it without checking for null.
        /// </summary>
        public DocumentSetInfoUIx DocInfo;
        private IParameter _para { get; set; }
        private bool _isPrint { get; set; }
        private bool _isProcessMannual { get; set; }
        private bool _isDownload { get; set; }
        private string _ribbonName { get; set; }
        public Action DetailAction { get; set; }
        public Action PrintAction { get; set; }
        public Action BackAction { get; set; }
        public Action ForwardAction { get; set; }
        /// <summary>
        /// Exposes SetPrintEnbled as a delegate, so other code can enable the print button later.
        /// Both IsFromSate branches leave that button disabled.
        /// </summary>
        public Action SetPrintEnbledAction
        {
            get
            {
                return SetPrintEnbled;
            }
        }

        /// <summary>
        /// Read only when HandleButton creates a Launch button, to set its enabled state. Changing
        /// it afterwards does not update buttons that already exist.
        /// </summary>
        public bool IsLogin { get; set; }
        /// <summary>
        /// When true, both Add methods add the tab but build no action buttons and attach no Loaded
        /// handler. They also disable the detail and print buttons.
        /// </summary>
        public bool IsFromSate { get; set; }
        /// <summary>
        /// Supplies every click handler and CopyFileItemToDocumentItem used below. Its instance
        /// methods are bound as handlers, so it must be set before the tab is built.
        /// </summary>
        public CommonViewers CommonViewers
        {
            get; set;

        }
         

        /// <summary>
        /// Only stores the settings; nothing is attached to a screen yet. _para may be null, in
        /// which case no action is treated as the opening one.
        /// </summary>
        public CommonViewersTabAddIn(IProductCommunication pCommu,IParameter _para,string _ribbonName,bool _isPrint, bool _isDownload = false,bool _isProcessMannual = false)
        {
            commonViewersRibbon = new CommonViewersTab(pCommu);
            this._para = _para;
            this._isProcessMannual = _isProcessMannual;
            this._isPrint = _isPrint;
            this._isDownload = _isDownload;
            this._ribbonName = _ribbonName;
            _OpenViewerAction = _para == null ? null : _para.CurrentAction;   
            
        }
         
        /// <summary>
        /// Order matters here. The view model and its delegates are set first, then the caption,
        /// header and button visibility. After that, either the action buttons are built and the
        /// tab added with a Loaded handler, or the tab is added with detail and print disabled.
        /// </summary>
        public void AddContextualTabToRibbon(IUnityContainer container, BelneLia.Visualisation.CommonShell.ScreenContentControl screencontrol)
        {
            
            
            CommonViewersTabViewModel viewModel = new CommonViewersTabViewModel(container);
            commonViewersRibbon.DataContext = viewModel;
            viewModel.DetailAction = this.DetailAction;
            viewModel.PrintAction = this.PrintAction;
            viewModel.BackAction = this.BackAction;
            viewModel.ForwardAction = this.ForwardAction;
            
            #region Show Product Type
            // The caption depends only on the first action's data source. Any source other than
            // knowledgeBase or PlantView leaves the caption unchanged. For example, a first action
            // whose ViewInNewTabPara.WhereDataFrom is PlantView gives the caption "Plant View".
            if (DocInfo.DetailsViewActionsASC.FirstOrDefault() != null && DocInfo.DetailsViewActionsASC.FirstOrDefault().ViewInNewTabPara != null)
            {
                var item = DocInfo.DetailsViewActionsASC.FirstOrDefault();
                if (item.ViewInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.knowledgeBase)
                {
                    ContextualRibbon.SetRibbonContextCaption(commonViewersRibbon, "Knowledge Base");                   
                }
                else if (item.ViewInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.PlantView)
                {
                    ContextualRibbon.SetRibbonContextCaption(commonViewersRibbon, "Plant View");
                }
            }
            #endregion
            

            commonViewersRibbon.calveRia_CommonViewersTabItem.Header = _ribbonName;
            commonViewersRibbon.downloadButton.Visibility = _isDownload ? Visibility.Visible : Visibility.Collapsed;
            commonViewersRibbon.printButton.Visibility = _isPrint ? Visibility.Visible : Visibility.Collapsed;
            // Back and forward are shown only in process-manual mode. Download and print follow
            // their own constructor flags.
            commonViewersRibbon.backButton.Visibility = _isProcessMannual ? Visibility.Visible : Visibility.Collapsed;
            commonViewersRibbon.forwardButton.Visibility = _isProcessMannual ? Visibility.Visible : Visibility.Collapsed;
              
            
            if (!IsFromSate)
            {
                // Buttons are built before the tab is added. The browse group is therefore already
                // filled when the ribbon first shows it.
                BuildRibbonContext();
                screencontrol.ContextualRibbons.Add(commonViewersRibbon);
                screencontrol.Loaded += new RoutedEventHandler(screencontrol_Loaded);
            }
            else
            {
                screencontrol.ContextualRibbons.Add(commonViewersRibbon);
                commonViewersRibbon.detailButton.IsEnabled = false;
                commonViewersRibbon.printButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Process-manual variant of the tab. The caption is fixed to "Literature", and the back,
        /// forward and print buttons run the given commands instead of the view model's delegates.
        /// Detail, e-learning, attach-files and download are always hidden here, while print
        /// follows _isPrint.
        /// </summary>
        public void AddProManContextualTabToRibbon(IUnityContainer container, BelneLia.Visualisation.CommonShell.ScreenContentControl screencontrol,ICommand Back,ICommand Forward,ICommand Print)
        {

            CommonViewersTabViewModel viewModel = new CommonViewersTabViewModel(container);
            ContextualRibbon.SetRibbonContextCaption(commonViewersRibbon, "Literature");
            commonViewersRibbon.DataContext = viewModel;
            viewModel.DetailAction = this.DetailAction;
            viewModel.PrintAction = this.PrintAction;

            commonViewersRibbon.backButton.IsEnabled = true;
            commonViewersRibbon.backButton.Command = Back;
            commonViewersRibbon.forwardButton.IsEnabled = true;
            commonViewersRibbon.forwardButton.Command = Forward;
            commonViewersRibbon.printButton.IsEnabled = true;
            commonViewersRibbon.printButton.Command = Print;

            commonViewersRibbon.calveRia_CommonViewersTabItem.Header = _ribbonName;
            commonViewersRibbon.detailButton.Visibility = System.Windows.Visibility.Collapsed;
            commonViewersRibbon.elearningRibbonGroup.Visibility = System.Windows.Visibility.Collapsed;
            commonViewersRibbon.attachfilesButton.Visibility = System.Windows.Visibility.Collapsed;
            commonViewersRibbon.downloadButton.Visibility = System.Windows.Visibility.Collapsed;

            commonViewersRibbon.printButton.Visibility = _isPrint ? Visibility.Visible : Visibility.Collapsed;
            commonViewersRibbon.backButton.Visibility = System.Windows.Visibility.Visible;
            commonViewersRibbon.forwardButton.Visibility = System.Windows.Visibility.Visible;

            // Outside the IsFromSate case, only the copy-link button is bound here;
            // BuildRibbonButton is not called. No other action buttons are added in this mode.
            if (!IsFromSate)
            {
                bool tryCopyItemLinkButton = false;
                // DocInfo is used when it is set. Only when it is null is a DocumentSetInfoUIx
                // built from _para.Parameter so the link can still be bound. The result of that
                // second attempt is not kept.
                if (DocInfo != null)
                {
                    tryCopyItemLinkButton = TryBindCopyItemLinkButton(DocInfo);
                }
                else if(!tryCopyItemLinkButton && _para != null && _para.Parameter != null)
                {
                    DocumentSetInfoUIx docInfo = new DocumentSetInfoUIx(_para.Parameter);
                    TryBindCopyItemLinkButton(docInfo);
                }
                // Clearing first removes any contextual ribbons already on the screen, so this tab
                // becomes the only one.
                screencontrol.ContextualRibbons.Clear();
                screencontrol.ContextualRibbons.Add(commonViewersRibbon);
                screencontrol.Loaded += new RoutedEventHandler(screencontrol_Loaded);
            }
            else
            {                
                screencontrol.ContextualRibbons.Clear();
                screencontrol.ContextualRibbons.Add(commonViewersRibbon);              
                commonViewersRibbon.detailButton.IsEnabled = false;
                commonViewersRibbon.printButton.IsEnabled = false;
            }
        }



        /// <summary>
        /// Binds only the first CopyItemLink action in list order and returns its result. If that
        /// action has neither a link nor a path, the method returns false without looking at later
        /// CopyItemLink actions. A list with no such action also gives false.
        /// </summary>
        private bool TryBindCopyItemLinkButton(DocumentSetInfoUIx info)
        {
            foreach (ActionItem actionItem in info.DetailsViewActionsASC)
            {
                if (actionItem.Behavior == ActionItem.ActionBehavior.CopyItemLink)
                {
                    return BindCopyItemLinkButton(info, actionItem);
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the button when Info.ItemLink is not blank, or else when
        /// ViewInNewTabPara.ViewFileNameOrPath is not blank. For example, an ItemLink of only
        /// spaces with a null path leaves the button collapsed, so the method returns false. A
        /// visible button is then given its caption, tooltip, image, tag and handler.
        /// </summary>
        private bool BindCopyItemLinkButton(DocumentSetInfoUIx info,ActionItem actionItem)
        {
            bool isVisible = false;
            if (actionItem.Info != null && !string.IsNullOrWhiteSpace(actionItem.Info.ItemLink))
            {
                isVisible = true;
            }
            else if (actionItem.ViewInNewTabPara != null && !string.IsNullOrWhiteSpace(actionItem.ViewInNewTabPara.ViewFileNameOrPath))
            {
                isVisible = true;
            }
            commonViewersRibbon.CopyItemLinkButton.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            if (commonViewersRibbon.CopyItemLinkButton.Visibility == Visibility.Visible)
            {
                HandleExistButton(commonViewersRibbon.CopyItemLinkButton, info, commonViewersRibbon.browseRibbonGroup, actionItem, CommonViewers.CopyItemLinkButton_Click);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Used through SetPrintEnbledAction.
        /// </summary>
        void SetPrintEnbled()
        {
            commonViewersRibbon.printButton.IsEnabled = true;
        }

        /// <summary>
        /// Fills the tab's browse group from DocInfo, so DocInfo must already be set.
        /// </summary>
        void BuildRibbonContext()
        {
            DocumentSetInfoUIx docinfo = DocInfo;
            RibbonGroup ribbonGroup = commonViewersRibbon.browseRibbonGroup;
            this.BuildRibbonButton(docinfo, ribbonGroup);
        }

        /// <summary>
        /// Actions are handled in DetailsViewActionsASC order. New Launch buttons are appended, so
        /// their order in the group follows the list. Behaviors with no case below produce no
        /// button.
        /// </summary>
        private void BuildRibbonButton(DocumentSetInfoUIx docinfo, RibbonGroup ribbonGroup)
        {
            foreach (ActionItem actionItem in docinfo.DetailsViewActionsASC)
            {

                // The action that opened this viewer gets no button at all.
                if (_OpenViewerAction != null && actionItem.UniqueID == _OpenViewerAction.UniqueID)
                {
                    continue;
                }

                switch (actionItem.Behavior)
                {
                    case ActionItem.ActionBehavior.DownLoadLicense:
                        HandleExistButton(commonViewersRibbon.downloadButton, docinfo, ribbonGroup, actionItem, CommonViewers.ViewLicenseButton_Click);
                        break;
                    // Binds the copy-link button again for this action. Repeated binding is
                    // harmless because HandleExistButton removes the handler before adding it.
                    case ActionItem.ActionBehavior.CopyItemLink:
                        BindCopyItemLinkButton(docinfo, actionItem);
                        break;
                    case ActionItem.ActionBehavior.LaunchInNewTab:
                        HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.ViewInNewTab_Click);
                        break;
                    case ActionItem.ActionBehavior.Attachfiles:
                        // Attach-files needs both at least one attachment on the document and a
                        // non-empty dropdown. Otherwise the attach-files button is left as
                        // designed.
                        if (docinfo.AttachmentFiles.Count > 0 && actionItem.DropDownList != null && actionItem.DropDownList.Count > 0)
                        {
                            HandleMenuItem(commonViewersRibbon.attachfilesButton, docinfo, ribbonGroup, actionItem);
                        }
                        break;
                    case ActionItem.ActionBehavior.Elearling:
                        if (actionItem.DropDownList != null && actionItem.DropDownList.Count > 0)
                        {
                            HandleMenuItem(commonViewersRibbon.elearningButton, docinfo, ribbonGroup, actionItem);
                        }
                        break;
                    case ActionItem.ActionBehavior.Features:
                        if (actionItem.DropDownList != null && actionItem.DropDownList.Count > 0)
                        {
                            HandleMenuItem(commonViewersRibbon.featureButton, docinfo, ribbonGroup, actionItem);
                        }
                        break;
                    case ActionItem.ActionBehavior.Download:
                        HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.DownloadButton_Click);
                        break;
                    case ActionItem.ActionBehavior.View:
                        HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.ViewInNewTab_Click);
                        break;
                    case ActionItem.ActionBehavior.StartSearch:
                        // The handler is chosen by ViewPurpose. Search uses menuItem_Click,
                        // Dosearch uses Dosearch_Click, and any other purpose uses
                        // DownloadButton_Click.
                        if (actionItem.ViewInNewTabPara.ViewPurpose == ViewPurpose.Search)    //Process manual links to Process analyser
                        {
                            HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.menuItem_Click);

                        }
                       //---- Process manual links to Process analyser Start-------
                        else if (actionItem.ViewInNewTabPara.ViewPurpose == ViewPurpose.Dosearch)
                        {
                            HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.Dosearch_Click);
                        }
                        //---- Process manual links to Process analyser End -------
                        else
                        {
                            HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.DownloadButton_Click);

                        }
                     break;
                    case ActionItem.ActionBehavior.Disable:
                        HandleButton(docinfo, ribbonGroup, actionItem, CommonViewers.NoLaunchAction_Click);
                        break;
                }
            }
        }

        /// <summary>
        /// Configures a button that already exists on the tab, instead of creating one. Unlike
        /// HandleButton, it always enables the button whatever IsLogin is. StartSearch or Download
        /// actions get the raw action as tag for Dosearch, and otherwise a document item built from
        /// the selected attached file. DownLoadLicense gets the whole document info as tag, and
        /// every other behavior gets the action itself.
        /// </summary>
        private void HandleExistButton(ButtonTool btn, DocumentSetInfoUIx docinfo, RibbonGroup ribbonGroup, ActionItem actionItem, Action<object, System.Windows.RoutedEventArgs> btn_Click)
        {           
            XamRibbonScreenTip screen = new XamRibbonScreenTip();
            screen.Header = actionItem.DisplayName;
            screen.Content = actionItem.ToolTip;
            screen.ContentImage = UtilCode.ConvertImage(actionItem.Image32x32);
            screen.FooterSeparatorVisibility = Visibility.Collapsed;
            BitmapImage largeImage = UtilCode.ConvertImage(actionItem.Image32x32);
            btn.Caption = actionItem.DisplayName;
            btn.ToolTip = screen;
            btn.LargeImage = largeImage;
            btn.SmallImage = largeImage;
            btn.IsEnabled = true;
            if (actionItem.Behavior == ActionItem.ActionBehavior.StartSearch || actionItem.Behavior == ActionItem.ActionBehavior.Download)
            {
                if (actionItem.ViewInNewTabPara.ViewPurpose == ViewPurpose.Dosearch)
                {
                    btn.Tag = actionItem;
                }
                else
                {
                    btn.Tag = CommonViewers.CopyFileItemToDocumentItem(actionItem, actionItem.SelectedAttachedFile, docinfo);
                }
            }else if (actionItem.Behavior == ActionItem.ActionBehavior.DownLoadLicense)
            {
                btn.Tag = docinfo;
            }
            else
            {
                btn.Tag = actionItem;
            }
            // Removing before adding keeps the handler attached only once when the same button is
            // configured more than once. This happens when the copy-link button is bound from both
            // TryBindCopyItemLinkButton and BuildRibbonButton; delegates match by target and
            // method, so the removal finds the earlier one.
            btn.Click -= new System.Windows.RoutedEventHandler(btn_Click);
            btn.Click += new System.Windows.RoutedEventHandler(btn_Click);
            RibbonGroup.SetMaximumSize(btn, RibbonToolSizingMode.ImageAndTextLarge);

        }

        /// <summary>
        /// Creates a new button with the localized "Launch" caption and tooltip instead of the
        /// action's own name. Its enabled state is taken from IsLogin at this moment. Tag selection
        /// follows the same rules as HandleExistButton.
        /// </summary>
        private void HandleButton(DocumentSetInfoUIx docinfo, RibbonGroup ribbonGroup, ActionItem actionItem, Action<object, System.Windows.RoutedEventArgs> btn_Click)
        {           
            XamRibbonScreenTip screen = new XamRibbonScreenTip();
            screen.Header = ResourceLoader.LoadString("Launch");
            screen.Content = ResourceLoader.LoadString("LaunchToolTip");
            screen.ContentImage = UtilCode.ConvertImage(actionItem.Image32x32);
            screen.FooterSeparatorVisibility = Visibility.Collapsed;
            BitmapImage largeImage = UtilCode.ConvertImage(actionItem.Image32x32);
            ButtonTool btn = new ButtonTool()
            {
                Caption = ResourceLoader.LoadString("Launch"),
                ToolTip = screen,
                LargeImage = largeImage,
                SmallImage = largeImage,
                IsEnabled = IsLogin
            };
            if (actionItem.Behavior == ActionItem.ActionBehavior.StartSearch || actionItem.Behavior == ActionItem.ActionBehavior.Download)
            {
                if (actionItem.ViewInNewTabPara.ViewPurpose == ViewPurpose.Dosearch)
                {
                    btn.Tag = actionItem;
                }
                else
                {
                    btn.Tag = CommonViewers.CopyFileItemToDocumentItem(actionItem, actionItem.SelectedAttachedFile, docinfo);
                }
            }
            else if (actionItem.Behavior == ActionItem.ActionBehavior.DownLoadLicense)
            {
                btn.Tag = docinfo;
            }
            else
            {
                btn.Tag = actionItem;
            }
            // The button is new, so this removal finds nothing and only the following line takes
            // effect.
            btn.Click -= new System.Windows.RoutedEventHandler(btn_Click);
            btn.Click += new System.Windows.RoutedEventHandler(btn_Click);
            RibbonGroup.SetMaximumSize(btn, RibbonToolSizingMode.ImageAndTextLarge);
            // Inserting at the current count appends the button after everything already in the
            // group.
            int count = ribbonGroup.Items.Count;
            ribbonGroup.Items.Insert(count, btn);
        }

        /// <summary>
        /// Rebuilds a dropdown from the action's DropDownList. Items is cleared first so repeated
        /// calls do not duplicate entries. Entries marked Item become menu items, entries marked
        /// Separator become separators, and any other control type is skipped.
        /// </summary>
        private void HandleMenuItem(MenuTool itemMenuTool, DocumentSetInfoUIx docinfo, RibbonGroup ribbonGroup, ActionItem actionItem)
        {           
            XamRibbonScreenTip screen = new XamRibbonScreenTip();
            screen.Header = actionItem.DisplayName;
            screen.FooterSeparatorVisibility = Visibility.Collapsed;
            screen.ContentImage = UtilCode.ConvertImage(actionItem.Image32x32);
            screen.FooterSeparatorVisibility = Visibility.Collapsed;
            itemMenuTool.LargeImage = UtilCode.ConvertImage(actionItem.Image32x32);
            itemMenuTool.SmallImage = UtilCode.ConvertImage(actionItem.Image16x16);
            itemMenuTool.IsEnabled = true;
            itemMenuTool.Items.Clear();
            foreach (var itemObj in actionItem.DropDownList)
            {
                if (itemObj.ControlType == ActionItem.ActionControl.Item)
                {
                    ToolMenuItem item = new ToolMenuItem();
                    item.Header = itemObj.DisplayName;
                    item.ToolTip = itemObj.ToolTip;
                    // Every item gets the document info as its command parameter, whatever its
                    // behavior; the Tag is what differs per behavior.
                    item.CommandParameter = docinfo;
                    if (itemObj.Behavior == ActionItem.ActionBehavior.StartSearch)
                    {
                        //---Process manual links to Process analyser Start------
                        if (itemObj.ViewInNewTabPara.ViewPurpose == ViewPurpose.Dosearch)
                        {
                            // For Dosearch entries, the tooltip image comes from the parent
                            // action's 32x32 image, converted with the arguments 80 and 50. The
                            // entry's own text goes into a TextBlock below it, with the footer
                            // separator shown.
                            var bitmap = new System.Drawing.Bitmap(actionItem.Image32x32);
                            XamRibbonScreenTip screentip = new XamRibbonScreenTip();
                            screentip.Header = itemObj.DisplayName;
                            screentip.ContentImage = UtilCode.ConvertImage(bitmap, 80, 50);
                            screentip.FooterSeparatorVisibility = Visibility.Visible;
                             screentip.Content = new TextBlock() {Text = itemObj.ToolTip};
                            XamRibbonScreenTip screen1 = screentip;
                            item.ToolTip = screen1;
                            item.Tag = itemObj;
                            item.Click -= CommonViewers.Dosearch_Click;
                            item.Click += CommonViewers.Dosearch_Click;
                        }
                        //---Process manual links to Process analyser End------
                        else
                        {
                            // Non-Dosearch search entries carry a document item built from the
                            // entry's selected attached file, the same tag the Download branch
                            // below uses.
                            item.Tag = CommonViewers.CopyFileItemToDocumentItem(itemObj, itemObj.SelectedAttachedFile, docinfo);
                            item.Click -= new System.Windows.RoutedEventHandler(CommonViewers.menuItem_Click);
                            item.Click += new System.Windows.RoutedEventHandler(CommonViewers.menuItem_Click);
                        }
                        
                    }                    
                    else if (itemObj.Behavior == ActionItem.ActionBehavior.View)
                    {
                        item.Tag = itemObj;
                        item.Click -= new System.Windows.RoutedEventHandler(CommonViewers.Viewarticle_Click);
                        item.Click += new System.Windows.RoutedEventHandler(CommonViewers.Viewarticle_Click);
                    }
                    else if (itemObj.Behavior == ActionItem.ActionBehavior.LaunchInNewTab)
                    {
                        item.Tag = itemObj;
                        item.Click -= new System.Windows.RoutedEventHandler(CommonViewers.ViewInNewTab_Click);
                        item.Click += new System.Windows.RoutedEventHandler(CommonViewers.ViewInNewTab_Click);
                    }
                    else if (itemObj.Behavior == ActionItem.ActionBehavior.Download)
                    {
                        item.Tag = CommonViewers.CopyFileItemToDocumentItem(itemObj, itemObj.SelectedAttachedFile, docinfo);
                        item.Click -= new System.Windows.RoutedEventHandler(CommonViewers.menuItem_Click);
                        item.Click += new System.Windows.RoutedEventHandler(CommonViewers.menuItem_Click);
                    } 
                    // GetHbitmap creates a new GDI handle on each call. The finally block deletes
                    // it even if creating the WPF image source throws.
                    IntPtr hBitmap = itemObj.Image16x16.GetHbitmap();
                    try
                    {
                        item.Icon = new System.Windows.Controls.Image()
                        {
                            Source = (ImageSource)System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()),
                            Width = 16,
                            Height = 16,
                        };
                    }
                    finally
                    {
                        DeleteObject(hBitmap);
                    }
                    item.IsEnabled = true;
                    // Unlike BuildRibbonButton, which leaves out the opening action, the menu
                    // keeps it as a disabled entry.
                    if (_OpenViewerAction != null && itemObj.UniqueID == _OpenViewerAction.UniqueID)
                    {
                        item.IsEnabled = false;
                    }
                    itemMenuTool.Items.Add(item);
                }

                if (itemObj.ControlType == ActionItem.ActionControl.Separator)
                {
                    itemMenuTool.Items.Add(new Separator());
                }
            }
            // Allows the dropdown to take its large image-and-text size in the ribbon group.
            RibbonGroup.SetMaximumSize(itemMenuTool, RibbonToolSizingMode.ImageAndTextLarge);
            
        }

        /// <summary>
        /// Attached only on the non-IsFromSate paths. Each time the screen control loads, every
        /// window currently open in the application is passed to CommonHelper.ActiveExchageTab with
        /// false.
        /// </summary>
        void screencontrol_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                CommonHelper.ActiveExchageTab(win,false);
            }
        }

        /// <summary>
        /// Does the same loop as screencontrol_Loaded, but is public and has an event-handler
        /// signature so it can be attached from outside this class.
        /// </summary>
        public void ActiveExchangeTab(object sender, RoutedEventArgs e)
        {

            foreach (Window win in System.Windows.Application.Current.Windows)
            {
                CommonHelper.ActiveExchageTab(win, false);
            }
        }
    }
}
