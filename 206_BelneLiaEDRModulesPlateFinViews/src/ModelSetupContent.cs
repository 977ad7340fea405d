/*
 * Builds the plate-fin model setup ribbon group by configuring pre-created button tools and adding
 * them in a fixed order: process data, then properties, then geometry. Each button gets a
 * localized caption, a screen tip reusing that caption as its header, and a large image. Each
 * button also carries a two-string command parameter that the inherited NavigateToForm command
 * receives when the button is clicked. The base class gets its application name, event aggregator
 * and service from the constructor.
 */
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Resources;



namespace BelneLia.EDR.Modules.PlateFinViews
{
    internal class ModelSetupContent : ModelSetupContentBase
    {
        readonly ButtonTool _SetGeometry = new ButtonTool();
        readonly Infragistics.Windows.Ribbon.XamRibbonScreenTip _SetGeometryTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
        readonly ButtonTool _SetProcessData = new ButtonTool();
        readonly Infragistics.Windows.Ribbon.XamRibbonScreenTip _SetProcessDataTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
        readonly ButtonTool _SetProperties = new ButtonTool();
        readonly Infragistics.Windows.Ribbon.XamRibbonScreenTip _SetPropertiesTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
        private ButtonTool _SetConstruction = new ButtonTool();
        private Infragistics.Windows.Ribbon.XamRibbonScreenTip _SetConstructionTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
        public ModelSetupContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        {
        }

        /// <summary>
        /// The button fields are created with the object but stay blank until this runs. Only what
        /// this method adds appears in the group, and the Add calls set the on-screen order, not
        /// the field declaration order.
        /// </summary>
        public override void Initialize()
        {
            // The chained assignment gives the tip header and the button caption the same
            // localized string, so the two always match.
            this._SetProcessDataTip.Header = this._SetProcessData.Caption = ShellApp.btn_SetProcessData;
            // The tip has no footer content, so its separator line is hidden.
            this._SetProcessDataTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            this._SetProcessDataTip.Content = ShellApp.Ribbon_SetProcessData;
            this._SetProcessData.ToolTip = this._SetProcessDataTip;
            this._SetProcessData.Name = "ButtonToolPlateFinSetProcessData";
            this._SetProcessData.LargeImage = EDRImageResources.SetProcessData32;
            // The first string names the form to open and the second is its label, for example
            // "frmPlaProcessData" with "Process Data".
            this._SetProcessData.CommandParameter = new[] { "frmPlaProcessData", "Process Data" };
            this._SetProcessData.Command = NavigateToForm;
            // Setting the minimum and the maximum to the same large mode pins the button size, so
            // the ribbon cannot shrink it when space runs short.
            RibbonGroup.SetMaximumSize(this._SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(this._SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            Add(this._SetProcessData);

            _SetPropertiesTip.Header = _SetProperties.Caption = ShellApp.btn_SetProperties;
            _SetPropertiesTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            _SetPropertiesTip.Content = ShellApp.Ribbon_SetProperties;
            _SetProperties.ToolTip = _SetPropertiesTip;
            _SetProperties.Name = "ButtonToolPlateFinSetProperties";
            _SetProperties.LargeImage = EDRImageResources.SetProperties;
            // The properties button opens the stream 1 compositions form, not a general properties
            // page.
            _SetProperties.CommandParameter = new[] { "frmPlaComp", "Stream 1 Compositions" };
            _SetProperties.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetProperties);


            this._SetGeometryTip.Header = this._SetGeometry.Caption = ShellApp.btn_SetGeometry;
            this._SetGeometryTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            this._SetGeometryTip.Content = ShellApp.Ribbon_SetGeometry;
            this._SetGeometry.ToolTip = this._SetGeometryTip;
            this._SetGeometry.Name = "ButtonToolPlateFinSetGeometry";
            this._SetGeometry.LargeImage = EDRImageResources.SetGeometry32;
            // The geometry button routes to the general form, "frmPlaGeneral".
            this._SetGeometry.CommandParameter = new[] { "frmPlaGeneral", "General" };          
            this._SetGeometry.Command = NavigateToForm;
            Infragistics.Windows.Ribbon.RibbonGroup.SetMaximumSize(this._SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            Infragistics.Windows.Ribbon.RibbonGroup.SetMinimumSize(this._SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(this._SetGeometry);
            
        }
    }
}
