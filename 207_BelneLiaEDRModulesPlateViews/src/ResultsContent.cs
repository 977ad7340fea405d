/*
 * Builds the plate module's Results ribbon group: four large buttons, each with a localized
 * caption, a screen tip and an image, that open a results form through the NavigateToForm command
 * inherited from ResultsContentBase. These four buttons join the group only when Initialize runs.
 * The order of the Add calls, not the order of the fields, sets their order in the group: Check
 * Performance, Review Spec Sheet, Verify Geometry, then Review Profiles.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;
using ATVInterfacesVB;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Localization = BelneLia.EDR.Resources.Localization.ShellApp;

namespace BelneLia.EDR.Modules.PlateViews {
    /// <summary>
    /// Each button is paired with its own readonly screen tip field, and Initialize assigns that
    /// tip to the button's ToolTip.
    /// </summary>
    internal class ResultsContent: ResultsContentBase {
        #region Private fields

        private readonly ButtonTool _CheckPerformance = new ButtonTool();

        private readonly XamRibbonScreenTip _CheckPerformanceTip = new XamRibbonScreenTip();

        private readonly ButtonTool _ReviewSpecSheet = new ButtonTool();

        private readonly XamRibbonScreenTip _ReviewSpecSheetTip = new XamRibbonScreenTip();

        private readonly ButtonTool _ReviewProfiles = new ButtonTool();

        private readonly XamRibbonScreenTip _ReviewProfilesTip = new XamRibbonScreenTip();
        private readonly ButtonTool _VerifyGeometry = new ButtonTool();

        private readonly XamRibbonScreenTip _VerifyGeometryTip = new XamRibbonScreenTip();
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the application name, event aggregator and service to the base unchanged; no
        /// button is set up until Initialize.
        /// </summary>
        public ResultsContent(string appName, IEventAggregator eventAggregator, IATVService service) : base(appName, eventAggregator, service) {}

        #endregion

        #region Public Methods

        /// <summary>
        /// Each button goes through the same steps: one localized string for caption and tip
        /// header, tip footer separator hidden, tip body, name, image, command parameter and
        /// command, fixed size, then Add.
        /// </summary>
        public override void Initialize() {
            // The chained assignment gives the caption and the screen tip header the same
            // localized text.
            _CheckPerformanceTip.Header = _CheckPerformance.Caption = Localization.Btn_CheckPerformance;
            _CheckPerformanceTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _CheckPerformanceTip.Content = Localization.Ribbon_CheckPerformance_plate;
            _CheckPerformance.ToolTip = _CheckPerformanceTip;
            // The Name gives the tool a fixed identifier that does not change with the localized
            // caption.
            _CheckPerformance.Name = "ButtonToolPlateCheckPerformance";
            _CheckPerformance.LargeImage = EDRImageResources.CheckPerformance;
            // Associate the click to open the form
            _CheckPerformance.CommandParameter = "Performance[FormKey]frmAplOutPerf[TabCaption]Overall Performance";
            // NavigateToForm receives the parameter set above: a label, then the form key after
            // the [FormKey] marker and the tab caption after [TabCaption]. Here that is
            // frmAplOutPerf on the Overall Performance tab.
            _CheckPerformance.Command = NavigateToForm;
            // Equal maximum and minimum sizes keep the button in its large image-and-text layout
            // when the ribbon runs short of space.
            RibbonGroup.SetMaximumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_CheckPerformance);
            _ReviewSpecSheetTip.Header = _ReviewSpecSheet.Caption = Localization.Btn_ReviewSpecSheet;
            _ReviewSpecSheetTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewSpecSheetTip.Content = Localization.Ribbon_ReviewSpecSheet_acol;
            _ReviewSpecSheet.ToolTip = _ReviewSpecSheetTip;
            _ReviewSpecSheet.Name = "ButtonToolPlateReviewSpecSheet";
            _ReviewSpecSheet.LargeImage = EDRImageResources.ReviewSpecSheet;
            // Associate the click to open the form
            _ReviewSpecSheet.CommandParameter = "API Sheet[FormKey]frmAplOutApiSheet[TabCaption]API Sheet";
            // Opens frmAplOutApiSheet on its API Sheet tab.
            _ReviewSpecSheet.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_ReviewSpecSheet);
            _VerifyGeometryTip.Header = _VerifyGeometry.Caption = Localization.Btn_VerifyGeometry;
            _VerifyGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _VerifyGeometryTip.Content = Localization.Ribbon_VerifyGeometry_plate;
            _VerifyGeometry.ToolTip = _VerifyGeometryTip;
            _VerifyGeometry.Name = "ButtonToolPlateVerifyGeometry";
            _VerifyGeometry.LargeImage = EDRImageResources.VerifyGeometry;
            // Associate the click to open the form
            _VerifyGeometry.CommandParameter = "Exchanger Diagram[FormKey]frmAplOutDrawing[TabCaption]Setting Plan";
            // Opens frmAplOutDrawing on its Setting Plan tab.
            _VerifyGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_VerifyGeometry);
            _ReviewProfilesTip.Header = _ReviewProfiles.Caption = Localization.Btn_ReviewProfiles;
            _ReviewProfilesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewProfilesTip.Content = Localization.Ribbon_ReviewProfiles_plate;
            _ReviewProfiles.ToolTip = _ReviewProfilesTip;
            _ReviewProfiles.Name = "ButtonToolPlateReviewProfiles";
            _ReviewProfiles.LargeImage = EDRImageResources.ReviewPerformanceProfiles;
            // Associate the click to open the form
            _ReviewProfiles.CommandParameter = "Cold Side Calculation Details[FormKey]frmAplOutDetailsCS[TabCaption]Plots";
            // Opens frmAplOutDetailsCS on its Plots tab. This button is added last, so it sits at
            // the end of the group.
            _ReviewProfiles.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_ReviewProfiles);
        }

        #endregion
    }
}
