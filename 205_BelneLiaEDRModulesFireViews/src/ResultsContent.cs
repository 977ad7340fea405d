/*
 * Builds three large ribbon buttons for the fired heater results group: check performance, review
 * spec sheet and review profiles. Initialize gives each button a localized caption and tip, a
 * fixed Name, an image and the NavigateToForm command, then passes it to Add. The command argument
 * here is a single string, not the two-element array used by the model setup buttons. It holds a
 * label, then a [FormKey] marker before the form key, then a [TabCaption] marker before the tab
 * caption.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Composite.Events;
using Infragistics.Windows.Ribbon;
using BelneLia.EDR.Resources;
using Localization = BelneLia.EDR.Resources.Localization;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.FireViews
{
    class ResultsContent : ResultsContentBase
    {
        /// <summary>
        /// Only forwards its arguments to ResultsContentBase.
        /// </summary>
        public ResultsContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        { }

        public override void Initialize()
        {

            #region Check Performance
            // The button caption and the tip header share one localized string through the chained
            // assignment.
            _CheckPerformanceTip.Header = _CheckPerformance.Caption = Localization.ShellApp.Btn_CheckPerformance;
            _CheckPerformanceTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _CheckPerformanceTip.Content = Localization.ShellApp.Ribbon_CheckPerformance_fire;
            _CheckPerformance.ToolTip = _CheckPerformanceTip;
            _CheckPerformance.Name = "ButtonToolFireCheckPerformance";
            _CheckPerformance.LargeImage = EDRImageResources.CheckPerformance;
            // Read left to right: the label Overall Summary, then after [FormKey] the key
            // frmFirOutResSummary, then after [TabCaption] the caption FireHeater Summary.
            _CheckPerformance.CommandParameter = @"Overall Summary[FormKey]frmFirOutResSummary[TabCaption]FireHeater Summary";
            _CheckPerformance.Command = NavigateToForm;
            // Equal maximum and minimum sizes keep the button large at any ribbon width.
            RibbonGroup.SetMaximumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_CheckPerformance);
            #endregion

            #region Review Spec Sheet
            _ReviewSpecSheetTip.Header = _ReviewSpecSheet.Caption = Localization.ShellApp.Btn_ReviewSpecSheet;
            _ReviewSpecSheetTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewSpecSheetTip.Content = Localization.ShellApp.Ribbon_ReviewSpecSheet_acol;
            _ReviewSpecSheet.ToolTip = _ReviewSpecSheetTip;
            _ReviewSpecSheet.Name = "ButtonToolPlateReviewSpecSheet";
            _ReviewSpecSheet.LargeImage = EDRImageResources.ReviewSpecSheet;
            // Same layout: the label API Sheet, the form key frmFirOutApiSheet and the tab caption
            // API Sheet.
            _ReviewSpecSheet.CommandParameter = @"API Sheet[FormKey]frmFirOutApiSheet[TabCaption]API Sheet";
            _ReviewSpecSheet.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_ReviewSpecSheet);
            #endregion

            #region Check Profiles
            _ReviewProfilesTip.Header = _ReviewProfiles.Caption = Localization.ShellApp.Btn_ReviewProfiles;
            _ReviewProfilesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewProfilesTip.Content = Localization.ShellApp.Ribbon_ReviewProfiles_fire;
            _ReviewProfiles.ToolTip = _ReviewProfilesTip;
            _ReviewProfiles.Name = "ButtonToolFireReviewProfiles";
            _ReviewProfiles.LargeImage = EDRImageResources.ReviewPerformanceProfiles;
            // Points to the Plots tab of the form keyed frmFirOutStreamDetails.
            _ReviewProfiles.CommandParameter = @"Stream Details[FormKey]frmFirOutStreamDetails[TabCaption]Plots";
            _ReviewProfiles.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_ReviewProfiles);
            #endregion

        }

        /// <summary>
        /// Buttons and their tips are created once as readonly fields, and Initialize only
        /// configures them.
        /// </summary>
        private readonly ButtonTool _CheckPerformance = new ButtonTool();
        private readonly XamRibbonScreenTip _CheckPerformanceTip = new XamRibbonScreenTip();

        private readonly ButtonTool _ReviewSpecSheet = new ButtonTool();
        private readonly XamRibbonScreenTip _ReviewSpecSheetTip = new XamRibbonScreenTip();

        private readonly ButtonTool _ReviewProfiles = new ButtonTool();
        private readonly XamRibbonScreenTip _ReviewProfilesTip = new XamRibbonScreenTip();
    }
}
