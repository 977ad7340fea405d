/*
 * Fills the PlateFin results ribbon group with four large buttons: check performance, verify
 * geometry, review spec sheet and review profiles. Initialize configures the pre-created
 * ButtonTool and XamRibbonScreenTip fields one pair at a time, giving each button a localized
 * caption, a screen tip, an image and a command parameter. It then wires every button to the
 * inherited NavigateToForm command and adds it to the group. The buttons are added in the order of
 * the Add calls in Initialize, not in the order the fields are declared.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Infragistics.Windows.Ribbon;
using ATVInterfacesVB;
using System.Windows;
using BelneLia.EDR.Components.UtilityForms;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Resources.Localization;

namespace BelneLia.EDR.Modules.PlateFinViews
{  
    class ResultsContent : ResultsContentBase
    {
        #region Public Methods

        /// <summary>
        /// Holds no state of its own beyond the ribbon tools; the application name, event
        /// aggregator and service go straight to ResultsContentBase.
        /// </summary>
        public ResultsContent(string appName,
                                Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator,
                                ATVInterfacesVB.IATVService service)
            : base(appName, eventAggregator, service)
        {

        }

        public override void Initialize()
        {
            // The chained assignment gives the screen-tip header and the button caption the same
            // localized string, so one resource entry drives both.
            _CheckPerformanceTip.Header = _CheckPerformance.Caption = ShellApp.Btn_CheckPerformance;
            // The footer separator is hidden because no footer is set on these tips, so only the
            // header and the content show.
            _CheckPerformanceTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _CheckPerformanceTip.Content = ShellApp.Ribbon_CheckPerformance_platefin;
            _CheckPerformance.ToolTip = _CheckPerformanceTip;
            // Each of the four tool names is distinct, so the tools can be told apart by name.
            _CheckPerformance.Name = @"ButtonToolPlateFinCheckPerformance";
            _CheckPerformance.LargeImage = BelneLia.EDR.Resources.EDRImageResources.CheckPerformance;
            // The parameter packs three values into one string, split by the [FormKey] and
            // [TabCaption] markers: Overall Summary, the form key frmPlaOutResSummary and the tab
            // caption PlateFin Summary. NavigateToForm receives the whole string when the button
            // is used.
            _CheckPerformance.CommandParameter = "Overall Summary[FormKey]frmPlaOutResSummary[TabCaption]PlateFin Summary";
            _CheckPerformance.Command = NavigateToForm;
            // Setting both the maximum and the minimum size to ImageAndTextLarge pins the button
            // at its large image-and-text size, so the ribbon cannot shrink it when space runs
            // short.
            RibbonGroup.SetMaximumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_CheckPerformance);

            _VerifyGeometryTip.Header = _VerifyGeometry.Caption = ShellApp.Btn_VerifyGeometry;
            _VerifyGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _VerifyGeometryTip.Content = ShellApp.Ribbon_VerifyGeometry_platefin;
            _VerifyGeometry.ToolTip = _VerifyGeometryTip;
            _VerifyGeometry.Name = @"ButtonToolPlateFinVerifyGeometry";
            _VerifyGeometry.LargeImage = BelneLia.EDR.Resources.EDRImageResources.VerifyGeometry;
            // Same layout as above: Exchanger Diagram, form key frmPlaOutExchangerDiagram, tab
            // caption Exchanger Diagram.
            _VerifyGeometry.CommandParameter = "Exchanger Diagram[FormKey]frmPlaOutExchangerDiagram[TabCaption]Exchanger Diagram";
            _VerifyGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_VerifyGeometry);

            _ReviewSpecSheetTip.Header = _ReviewSpecSheet.Caption = ShellApp.Btn_ReviewSpecSheet;
            _ReviewSpecSheetTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewSpecSheetTip.Content = ShellApp.Ribbon_ReviewSpecSheet_PFin;
            _ReviewSpecSheet.ToolTip = _ReviewSpecSheetTip;
            _ReviewSpecSheet.Name = @"ButtonToolPlateFinReviewSpecSheet";
            _ReviewSpecSheet.LargeImage = BelneLia.EDR.Resources.EDRImageResources.ReviewSpecSheet;
            _ReviewSpecSheet.CommandParameter = "ALPEMA Sheet[FormKey]frmPlaOutAlpema[TabCaption]ALPEMA Sheet";
            _ReviewSpecSheet.Command = NavigateToForm;

            RibbonGroup.SetMaximumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_ReviewSpecSheet);

            _ReviewProfilesTip.Header = _ReviewProfiles.Caption = ShellApp.Btn_ReviewProfiles;
            _ReviewProfilesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewProfilesTip.Content = ShellApp.Ribbon_ReviewProfiles_platefin;
            _ReviewProfiles.ToolTip = _ReviewProfilesTip;
            _ReviewProfiles.Name = @"ButtonToolPlateFinReviewProfiles";
            _ReviewProfiles.LargeImage = BelneLia.EDR.Resources.EDRImageResources.ReviewPerformanceProfiles;
            // Here the tab caption, Temperature Graphs, differs from the first part, Thermal
            // Performance.
            _ReviewProfiles.CommandParameter = "Thermal Performance[FormKey]frmPlaOutThermalPerformance[TabCaption]Temperature Graphs";
            _ReviewProfiles.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_ReviewProfiles);
        }

        #endregion
        #region Private Methods

        #endregion
        #region Data Member
        /// <summary>
        /// These fields are created once with the instance and are readonly, so Initialize
        /// configures these same tool objects rather than making new ones.
        /// </summary>
        private readonly ButtonTool _CheckPerformance = new ButtonTool();
        private readonly XamRibbonScreenTip _CheckPerformanceTip = new XamRibbonScreenTip();
        private readonly ButtonTool _ReviewProfiles = new ButtonTool();
        private readonly XamRibbonScreenTip _ReviewProfilesTip = new XamRibbonScreenTip();
        private readonly ButtonTool _VerifyGeometry = new ButtonTool();
        private readonly XamRibbonScreenTip _VerifyGeometryTip = new XamRibbonScreenTip();
        private readonly ButtonTool _ReviewSpecSheet = new ButtonTool();
        private readonly XamRibbonScreenTip _ReviewSpecSheetTip = new XamRibbonScreenTip();
        #endregion
    }
}
