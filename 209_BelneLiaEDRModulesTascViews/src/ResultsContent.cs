/*
 * Builds the results ribbon content with four large buttons: check performance, review spec sheet,
 * verify geometry and review profiles. Initialize sets each caption and screen tip from localized
 * ShellApp strings, using the _tasc variants for the tip text. It then picks an image, binds the
 * inherited NavigateToForm command and pins the ribbon size before calling Add. Unlike the
 * model-setup buttons, each CommandParameter is a single string rather than an array. The fields
 * are created with the instance and are only configured in Initialize.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Resources.Localization;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Defines the <see cref="ResultsContent" />
    /// </summary>
    internal class ResultsContent : ResultsContentBase
    {
        #region Methods
        /// <summary>
        /// Buttons and their screen tips are held as readonly pairs; Initialize attaches each tip
        /// to its button through ToolTip.
        /// </summary>
        private readonly ButtonTool _CheckPerformance = new ButtonTool();

        private readonly XamRibbonScreenTip _CheckPerformanceTip = new XamRibbonScreenTip();

        private readonly ButtonTool _ReviewProfiles = new ButtonTool();

        private readonly XamRibbonScreenTip _ReviewProfilesTip = new XamRibbonScreenTip();

        private readonly ButtonTool _ReviewSpecSheet = new ButtonTool();

        private readonly XamRibbonScreenTip _ReviewSpecSheetTip = new XamRibbonScreenTip();

        private readonly ButtonTool _VerifyGeometry = new ButtonTool();

        private readonly XamRibbonScreenTip _VerifyGeometryTip = new XamRibbonScreenTip();
        /// <summary>
        /// Defines the <see cref="ResultsContent" />
        /// </summary>
        public ResultsContent(string appName, IEventAggregator eventAggregator, DORLAZAInterfacesVB.IATVService service) : base(appName, eventAggregator, service)
        {
        }

        #region Methods

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            #region CheckPerformance
            // One localized string feeds both the tip header and the button caption through the
            // chained assignment.
            _CheckPerformanceTip.Header = _CheckPerformance.Caption = ShellApp.Btn_CheckPerformance;
            _CheckPerformanceTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _CheckPerformanceTip.Content = ShellApp.Ribbon_CheckPerformance_tasc;
            _CheckPerformance.ToolTip = _CheckPerformanceTip;
            // The name is a fixed identifier with a Tasc prefix, independent of the localized
            // caption.
            _CheckPerformance.Name = "ButtonToolTascCheckPerformance";
            _CheckPerformance.LargeImage = EDRImageResources.CheckPerformance;
            // The parameter packs three parts into one string: leading text, then a form key after
            // the literal [FormKey] marker, then a tab caption after [TabCaption]. Here that gives
            // "Performance", frmTasOutPerf and "Overall Performance".
            _CheckPerformance.CommandParameter = "Performance[FormKey]frmTasOutPerf[TabCaption]Overall Performance";
            _CheckPerformance.Command = NavigateToForm;
            // Equal maximum and minimum sizes of ImageAndTextLarge keep the button in its large
            // form whatever the ribbon width.
            RibbonGroup.SetMaximumSize(_CheckPerformance, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_CheckPerformance, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            // Buttons go to Add in the order performance, spec sheet, geometry, profiles, which is
            // not the order of the fields.
            Add(_CheckPerformance);
            #endregion

            #region ReviewSpecSheet
            _ReviewSpecSheetTip.Header = _ReviewSpecSheet.Caption = ShellApp.Btn_ReviewSpecSheet;
            _ReviewSpecSheetTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewSpecSheetTip.Content = ShellApp.Ribbon_ReviewSpecSheet_tasc;
            _ReviewSpecSheet.ToolTip = _ReviewSpecSheetTip;
            _ReviewSpecSheet.Name = "ButtonToolTascReviewSpecSheet";
            _ReviewSpecSheet.LargeImage = EDRImageResources.ReviewSpecSheet;
            // Same three-part layout, with identical leading text and tab caption: "TEMA Sheet",
            // form key frmTasOutTema, "TEMA Sheet".
            _ReviewSpecSheet.CommandParameter = "TEMA Sheet[FormKey]frmTasOutTema[TabCaption]TEMA Sheet";
            _ReviewSpecSheet.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewSpecSheet, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewSpecSheet, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            Add(_ReviewSpecSheet);
            #endregion

            #region VerifyGeometry
            _VerifyGeometryTip.Header = _VerifyGeometry.Caption = ShellApp.Btn_VerifyGeometry;
            _VerifyGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _VerifyGeometryTip.Content = ShellApp.Ribbon_VerifyGeometry_tasc;
            _VerifyGeometry.ToolTip = _VerifyGeometryTip;
            _VerifyGeometry.Name = "ButtonToolTascVerifyGeometry";
            _VerifyGeometry.LargeImage = EDRImageResources.VerifyGeometry;
            // The leading text can hold spaces and an ampersand, since it is just what precedes
            // [FormKey]. This gives "Setting Plan & Tubesheet Layout", frmTasOutDrawing and
            // "Setting Plan".
            _VerifyGeometry.CommandParameter = "Setting Plan & Tubesheet Layout[FormKey]frmTasOutDrawing[TabCaption]Setting Plan";
            _VerifyGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_VerifyGeometry, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_VerifyGeometry, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            Add(_VerifyGeometry);
            #endregion

            #region ReviewProfiles
            _ReviewProfilesTip.Header = _ReviewProfiles.Caption = ShellApp.Btn_ReviewProfiles;
            _ReviewProfilesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _ReviewProfilesTip.Content = ShellApp.Ribbon_ReviewProfiles_tasc;
            _ReviewProfiles.ToolTip = _ReviewProfilesTip;
            _ReviewProfiles.Name = "ButtonToolTascReviewProfiles";
            _ReviewProfiles.LargeImage = EDRImageResources.ReviewPerformanceProfiles;
            // Same three-part layout: "Analysis along Tubes", form key frmTasOutDetTS, tab caption
            // "Plots".
            _ReviewProfiles.CommandParameter = "Analysis along Tubes[FormKey]frmTasOutDetTS[TabCaption]Plots";
            _ReviewProfiles.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_ReviewProfiles, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_ReviewProfiles, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            Add(_ReviewProfiles);
            #endregion
        }
        #endregion
        #endregion
    }
}
