/*
 * Hosts a WDraw drawing control that shows the mechanical setting plan from the view model's BFD
 * file, and links it to the shell's zoom and printing. On the first load where the file exists, it
 * passes an optional configured logo, marks the control as embedded, loads the setting-plan
 * section and records the EDR file name; RefreshDiagram reloads the section later. Zoom goes both
 * ways: shell zoom calls go to the control, and the control's zoom events are clamped to the
 * active screen's range and written back to the shell. The control's print event opens a printer
 * dialog, sets the shared print header fields, and renders the diagram through the print helper.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using AxWDrawCtrl100Lib;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class TeamsSettingPlanView : EDRTabPage, IEDRPrintContent, IShellZoomable, IGraphicContent
    {
        #region Private Methods
        /// <summary>
        /// Set only after a successful load, so later Loaded events do not reload the drawing.
        /// </summary>
        private bool settingPlanLoaded = false;
        /// <summary>
        /// Service asked for the published version and full file name when the print header is
        /// built.
        /// </summary>
        private readonly ATVInterfacesVB.IATVService _srv;
        /// <summary>
        /// Created on first access of ZoomToFitCommand and reused after that.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand = null;
        #endregion

        #region Constructor
        public TeamsSettingPlanView(ATVInterfacesVB.IATVService service)
        {
            _srv = service;

            InitializeComponent();

            this.Loaded += new RoutedEventHandler(TeamsSettingPlanView_Loaded);
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(TeamsSettingPlanView_SizeChanged);

            // The control's own print and zoom events are routed to the printing and shell-zoom
            // code below.
            this.WDrawCtrl.PrintWDraw += new EventHandler(WDrawCtrl_PrintWDraw);
            this.WDrawCtrl.ZoomChanged += new _DWDrawCtrlEvents_ZoomChangedEventHandler(WDrawCtrl_ZoomChanged);
        }
        #endregion

        #region Private Methods
        private void TeamsSettingPlanView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loads only once, and only with a setting-plan view model. If the BFD file does not
            // exist, the flag stays false, so a later Loaded event tries again.
            if (!this.settingPlanLoaded && this.DataContext != null && this.DataContext is TeamsSettingPlanViewModel)
            {
                TeamsSettingPlanViewModel viewModel = this.DataContext as TeamsSettingPlanViewModel;

                if (File.Exists(viewModel.BFDFilePath))
                {
                    // Pass the Logo File and Embedded flag
                    string sLogoFilePath = string.Empty;
                    // Each level of the settings chain is checked, so a missing section, settings
                    // block or logo leaves the path empty and no logo is set.
                    if (ConfigHelper.GetConfigHeper().SettingsSection != null && ConfigHelper.GetConfigHeper().SettingsSection.Settings != null
                         && ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)
                    {
                        sLogoFilePath = ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
                    }
                    // A configured logo path that points to no existing file is ignored.
                    if (!string.IsNullOrEmpty(sLogoFilePath) && File.Exists(sLogoFilePath))
                    {
                        this.WDrawCtrl.SetLogoFilePath(sLogoFilePath);
                    }
                    this.WDrawCtrl.SetEmbeddedInFormFlag(1);

                    // The section is addressed by the BFD file path joined with the setting-plan
                    // section name.
                    this.WDrawCtrl.LoadDrawingSection(viewModel.BFDFilePath + " - TEAMS_Setting Plan");
                    this.WDrawCtrl.SetEDRFileName(viewModel.EDRFileName);
                    settingPlanLoaded = true;
                }
            }
        }

        // Dynamically adjust the WDraw wth the View width and height
        private void TeamsSettingPlanView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // No Min amount
            this.WDrawHost.Width = (int) this.ActualWidth;
            // Both sizes are cast to int, which truncates: 640.8 becomes 640.
            this.WDrawHost.Height = (int) this.ActualHeight;
        }

        public void RefreshDiagram()
        {
            // Reloads whether or not the first load ran, with no file-existence check, and does
            // not repeat the embedded flag or EDR file name.
            if (this.DataContext != null && this.DataContext is TeamsSettingPlanViewModel)
            {
                TeamsSettingPlanViewModel viewModel = this.DataContext as TeamsSettingPlanViewModel;

                // Pass the Logo File and Embedded flag
                string sLogoFilePath = string.Empty;
                if (ConfigHelper.GetConfigHeper().SettingsSection != null && ConfigHelper.GetConfigHeper().SettingsSection.Settings != null
                     && ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)
                {
                    sLogoFilePath = ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
                }
                if (!string.IsNullOrEmpty(sLogoFilePath) && File.Exists(sLogoFilePath))
                {
                    this.WDrawCtrl.SetLogoFilePath(sLogoFilePath);
                }

                this.WDrawCtrl.LoadDrawingSection(viewModel.BFDFilePath + " - TEAMS_Setting Plan");
            }
        }
        /// <summary>
        /// Mech Ole scale factor 1 = 0.1% Shell scale factor 1 = 100% 
        /// </summary>
        void WDrawCtrl_ZoomChanged(object sender, _DWDrawCtrlEvents_ZoomChangedEvent e)
        {
            double dZoomFactor = e.dCurrentZoomFactor;
            // The control's factor is passed to the shell unchanged, with no unit conversion.
            ShellZoomChanged(dZoomFactor);
        }

        // In some cases, the scaling factor is not refreshed on the shell
        private void ShellZoomChanged(double dZoomFactor)
        {
            // The shell is updated only when the main window is a CommonShellWindow whose active
            // screen is a ScreenContentControl; otherwise the change is dropped.
            BelneLia.Visualisation.CommonShell.CommonShellWindow shellwindow = System.Windows.Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;
            if (shellwindow == null)
            {
                return;
            }
            BelneLia.Visualisation.CommonShell.ScreenContentControl screen = shellwindow.ActiveDocumentScreen as BelneLia.Visualisation.CommonShell.ScreenContentControl;

            if (screen == null)
            {
                return;
            }

            // Equal values return early, so the screen's Zoom setter is not called with the value
            // it already has.
            if (dZoomFactor == screen.Zoom)
            {
                return;
            }

            // Values strictly inside the range are used directly, and values at or beyond a bound
            // are clamped to it. With a range of 0.1 to 10, 12 sets 10 and 0.05 sets 0.1.
            if (dZoomFactor > screen.ZoomMinimum && dZoomFactor < screen.ZoomMaximum)
            {
                screen.Zoom = dZoomFactor;
                return;
            }

            // out of the range
            if (dZoomFactor <= screen.ZoomMinimum)
            {
                screen.Zoom = screen.ZoomMinimum;
                return;
            }
            else if (dZoomFactor >= screen.ZoomMaximum)
            {
                screen.Zoom = screen.ZoomMaximum;
            }
        }
        #endregion

        #region IShellZoomable Members
        // Implement a zoom interface to the Shell zoom control

        public bool SupportsZoom
        {
            get
            {
                // The shell may always route zoom requests to this view.
                return true;
            }
        }

        public void Zoom(double oldValue, double newValue)
        {
            if (this.WDrawCtrl == null)
            {
                return;
            }
            // Only the new value is used, narrowed to float for the control.
            this.WDrawCtrl.ZoomToScale((float)newValue);
        }
        #endregion


        #region IGraphicContent Members

        public void ZoomToFit()
        {
            if (this.WDrawCtrl == null)
            {
                return;
            }

            this.WDrawCtrl.ZoomToFit();
            // After fitting, the shell is told 1 rather than the control's actual factor.
            ShellZoomChanged(1);
        }

        /// <summary>
        /// DefaultValue only informs designers and serializers; the auto-property starts as false
        /// because that is the bool default.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }

        public double GraphicZoomFactor
        {
            get 
            {
                if (this.WDrawCtrl == null)
                {
                    // With no control, the factor is reported as 1.
                    return 1;
                }
                return this.WDrawCtrl.GetCurrentZoomFactor();
            }
        }

        public ICommand ZoomToFitCommand
        {
            get
            {
                if (this.m_cmdZoomToFitCommand == null)
                {
                    // The command parameter is ignored; running the command fits the drawing the
                    // same way as ZoomToFit.
                    this.m_cmdZoomToFitCommand = new DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                }

                return this.m_cmdZoomToFitCommand;
            }
        }

        private void ExecuteZoomToFitCommand(object parameter)
        {
            if (this.WDrawCtrl == null)
            {
                return;
            }

            this.WDrawCtrl.ZoomToFit();
            ShellZoomChanged(1);
        }
        #endregion

        #region Printing

        /// <summary>
        /// Handler method for WDraw Print event.
        /// </summary>
        private void WDrawCtrl_PrintWDraw(object sender, EventArgs e)
        {
            // Paper size, printable area and margins come from the default page settings and are
            // converted from printer dots to pixels.
            System.Drawing.Printing.PageSettings pageSettings = BelneLia.EDR.Components.Print.PrintHelper.DefaultPageSettings;
            FixedDocument fixedDocument = new FixedDocument();

            Rect rect = new Rect(BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Left), BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Top),
                                                BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Width), BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Height));
            Thickness margin = BelneLia.EDR.Components.Print.PrintHelper.ConvertMargins(pageSettings.Margins);

            // Any single margin above 48 resets all four to 48; otherwise the margins are kept.
            // Margins of 30, 60, 30, 30 become 48 on every side.
            if (margin.Left > 48 || margin.Top > 48 || margin.Right > 48 || margin.Bottom > 48)
            {
                margin = new Thickness(48, 48, 48, 48);
            }

            PrintDialog printDialog = new PrintDialog();
            // Landscape is preselected, so the paper size starts with height and width swapped.
            printDialog.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
            Size paperSize = new Size(BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Height), BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Width));
            if (printDialog.ShowDialog() == true)
            {

                PrintHelper.StartPrint();

                // This flag is reset by OnPrint()
                PrintHelperSettings(); 

                // If the user picked portrait, the orientation flag is set and the paper size is
                // rebuilt unswapped.
                if(printDialog.PrintTicket.PageOrientation == System.Printing.PageOrientation.Portrait)
                {
                    PrintHelper.EDRPrintOrientation = BelneLia.EDR.Infrastructure.PrintHelper.PrintOrientation.Portrait;
                    paperSize = new Size(BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Width), BelneLia.EDR.Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Height));
                }
                // The landscape argument is false whatever the dialog setting; this class's
                // PrintElements does not read it.
                PrintElements(fixedDocument, paperSize, rect, margin, false);

                PrintHelper.EndPrint();

                // Nothing is sent to the printer when no page was produced, for example when there
                // is no view model or BFD path.
                if (fixedDocument.DocumentPaginator.PageCount > 0)
                {
                    printDialog.PrintDocument(fixedDocument.DocumentPaginator, "Northwind EDR");
                }
            }
        }

        public void PrintHelperSettings()
        {
            PrintHelper.EDRPrintHeader = "Northwind Exchanger Design and Rating";
            // Combines a fixed label with the service's published version.
            PrintHelper.EDRCaseVersion = "Shell & Tube Mech " + _srv.VersionPub;
            PrintHelper.EDRFileFullPath = _srv.GetFullFileName();

            // The following three flags have to be set to true to print the timestamps
            // If the flag is not set, PageOne Preview will not display EDR header.
            PrintHelper.PrintTimeStamp = true;
            PrintHelper.PrintDateStamp = true;
            PrintHelper.PrintFileName = true;
        
        }
        #region IEDRPrintContent Members

        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Needs both a setting-plan view model and a non-empty BFD path; without either, the
            // document is left unchanged.
            TeamsSettingPlanViewModel vm = this.DataContext as TeamsSettingPlanViewModel;
            if (vm == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(vm.BFDFilePath))
            {
                return;
            }
            // The diagram is rendered from the named section of the BFD file, not copied from the
            // on-screen control.
            PrintHelper.PrintDiagram(vm.BFDFilePath, "TEAMS_Setting Plan", "Mechanical Setting Plan", fixedDocument, paperSize, printableArea, margin);
        }

        #endregion

        #endregion
    }
}
