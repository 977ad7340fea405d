/*
 * Bridges a details page to the document operations of the marketplace control. It is built with a
 * DocItemOperationContainer. Initialize then takes the main control and the download manager from
 * it and creates a DetailsPage whose events are wired to the handler methods here. Those handlers
 * pass license viewing, downloads and tab viewing to the operation container and its managers, and
 * close the backstage UI when the front page owns the control. ViewDetails_ExecuteAction hosts the
 * one page in a new PopupDialog, sized from a zoom factor and shown modal or modeless. The dialog
 * sits in a static field, so every instance shares one details window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Downloader;

using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    /// <summary>
    /// Derives from Component so it can join an IContainer and release its own components field
    /// through Dispose.
    /// </summary>
    public class DetailsViewContainer : Component
    {
        #region Ivars
        DetailsPage _DetailsPage;
        /// <summary>
        /// Static, so it is shared by all instances: opening details from any instance closes the
        /// window that another instance opened.
        /// </summary>
        static PopupDialog detailsWindow = null;
        IMainControl _IMainControl;
        DocItemOperationContainer _DocOperation;
        DownloadViewContainer _DownloadViewManager;
        IContainer components = null;
        #endregion

        #region Cstr
        /// <summary>
        /// Reached only through the public constructor's this() chain, so the components container
        /// always exists before the operation container is stored.
        /// </summary>
        private DetailsViewContainer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds itself to the given container first, so that container disposes it later; a null
        /// container throws at the Add call.
        /// </summary>
        private DetailsViewContainer(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }
        #endregion

        #region Public Properites
        /// <summary>
        /// Reads the page created in Initialize, so calling it earlier throws a
        /// NullReferenceException.
        /// </summary>
        public bool IsVisible { get { return _DetailsPage.IsVisible; } }

        public DocItemOperationContainer DocOperationManager
        {
            get { return _DocOperation; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Rejects a null manager at once, because Initialize and every handler dereference it.
        /// </summary>
        public DetailsViewContainer(DocItemOperationContainer docManager)
            : this()
        {
            if (docManager == null)
            {
                throw new ArgumentNullException("docManager");
            }
            this._DocOperation = docManager;
        }

        /// <summary>
        /// Must run after construction and before any other member that uses the page, main control
        /// or download manager. Those fields are only filled here.
        /// </summary>
        public void Initialize()
        {
            _IMainControl = _DocOperation.MainControlCur;
            _DownloadViewManager = _DocOperation.DownloadViewContainerCur;
            InitDetailsUI();
        }

        private void InitDetailsUI()
        {
            // The page is built once per Initialize call, and every DetailsPage event is routed to
            // the public handlers below.
            _DetailsPage = new DetailsPage(_IMainControl);
            _DetailsPage.EventViewLicenseofExtensionObject += new RoutedEventHandlerDownloadLogLVExt(EventViewLicenseofDocItem);
            _DetailsPage.EventDownloadFile += new RoutedEventHandlerDownloadLBExt(EventDownloadDocumentSet);
            _DetailsPage.EventDownloadUpdate += new RoutedEventHandlerDownloadLBExt(EventDownloadUpdatedDocumentSet);
            _DetailsPage.EventDownloadKBAttachments += new RoutedEventHandlerDownloadKBAttachements(EventDownloadKBAttachments);
            _DetailsPage.EventViewInNewTab += new RoutedEventHandlerDownloadLBExt(EventViewDocumentInNewTab);
            _DetailsPage.EventViewAttachDocument += new RoutedEventHandlerAttachDocItemExt(EventViewAttachDocument);
            _DetailsPage.EventViewKBAttachDocument += new RoutedEventHandlerAttachDocItemExt(EventViewKBAttachDocument);
        }
        #endregion

        public void EventViewLicenseofDocItem(object sender, RoutedEventDownloadLogLVExtArgs e)
        {
            DocumentSetInfoUIx currentFileInfo = null;
            bool isPassive = true;
            // Log-history items carry a raw log entry that must be converted first. Since
            // IsFromLogHistory is true in that branch, isPassive becomes false there and stays
            // true otherwise.
            if ((e != null) && (e.CurrentLogItem != null) && e.IsFromLogHistory)
            {
                currentFileInfo = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(e.CurrentLogItem.OriginalLogItem);
                isPassive = !e.IsFromLogHistory;
            }
            else
            {
                // In this branch sender must be a FrameworkElement whose Tag holds a
                // DocumentSetInfoUIx. Any other Tag gives null, and then nothing is shown.
                currentFileInfo = (sender as FrameworkElement).Tag as DocumentSetInfoUIx;
            }
            if (currentFileInfo != null)
            {

               _DocOperation.LicenseViewManagerCur.ViewLicense_ExecuteAction(currentFileInfo, true, isPassive, false, true);
            }
        }

        public void EventDownloadDocumentSet(object sender, RoutedEventDownloadLBExtArgs e)
        {
            DocumentSetInfoUIx currentFileInfo = e.CurrentFileInfo;
            // Plain downloads from the details page are reported as coming from search results.
            PopupWindow.DownloadFrom downloadFrom = PopupWindow.DownloadFrom.SearchResult;
            _DownloadViewManager.SetDownloadWindow(sender as FrameworkElement);
            // The manager's result is written back to e.IsCanceled, so the raising page can see
            // whether the download was abandoned.
            e.IsCanceled = _DownloadViewManager.DownloadDocumentSet_ExecuteAction(currentFileInfo, downloadFrom, e.DetailsControl, false, e.IsDownLoadAll, e.AttachedDocumentItem);
            // Only when the front page owns the control does the main UI get activated and the
            // backstage closed after the download starts.
            if (_IMainControl.WhoIsOwner == WhichControl.FrontPage)
            {
                _IMainControl.ActiveMainUI();
                _IMainControl.CloseBackStageUI();
            }
        }
        public void EventDownloadUpdatedDocumentSet(object sender, RoutedEventDownloadLBExtArgs e)
        {
            DocumentSetInfoUIx currentFileInfo = e.CurrentFileInfo;
            // Unlike the other download handlers this casts to Button, so a sender of any other
            // type passes null as the download window.
            _DownloadViewManager.SetDownloadWindow(sender as System.Windows.Controls.Button);
            e.IsCanceled = _DownloadViewManager.DownloadDocumentSet_ExecuteAction(currentFileInfo, PopupWindow.DownloadFrom.GetUpdate, e.DetailsControl, false, e.IsDownLoadAll, e.AttachedDocumentItem);
            if (_IMainControl.WhoIsOwner == WhichControl.FrontPage)
            {
                _IMainControl.ActiveMainUI();
                _IMainControl.CloseBackStageUI();
            }
        }
        public void EventDownloadKBAttachments(object sender, RoutedEventDownloadKBAttachmentsArgs e)
        {
            DocumentSetInfoUIx currentFileInfo = e.CurrentFileInfo;
            _DownloadViewManager.SetDownloadWindow(sender as FrameworkElement);
            // KB attachments go through their own download action, which gets the single
            // attachment from the event args.
            e.IsCanceled = _DownloadViewManager.DownloadKBAttachments_ExecuteAction(currentFileInfo, PopupWindow.DownloadFrom.SearchResult, e.Attachment, e.DetailsControl);
            if (_IMainControl.WhoIsOwner == WhichControl.FrontPage)
            {
                _IMainControl.ActiveMainUI();
                _IMainControl.CloseBackStageUI();
            }
        }

        #region EventViewDocumentInNewTab
        /// <summary>
        /// handle view document (open or save) in a docking tab
        /// </summary>
        public void EventViewDocumentInNewTab(object sender, RoutedEventDownloadLBExtArgs e)
        {
            // The backstage stays open when the action opens in the Excel add-in viewer.
            // e.AttachedDocumentItem must be non-null, because it is dereferenced here and again
            // in the call below.
            if ((_IMainControl.WhoIsOwner == WhichControl.FrontPage) && (e.AttachedDocumentItem.ActionItem!=null && e.AttachedDocumentItem.ActionItem.ViewInNewTabPara.Viewer != DynamicCore.ViewerType.ExcelAddin))
            {
                _IMainControl.CloseBackStageUI();
            }
            DocumentSetInfoUIx currentFileInfo = e.CurrentFileInfo;
            _DocOperation.ViewInNewTab(currentFileInfo, e.DetailsControl, e.AttachedDocumentItem.ActionItem, e.ViewSource);
        }
        #endregion

        #region EventViewAttachDocument
        /// <summary>
        /// handle view document (open or save) in a docking tab
        /// </summary>
        public void EventViewAttachDocument(object sender, RoutedEventAttachDocItemExtArgs e)
        {
            // The backstage is closed before the attachment opens, so the view is not hidden
            // behind it.
            if (_IMainControl.WhoIsOwner == WhichControl.FrontPage)
            {
                _IMainControl.CloseBackStageUI();
            }
            AttachDocumentItem attachment = e.Attachment;
            _DocOperation.ViewAttachDocument(attachment, e.DetailsControl);
        }
        #endregion

        #region EventViewAttachDocument
        /// <summary>
        /// handle view document (open or save) in a docking tab
        /// </summary>
        public void EventViewKBAttachDocument(object sender, RoutedEventAttachDocItemExtArgs e)
        {
            if (_IMainControl.WhoIsOwner == WhichControl.FrontPage)
            {
                _IMainControl.CloseBackStageUI();
            }
            AttachDocumentItem attachment = e.Attachment;
            _DocOperation.ViewKBAttachDocument(attachment, e.DetailsControl);
        }
        #endregion
        #region LoadUIText

        /// <summary>
        /// Loads the UI text by current hosting language
        /// </summary>
        public void LoadUIText()
        {
            // Passes true through to the page, which does the actual text loading.
            _DetailsPage.LoadUIText(true);
        }
        #endregion

        #region ResetDetailsView
        public void ResetDetailsView(RoutedEventViewDetailsArgs e)
        {
            // Only records the new owner and flags the page for reload. Nothing is shown or
            // refreshed here.
            _DetailsPage.CurrentDetailsOwner = e.DetailedOwner;
            _DetailsPage.NeedReload = true;
        }
        #endregion

        #region ViewDetails
        public bool ViewDetails_ExecuteAction(Transform ownerTransform, bool showModel = true)
        {
            //to close others if they were already showing
            if (Window.GetWindow(_IMainControl.MainControl) != null)
            {
                // Closes any owned PopupDialog whose Tag text equals the fixed identifier string,
                // so that only one such dialog stays open beside the new one.
                foreach (Window one in Window.GetWindow(_IMainControl.MainControl).OwnedWindows)
                {
                    if (one is PopupDialog && one.Tag != null && one.Tag.ToString() == "B181473F-825E-4928-A188-CD9692FDDBAC")
                    {
                        one.Close();
                    }
                }
            }

            // The old window's mouse handlers are removed before it closes, because the reused
            // page would otherwise keep calling into a closed window.
            if (detailsWindow != null)
            {
                _DetailsPage.PreviewMouseMoveEvent2 -= detailsWindow.PreviewMouseMove2;
                _DetailsPage.PreviewMouseLeftButtonDownEvent2 -= detailsWindow.PreviewMouseLeftButtonDown2;
                detailsWindow.Close();
                detailsWindow = null;
            }
            // A fresh dialog is made on every call, since WPF cannot show a window again once it
            // has been closed.
            detailsWindow = new PopupDialog();

            // Binds F1/Help to this instance's handlers for as long as the new window lives.
            detailsWindow.CommandBindings.Add(new System.Windows.Input.CommandBinding(System.Windows.Input.ApplicationCommands.Help, OnHelpExecuted, OnHelpCanExecute));
            _DetailsPage.ParentWindow = detailsWindow;
            // The page outlives each window. The previous window's handlers were removed above,
            // so the page keeps one subscription per handler instead of stacking them on
            // repeated calls.
            _DetailsPage.PreviewMouseMoveEvent2 += detailsWindow.PreviewMouseMove2;
            _DetailsPage.PreviewMouseLeftButtonDownEvent2 += detailsWindow.PreviewMouseLeftButtonDown2;
            ScaleTransform scaleTransform = null;
            {
                // With no owner transform, the zoom is copied from the main window's scroll viewer
                // presenter, if it has a ScaleTransform.
                if (ownerTransform == null)
                {
                    SelfScrollViewer scrollV = Commons.FindChild<SelfScrollViewer>(Window.GetWindow(_IMainControl.MainControl), "theScrollV");
                    if (scrollV != null)
                    {
                        System.Windows.Controls.ScrollContentPresenter presenter = scrollV.Template.FindName("PART_Presenter", scrollV) as System.Windows.Controls.ScrollContentPresenter;
                        if ((presenter != null) && (presenter.LayoutTransform is ScaleTransform))
                        {
                            ScaleTransform presenterScale = presenter.LayoutTransform as ScaleTransform;
                            //assigning to a new value avoids the update on ScrollV
                            scaleTransform = new ScaleTransform(presenterScale.ScaleX, presenterScale.ScaleY);
                        }
                    }
                }
                else
                {
                    // An owner transform that is not a ScaleTransform yields null here and falls
                    // back to the identity scale below.
                    scaleTransform = ownerTransform as ScaleTransform;
                }
                // The default ScaleTransform has ScaleX and ScaleY of 1, which lands in the middle
                // branch at 362 by 582.
                if (scaleTransform == null)
                { scaleTransform = new ScaleTransform(); }

                // Lets the dialog know which page elements must not start a window drag.
                detailsWindow.NonDraggableItems = _DetailsPage.NonDraggableItems;
            }

            detailsWindow.SetContent(_DetailsPage);
            // The 362 by 582 base size is scaled in three bands. ScaleX 0.8 gives page zoom 1.0
            // and 362 by 582. ScaleX 1.2 gives zoom 1.2 and height 434.4, with width 582 times
            // ScaleY. ScaleX 1.5 keeps page zoom 1.5 but caps the window at 499.56 by 803.16.
            if (scaleTransform.ScaleX < minDetailsViewZoom)
            {
                _DetailsPage.SetZoomSize(minDetailsViewZoom);
                detailsWindow.Height = 362 * minDetailsViewZoom;
                detailsWindow.Width = 582 * minDetailsViewZoom;
            }
            else if (scaleTransform.ScaleX <= maxDetailsViewZoom)
            {
                _DetailsPage.SetZoomSize(scaleTransform.ScaleX);
                detailsWindow.Height = 362 * scaleTransform.ScaleX;
                detailsWindow.Width = 582 * scaleTransform.ScaleY;
            }
            else
            {
                _DetailsPage.SetZoomSize(scaleTransform.ScaleX);
                detailsWindow.Height = 362 * maxDetailsViewZoom;
                detailsWindow.Width = 582 * maxDetailsViewZoom;
            }
            detailsWindow.WindowState = WindowState.Normal;
            detailsWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The owner is the window that hosts the main control, or the application main window
            // when that control is not yet in a window. This is needed for CenterOwner placement.
            if (Window.GetWindow(_IMainControl.MainControl) != null)
            {
                detailsWindow.Owner = Window.GetWindow(_IMainControl.MainControl);
            }
            else
            {
                detailsWindow.Owner = Application.Current.MainWindow;
            }
            // In modal mode the call blocks until the dialog closes. A null DialogResult is
            // reported as false.
            if (showModel)
            {
                detailsWindow.ShowInTaskbar = false;
                detailsWindow.ResizeMode = ResizeMode.NoResize;
                var dialogResult = detailsWindow.ShowDialog();
                if (dialogResult == null)
                {
                    return false;
                }
                return dialogResult.Value;
            }
            else
            {
                detailsWindow.ShowInTaskbar = true;
                detailsWindow.ResizeMode = ResizeMode.CanMinimize;
                detailsWindow.Show();
                // Modeless display returns at once, and the result is always false.
                return false;
            }
        }

        /// <summary>
        /// Closes the shared window but leaves the static field set. The next
        /// ViewDetails_ExecuteAction call unhooks the handlers and calls Close on it again before
        /// building a new window.
        /// </summary>
        public void CloseDetailsPopup()
        {
            if (detailsWindow != null)
            {
                detailsWindow.Close();
            }
        }
        private void OnHelpCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
            // Stops the Help command routing further, so this window's handler takes it instead of
            // an ancestor's.
            args.ContinueRouting = false;
        }

        private void OnHelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            // Opens the help topic configured for the details view through the main control's
            // event aggregator.
            Commons.ShowCHMHelpById(_IMainControl.Eventaggregator, MarketplaceSettings.HelpRelativeURL_DetailsView);
        }

        #endregion
        #region Overrides
        /// <summary>
        /// Standard Component dispose pattern: the inner container is released only on explicit
        /// disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        /// <summary>
        /// The allowed zoom range for the details window. Below 1.0 both the page and the window
        /// are clamped; above 1.38 only the window size is clamped.
        /// </summary>
        private static double minDetailsViewZoom = 1.0;
        private static double maxDetailsViewZoom = 1.38;
    }
}
