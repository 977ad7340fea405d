/*
 * Builds the results ribbon group with two large buttons: a performance check and a geometry
 * check. Initialize fills in each button's caption, screen tip, name and image, then binds it to
 * the inherited NavigateToForm command. Each button is pinned to its large size before it is
 * added. Here the form to open travels as one marked-up string, not the array form used by the
 * model setup group.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Resources;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using ATVInterfacesVB;
using BelneLia.EDR.Resources.Localization;

namespace BelneLia.EDR.Modules.TeamsViews
{
    internal class ResultsContent : ResultsContentBase
    {
        private readonly ButtonTool _CheckPerformance = new ButtonTool();
        private readonly XamRibbonScreenTip _CheckPerformanceTip = new XamRibbonScreenTip();
        private readonly ButtonTool _VerifyGeometry = new ButtonTool();
        private readonly XamRibbonScreenTip _VerifyGeometryTip = new XamRibbonScreenTip();
       
        public ResultsContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        {
        }

        public override void Initialize()
        {
              _CheckPerformanceTip.Header = _CheckPerformance.Caption = ShellApp.Btn_CheckDesign;
            _CheckPerformanceTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            _CheckPerformanceTip.Content = ShellApp.Ribbon_CheckDesign_teams;
            _CheckPerformance.ToolTip = _CheckPerformanceTip;
            _CheckPerformance.Name = "ButtonToolTeamsCheckPerformance";
            _CheckPerformance.LargeImage = EDRImageResources.CheckPerformance;
            // The parameter is one string. It holds a leading label, then a segment after the
            // [FormKey] marker ("frmTeaOutOvrlDim"), then a segment after [TabCaption] ("Overall
            // Dimensions"). NavigateToForm has to split it on those markers.
            _CheckPerformance.CommandParameter =
               "Overall Dim/Fitting Loc/Misc[FormKey]frmTeaOutOvrlDim[TabCaption]Overall Dimensions";

            _CheckPerformance.Command = NavigateToForm;
            
             //out grow the width
            RibbonGroup.SetMaximumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            // Equal minimum and maximum sizes keep the button in its large image-and-text layout
            // at every ribbon width.
            RibbonGroup.SetMinimumSize(_CheckPerformance, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_CheckPerformance);

            _VerifyGeometryTip.Header = _VerifyGeometry.Caption = ShellApp.Btn_VerifyGeometry;
            _VerifyGeometryTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            _VerifyGeometryTip.Content = ShellApp.Ribbon_VerifyGeometry_teams;
            _VerifyGeometry.ToolTip = _VerifyGeometryTip;
            _VerifyGeometry.Name = "ButtonToolTeamsVerifyGeometry";
            _VerifyGeometry.LargeImage = EDRImageResources.VerifyGeometry;
            // Uses the same marker layout: label "Setting Plan", form key "frmTeaOutSettingPlan",
            // tab caption "Mechanical Setting Plan".
            _VerifyGeometry.CommandParameter = 
                "Setting Plan[FormKey]frmTeaOutSettingPlan[TabCaption]Mechanical Setting Plan";

            _VerifyGeometry.Command = NavigateToForm;

            //out grow the width
            RibbonGroup.SetMaximumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_VerifyGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_VerifyGeometry);
        }
    }
}
