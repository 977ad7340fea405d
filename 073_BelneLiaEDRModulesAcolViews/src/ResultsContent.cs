/*
 * Builds ribbon content for results: four large buttons, each with its own screen tip, bound to
 * the inherited NavigateToForm command. The constructor only forwards its arguments to
 * ResultsContentBase, and the tools are configured when Initialize runs. Unlike the model-setup
 * buttons, each command parameter here is a single string. It joins three parts with the literal
 * markers "[FormKey]" and "[TabCaption]".
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Composite.Events;
using Infragistics.Windows.Ribbon;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Resources.Localization;
using System.Windows;
using Infragistics.Shared;
using Infragistics.Windows.DockManager;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using BelneLia.EDR.Infrastructure.Controls;
namespace BelneLia.EDR.Modules.AcolViews
{
    class ResultsContent : ResultsContentBase
    {
        #region Member Variables
        /// <summary>
        /// There is one button and one screen tip per result view, created once with the instance.
        /// Initialize fills in their properties.
        /// </summary>
        readonly ButtonTool _CheckPerformance = new ButtonTool();
        readonly XamRibbonScreenTip _CheckPerformanceTip = new XamRibbonScreenTip();

        readonly ButtonTool _ReviewSpecSheet = new ButtonTool();
        readonly XamRibbonScreenTip _ReviewSpecSheetTip = new XamRibbonScreenTip();

        readonly ButtonTool _VerifyGeometry = new ButtonTool();
        readonly XamRibbonScreenTip _VerifyGeometryTip = new XamRibbonScreenTip();

        readonly ButtonTool _ReviewProfiles = new ButtonTool();
        readonly XamRibbonScreenTip _ReviewProfilesTip = new XamRibbonScreenTip();
        #endregion
        #region Constructor
        public ResultsContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        {
        }
        #endregion

        /// <summary>
        /// Each block follows the same steps: a shared caption and tip header, the tip content, a
        /// unique Name, the large image, the command parameter and command, the fixed size, and
        /// then Add.
        /// </summary>
        public override void Initialize()
        {
            // Check Performance
            _CheckPerformanceTip.Header = _CheckPerformance.Caption = ShellApp.Btn_CheckPerformance;
            // Header and Caption take one resource string through the chained assignment above.
            // The tip content comes from a separate resource whose name ends in _acol.
            _CheckPerformanceTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _CheckPerformanceTip.Content = ShellApp.Ribbon_CheckPerformance_acol;
            _CheckPerformance.ToolTip = _CheckPerformanceTip;
            _CheckPerformance.Name = "ButtonToolAirCooledCheckPerformance";
            _CheckPerformance.LargeImage = EDRImageResources.CheckPerformance;
            // The format is a text part, then "[FormKey]" and the form identifier, then
            // "[TabCaption]" and the tab text. Here that yields "Performance", "frmAcoOutPerf" and
            // "Overall Performance". Keep the markers spelled exactly, since they are the only
            // thing that divides the three parts.
            _CheckPerformance.CommandParameter = "Performance[FormKey]frmAcoOutPerf[TabCaption]Overall Performance";
            _CheckPerformance.Command = NavigateToForm;
            // Equal minimum and maximum sizes keep the button at its large image-and-text size,
            // however much room the ribbon group has.
            RibbonGroup.SetMaximumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_CheckPerformance);

            // Review Spec Sheet
            _ReviewSpecSheetTip.Header = _ReviewSpecSheet.Caption = ShellApp.Btn_ReviewSpecSheet;
            _ReviewSpecSheetTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewSpecSheetTip.Content = ShellApp.Ribbon_ReviewSpecSheet_acol;
            _ReviewSpecSheet.ToolTip = _ReviewSpecSheetTip;
            _ReviewSpecSheet.Name = "ButtonToolAirCooledReviewSpecSheet";
            _ReviewSpecSheet.LargeImage = EDRImageResources.ReviewSpecSheet;
            _ReviewSpecSheet.CommandParameter = "API Sheet[FormKey]frmAcoOutTemaAC[TabCaption]API Sheet";
            _ReviewSpecSheet.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewSpecSheet, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_ReviewSpecSheet);

            // Verify Geometry
            _VerifyGeometryTip.Header = _VerifyGeometry.Caption = ShellApp.Btn_VerifyGeometry;
            _VerifyGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _VerifyGeometryTip.Content = ShellApp.Ribbon_VerifyGeometry_acol;
            _VerifyGeometry.ToolTip = _VerifyGeometryTip;
            _VerifyGeometry.Name = "ButtonToolAirCooledVerifyGeometry";
            _VerifyGeometry.LargeImage = EDRImageResources.VerifyGeometry;
            // Splitting on the markers gives "Setting Plan / Tube Layout", "frmAcoOutDrawing" and
            // "Setting Plan". The first part contains spaces and a slash, so a separator other
            // than the bracketed markers would cut it apart.
            _VerifyGeometry.CommandParameter = "Setting Plan / Tube Layout[FormKey]frmAcoOutDrawing[TabCaption]Setting Plan";
            _VerifyGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_VerifyGeometry);

            // Review Performance Profiles
            _ReviewProfilesTip.Header = _ReviewProfiles.Caption = ShellApp.Btn_ReviewProfiles;
            _ReviewProfilesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewProfilesTip.Content = ShellApp.Ribbon_ReviewProfiles_acol;
            _ReviewProfiles.ToolTip = _ReviewProfilesTip;
            _ReviewProfiles.Name = "ButtonToolAirCooledReviewProfiles";
            _ReviewProfiles.LargeImage = EDRImageResources.ReviewPerformanceProfiles;
            // Here the tab text is "Plots", which differs from the first part, "Interval Analysis
            // - Tube Side". The three parts vary independently from one button to the next.
            _ReviewProfiles.CommandParameter = "Interval Analysis - Tube Side[FormKey]frmAcoOutDetTS[TabCaption]Plots";
            _ReviewProfiles.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewProfiles, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_ReviewProfiles);
        }
    }
}
