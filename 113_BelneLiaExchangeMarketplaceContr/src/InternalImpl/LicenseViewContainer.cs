using System;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    using BelneLia.Exchange.DynamicCore;

    using BelneLia.Exchange.MarketplaceControlWpf.Controls;
    using BelneLia.Exchange.Resource;

    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Description : Container of the module view license;
    /// </summary>
    public class LicenseViewContainer : System.ComponentModel.Component
    {
        /// <summary>
        /// Define the IMainControl;
        /// </summary>
        private IMainControl _IMainControl;

        /// <summary>
        /// Define the Doc option Container;
        /// </summary>
        private DocItemOperationContainer _DocOperation;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Define the min value of the license view zoom.
        /// </summary>
        private static double minLicenseViewZoom = 1d;

        /// <summary>
        /// Define the max value of the license view zoom.
        /// </summary>
        private static double maxLicenseViewZoom = 1.71d;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseViewContainer"/> class. 
        /// </summary>
        private LicenseViewContainer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseViewContainer"/> class. 
        /// Initialization of the Container;
        /// </summary>
        /// <param name="container">
        /// Container of the module; 
        /// </param>
        private LicenseViewContainer(System.ComponentModel.IContainer container)
        {
            // Create as a child component to the container. 
            container.Add(this);

            this.InitializeComponent();
        }

        public DocItemOperationContainer DocOperationManager
        {
            get
            {
                return this._DocOperation;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseViewContainer"/> class. 
        /// </summary>
        /// <param name="docManager">
        /// The doc manager.
        /// </param>
        public LicenseViewContainer(DocItemOperationContainer docManager)
            : this()
        {
            // The doc manager is required; Initialize reads the main control from it.
            if (docManager == null)
            {
                throw new ArgumentNullException("docManager");
            }

            this._DocOperation = docManager;
        }

        /// <summary>
        /// Initialize the container.
        /// </summary>
        public void Initialize()
        {
            // This must run before ViewLicense_ExecuteAction, because that method uses
            // _IMainControl and nothing else assigns it.
            this._IMainControl = this._DocOperation.MainControlCur;
        }

        /// <summary>
        /// Open License Window;
        /// </summary>
        /// <param name="info">
        /// Doc Item in the Library;
        /// </param>
        /// <param name="showCloseButton">
        /// show close button or not;
        /// </param>
        /// <param name="readServerLicenseOnly">
        /// read server license or not;
        /// </param>
        /// <param name="isFromPurchase">
        /// is from purchase page or not;
        /// </param>
        /// <param name="showModel">
        /// if show Model or not;
        /// </param>
        /// <returns>
        /// result;
        /// </returns>
        public bool ViewLicense_ExecuteAction(DocumentSetInfo info, bool showCloseButton, bool readServerLicenseOnly, bool isFromPurchase, bool showModel = true)
        {
            // The licence view follows the main view's zoom, read from the ScaleX of the scroll
            // viewer's ScaleTransform. When the viewer or transform is missing, a new
            // ScaleTransform gives a scale of 1.
            SelfScrollViewer o = Commons.FindChild<SelfScrollViewer>(System.Windows.Window.GetWindow(_IMainControl.MainControl), "theScrollV");

            System.Windows.Media.ScaleTransform scaleTransform = null;

            if (o == null)
            {
                scaleTransform = new System.Windows.Media.ScaleTransform();
            }
            else
            {
                scaleTransform = o.LayoutTransform is System.Windows.Media.ScaleTransform ? o.LayoutTransform as System.Windows.Media.ScaleTransform : new System.Windows.Media.ScaleTransform();
            }

            foreach (Window win in System.Windows.Window.GetWindow(this._IMainControl.MainControl).OwnedWindows)
            {
                if (win is PopupDialog && win.Tag != null && win.Tag.ToString() == "B181473F-825E-4928-A188-CD9692FDDBAC")
                {
                    // An open licence window is reused only when a close button is requested;
                    // otherwise a new window is always opened, even if one is already shown.
                    if (showCloseButton)
                    {
                        // A title containing this item's title is taken as the same licence
                        // already on screen, so it is only brought forward. The match is by
                        // substring.
                        if (win.Title.Contains(info.Title))
                        {
                            win.Focus();
                            return false;
                        }
                        else
                        {
                            // Replaces the content of the existing window in place; its size,
                            // position and modality stay as they were when it was created.
                            string title = ResourceLoader.LoadString("FormEULA_Title");
                            title = string.Format(title, info.Title);
                            win.Title = title;
                            FormEULA cVer = new FormEULA(info, this._IMainControl, showCloseButton, readServerLicenseOnly, scaleTransform.ScaleX, isFromPurchase, showModel);
                            cVer.parentWindow = win;
                            PopupDialog customWindow1 = win as PopupDialog;
                            cVer.PreviewMouseMoveEvent2 += new System.Windows.Input.MouseEventHandler(customWindow1.PreviewMouseMove2);
                            cVer.PreviewMouseLeftButtonDownEvent2 += new System.Windows.Input.MouseButtonEventHandler(customWindow1.PreviewMouseLeftButtonDown2);
                            customWindow1.NonDraggableItems = cVer.NonDraggableItems;
                            customWindow1.SetContent(cVer);
                            return false;
                        }
                    }
                }
            }

            PopupDialog window = new PopupDialog();
            window.Tag = "B181473F-825E-4928-A188-CD9692FDDBAC";
            window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, OnHelpExecuted, OnHelpCanExecute));
            string temptitle = ResourceLoader.LoadString("FormEULA_Title");
            temptitle = string.Format(temptitle, info.Title);
            window.Title = temptitle;

            FormEULA cV = new FormEULA(info, this._IMainControl, showCloseButton, readServerLicenseOnly, scaleTransform.ScaleX, isFromPurchase, showModel);
            cV.PreviewMouseMoveEvent2 += new System.Windows.Input.MouseEventHandler(window.PreviewMouseMove2);
            cV.PreviewMouseLeftButtonDownEvent2 += new System.Windows.Input.MouseButtonEventHandler(window.PreviewMouseLeftButtonDown2);
            window.NonDraggableItems = cV.NonDraggableItems;
            window.SetContent(cV);
            cV.parentWindow = window;

            // Base size is 350 by 450, with zoom clamped to the range 1 to 1.71. For example, zoom
            // 0.8 gives 350 by 450, zoom 1.5 gives 525 by 675, and zoom 2 gives 598.5 by 769.5.
            if (scaleTransform.ScaleX < minLicenseViewZoom)
            {
                window.Height = (350d)*minLicenseViewZoom;
                window.Width = (450d)*minLicenseViewZoom;
            }
            else if (scaleTransform.ScaleX <= maxLicenseViewZoom)
            {
                window.Height = (350d)*scaleTransform.ScaleX;
                window.Width = (450d)*scaleTransform.ScaleY;
            }
            else
            {
                window.Height = (350d)*maxLicenseViewZoom;
                window.Width = (450d)*maxLicenseViewZoom;
            }

            window.WindowState = WindowState.Normal;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The owner is set before showing so that CenterOwner can place the window, and so the
            // window is listed in OwnedWindows for reuse later.
            window.Owner = System.Windows.Window.GetWindow(this._IMainControl.MainControl);
            window.ResizeMode = ResizeMode.NoResize;
            if (showModel)
            {
                window.ShowInTaskbar = false;
                // A null dialog result counts as false; true is returned only when the modal
                // dialog closes with a true result.
                bool? result = window.ShowDialog();
                if (!result.HasValue)
                {
                    return false;
                }

                return result.Value;
            }
            else
            {
                // A modeless window has a taskbar entry and can be minimised, and the call always
                // returns false without waiting.
                window.ShowInTaskbar = true;
                window.ResizeMode = ResizeMode.CanMinimize;
                window.Show();
                return false;
            }
        }

        void OnHelpCanExecute(object sender,CanExecuteRoutedEventArgs args) {
            args.CanExecute = true;
            // Help is always enabled, and routing stops here so that no outer handler also answers
            // the same Help command.
            args.ContinueRouting = false;
        }

        void OnHelpExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            // The help topic depends on the static FormEULA.CanPress flag, which is shared by
            // every licence window.
            if (FormEULA.CanPress)
            {
                Commons.ShowCHMHelpById(this._IMainControl.Eventaggregator, MarketplaceSettings.HelpRelativeURL_Downloading);
            }
            else
            {
                Commons.ShowCHMHelpById(this._IMainControl.Eventaggregator, MarketplaceSettings.HelpRelativeURL_DetailsView);
            }
        }


        /// <summary>
        /// Clean the resource of the container;
        /// </summary>
        /// <param name="disposing">
        /// if disposing;
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
