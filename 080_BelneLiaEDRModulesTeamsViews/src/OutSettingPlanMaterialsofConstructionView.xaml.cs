/*
 * Hosts an embedded drawing control that shows the materials-of-construction section of the case's
 * drawing file, and connects it to the shell's zoom and print features. The drawing is loaded
 * once, on the first Loaded event where the view model's drawing file exists; RefreshDiagram
 * reloads it on demand. Zoom changes raised by the control are clamped to the active shell
 * screen's limits, and shell zoom requests are passed back to the control. Printing from the
 * control's own menu runs a dialog, fills the shared PrintHelper, and builds a FixedDocument
 * through PrintElements, which IEDRPrintContent callers can also use directly.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Components.Configuration;
using PrintSettingsHelper = BelneLia.EDR.Components.Print.PrintHelper;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Printing;
using BelneLia.EDR.Infrastructure.CommonControls;
using AxWDrawCtrl100Lib;
using System.ComponentModel;
using System.Windows.Forms.Integration;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for OutSettingPlanMaterialsofConstructionView.xaml
    /// </summary>
    public partial class OutSettingPlanMaterialsofConstructionView : EDRTabPage, IEDRPrintContent, IShellZoomable, IGraphicContent
    {
        /// <summary>
        /// Used only to supply the version and full file name for the print header.
        /// </summary>
        private readonly IATVService _srv;
        /// <summary>
        /// Keeps the Loaded handler from reloading the drawing each time the view is loaded again,
        /// for example after a tab switch.
        /// </summary>
        private bool materialsOfConstructionLoaded = false;
        /// <summary>
        /// Created on first access and cached, so every binding gets the same command instance.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand;

        public OutSettingPlanMaterialsofConstructionView(IATVService service)
        {
            _srv = service;
            this.InitializeComponent();
            Loaded += OutSettingPlanMaterialsofConstructionView_Loaded;
            SizeChanged += OutSettingPlanMaterialsofConstructionView_SizeChanged;
            // Routes the control's own print and zoom events into this view.
            WDrawCtrl.PrintWDraw += WDrawCtrl_PrintWDraw;
            WDrawCtrl.ZoomChanged += WDrawCtrl_ZoomChanged;
        }


        private void OutSettingPlanMaterialsofConstructionView_Loaded(object sender, RoutedEventArgs e)
        {
            // The drawing path comes from the view model, so nothing can load until the
            // DataContext is set.
            if (materialsOfConstructionLoaded == false && DataContext != null && DataContext is OutSettingPlanMaterialsofConstructionViewModel)
            {
                OutSettingPlanMaterialsofConstructionViewModel viewModel = (DataContext as OutSettingPlanMaterialsofConstructionViewModel);
                // If the file is missing, the flag stays false and a later Loaded event tries
                // again.
                if (File.Exists(viewModel.BFDFilePath))
                {
                    string logoFileName = string.Empty;
                    // Each level of the settings chain may be null; the logo is applied only when
                    // the path is non-empty and the file exists.
                    if (ConfigHelper.GetConfigHeper().SettingsSection != null && ConfigHelper.GetConfigHeper().SettingsSection.Settings != null
                       && ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)
                    {
                        logoFileName = ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
                    }
                    if (!string.IsNullOrEmpty(logoFileName) && File.Exists(logoFileName)) { WDrawCtrl.SetLogoFilePath(logoFileName); }
                    // Load the Material Specs Section
                    WDrawCtrl.SetEmbeddedInFormFlag(1);
                    // Builds the section name from the file path, e.g. "case.bfd" becomes
                    // "case.bfd - TEAMS_Material Specs".
                    WDrawCtrl.LoadDrawingSection((viewModel.BFDFilePath + " - " + "TEAMS_Material Specs"));
                    WDrawCtrl.SetEDRFileName(viewModel.EDRFileName);
                    materialsOfConstructionLoaded = true;
                }

            }
        }


        /// <summary>
        /// Within a WPF/WindowsFormsHost control, WidthPopup size needs to always 
        /// be an integral number, thus we should always round up/down using int.
        /// Otherwise WPF designer will have trouble displaying some simple WinForms
        /// controls, such as VideoWalls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OutSettingPlanMaterialsofConstructionView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The casts truncate toward zero, so an ActualWidth of 823.7 gives a host width of
            // 823.
            WDrawHost.Width = (int)ActualWidth;
            WDrawHost.Height = (int)ActualHeight;
        }
        /// <summary>
        /// Reloads the same section whatever the loaded flag says, and leaves the flag unchanged.
        /// </summary>
        public void RefreshDiagram()
        {
            if (DataContext != null && DataContext is OutSettingPlanMaterialsofConstructionViewModel)
            {
                OutSettingPlanMaterialsofConstructionViewModel viewModel = (DataContext as OutSettingPlanMaterialsofConstructionViewModel);
                string logoFileName = string.Empty;
                if (ConfigHelper.GetConfigHeper().SettingsSection != null && ConfigHelper.GetConfigHeper().SettingsSection.Settings != null
                   && ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)
                {
                    logoFileName = ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
                }
                if (!string.IsNullOrEmpty(logoFileName) && File.Exists(logoFileName)) { WDrawCtrl.SetLogoFilePath(logoFileName); }
                WDrawCtrl.LoadDrawingSection((viewModel.BFDFilePath + " - " + "TEAMS_Material Specs"));
            }
        }

        /// <summary>
        /// Passes the control's new zoom factor on to the shell screen so both stay in step.
        /// </summary>
        private void WDrawCtrl_ZoomChanged(object sender, _DWDrawCtrlEvents_ZoomChangedEvent e)
        {
            double dZoomFactor = e.dCurrentZoomFactor;
            ShellZoomChanged(dZoomFactor);
        }

        private void ShellZoomChanged(double dZoomFactor)
        {
            // Returns without effect when the main window or its active screen is not the expected
            // shell type.
            CommonShellWindow mainWindow = Application.Current.MainWindow as CommonShellWindow;
            if (mainWindow == null)
                return;
            ScreenContentControl screen = mainWindow.ActiveDocumentScreen as ScreenContentControl;
            if (screen == null)
                return;

            // Leaving early when the value already matches avoids setting the screen's zoom again.
            if (dZoomFactor == screen.Zoom)
                return;

            // Limit zoom Max / Min
            if (dZoomFactor > screen.ZoomMinimum && dZoomFactor < screen.ZoomMaximum)
            {
                screen.Zoom = dZoomFactor;
            }
            else
            {
                // Out-of-range values are pinned to the nearest limit; with a minimum of 0.1 and a
                // maximum of 10, a factor of 12 becomes 10 and 0.05 becomes 0.1.
                if (dZoomFactor <= screen.ZoomMinimum)
                {
                    screen.Zoom = screen.ZoomMinimum;
                }
                else
                {
                    if (dZoomFactor >= screen.ZoomMaximum)
                        screen.Zoom = screen.ZoomMaximum;
                }
            }
        }

        [DefaultValue(false)]
        public bool IgnoreZoom
        {
            get;
            set;
        }

        /// <summary>
        /// Reports 1 when the control is absent, otherwise the control's current factor.
        /// </summary>
        public double GraphicZoomFactor
        {
            get
            {
                if (WDrawCtrl == null)
                    return 1;
                return WDrawCtrl.GetCurrentZoomFactor();
            }

        }

        public ICommand ZoomToFitCommand
        {
            get
            {
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
                }
                return m_cmdZoomToFitCommand;
            }
        }

        private void ExecuteZoomToFitCommand(object parameter)
        {
            if (WDrawCtrl == null)
                return;
            WDrawCtrl.ZoomToFit();
            // After fitting, the shell is told the zoom is 1 rather than the control's resulting
            // factor.
            ShellZoomChanged(1);
        }


        /// <summary>
        /// Zooms to desired value
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        public void Zoom(double oldValue, double newValue)
        {
            if (WDrawCtrl == null)
                return;
            // Only the new value is used, narrowed to float for the control.
            WDrawCtrl.ZoomToScale((float)newValue);
        }
        public bool SupportsZoom { get { return true; } }

        public void ZoomToFit()
        {
            if (WDrawCtrl == null)
                return;
            WDrawCtrl.ZoomToFit();
            ShellZoomChanged(1);
        }


        /// <summary>
        /// AxWDrawCtrl needs to hook its Print event, in order to print from its Print menu/toolbar icons.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WDrawCtrl_PrintWDraw(object sender, EventArgs e)
        {
            // PrintSettingsHelper is an alias for the Components print helper and supplies page
            // settings and unit conversion; PrintHelper is the separate Infrastructure helper that
            // renders the pages.
            System.Drawing.Printing.PageSettings settings = PrintSettingsHelper.DefaultPageSettings;
            FixedDocument fixedDocument = new FixedDocument();
            Rect printableArea = new Rect(PrintSettingsHelper.ConvertDotsToPixels(settings.PrintableArea.Left),
                PrintSettingsHelper.ConvertDotsToPixels(settings.PrintableArea.Top),
                PrintSettingsHelper.ConvertDotsToPixels(settings.PrintableArea.Width),
                PrintSettingsHelper.ConvertDotsToPixels(settings.PrintableArea.Height));

            // If any one side exceeds 48, all four sides become 48; for example, margins of 60,
            // 20, 20, 20 become 48 on every side, while margins all under 48 are kept.
            Thickness thickness = PrintSettingsHelper.ConvertMargins(settings.Margins);
            //-- Configure the header, footer, margins, etc.
            if (thickness.Left > 48.0 || thickness.Top > 48.0 || thickness.Right > 48.0 || thickness.Bottom > 48.0)
            {
                //-- Make sure the margins are 0.5" (48 pixels) on all sides
                thickness = new Thickness(48.0, 48.0, 48.0, 48.0);
            }
            // Landscape is preset on the dialog's print ticket before the dialog is shown.
            PrintDialog dialog = new PrintDialog();
            //-- NOTE: At this time, landscape orientation MUST be true, otherwise there isn't much width to expand
            dialog.PrintTicket.PageOrientation = PageOrientation.Landscape;
            // Width and height are swapped to match landscape, so paper reported as 850 wide and
            // 1100 high produces a page built from 1100 across and 850 down, after conversion.
            Size pageSize = new Size(PrintSettingsHelper.ConvertDotsToPixels(settings.PaperSize.Height), PrintSettingsHelper.ConvertDotsToPixels(settings.PaperSize.Width));
            // Nothing is rendered or sent to the printer if the dialog is cancelled.
            if (dialog.ShowDialog() == true)
            {
                //-- Configure the header, footer, margins, etc.
                PrintHelper.StartPrint();
                // Runs after StartPrint and before the pages are built.
                PrintHelperSettings();
                // If the user picked portrait in the dialog, the orientation flag is set and the
                // paper dimensions are restored to their unswapped order.
                if (dialog.PrintTicket.PageOrientation == PageOrientation.Portrait)
                {
                    PrintHelper.EDRPrintOrientation = PrintHelper.PrintOrientation.Portrait;
                    pageSize = new Size(PrintSettingsHelper.ConvertDotsToPixels(settings.PaperSize.Width), PrintSettingsHelper.ConvertDotsToPixels(settings.PaperSize.Height));
                }
                // The landscape argument is passed as false here.
                PrintElements(fixedDocument, pageSize, printableArea, thickness, false);
                PrintHelper.EndPrint();

                // PrintElements adds no pages when there is no view model or drawing path, and in
                // that case nothing is sent to the printer.
                if (fixedDocument.DocumentPaginator.PageCount > 0)
                {
                    dialog.PrintDocument(fixedDocument.DocumentPaginator, "Aspen EDR");
                }
            }
        }

        /// <summary>
        /// Fills the static header fields of the shared PrintHelper and turns on the time, date and
        /// file name stamps for the printed pages.
        /// </summary>
        public void PrintHelperSettings()
        {
            PrintHelper.EDRPrintHeader = "Aspen Exchanger Design and Rating";
            PrintHelper.EDRCaseVersion = "Shell & Tube Mech " + _srv.VersionPub;
            PrintHelper.EDRFileFullPath = _srv.GetFullFileName();
            PrintHelper.PrintTimeStamp = true;
            PrintHelper.PrintDateStamp = true;
            PrintHelper.PrintFileName = true;
        }

        /// <summary>
        /// Can also be called by outside print code through IEDRPrintContent, with that caller's
        /// document and page geometry.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            OutSettingPlanMaterialsofConstructionViewModel vm = this.DataContext as OutSettingPlanMaterialsofConstructionViewModel;
            if (vm == null)
                return;

            if (string.IsNullOrEmpty(vm.BFDFilePath))
                return;

            // Renders the same named drawing section shown on screen, titled "Materials of
            // Construction", into the given document.
            PrintHelper.PrintDiagram(vm.BFDFilePath, "TEAMS_Material Specs", "Materials of Construction", fixedDocument, paperSize, printableArea, margin);
        }
    }
}
