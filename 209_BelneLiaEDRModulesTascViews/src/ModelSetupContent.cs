/*
 * Builds the model-setup ribbon content: four large buttons (process data, properties, geometry,
 * construction), each paired with a screen tip. Initialize fills in every pair from localized
 * ShellApp strings and EDRImageResources images. It binds each button to the inherited
 * NavigateToForm command with a two-element string array as parameter, pins its ribbon size and
 * hands it to Add. The button and tip objects are created with the instance, so they exist before
 * Initialize runs; the constructor only passes its arguments to the base class.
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
    /// Defines the <see cref="ModelSetupContent" />
    /// </summary>
    internal class ModelSetupContent : ModelSetupContentBase
    {
        #region Methods

        #region Members
        /// <summary>
        /// Each ButtonTool field has a matching XamRibbonScreenTip field; Initialize wires each
        /// pair together by making the tip the button's ToolTip.
        /// </summary>
        private readonly ButtonTool _SetConstruction = new ButtonTool();

        private readonly XamRibbonScreenTip _SetConstructionTip = new XamRibbonScreenTip();

        private readonly ButtonTool _SetGeometry = new ButtonTool();

        private readonly XamRibbonScreenTip _SetGeometryTip = new XamRibbonScreenTip();

        private readonly ButtonTool _SetProcessData = new ButtonTool();

        private readonly XamRibbonScreenTip _SetProcessDataTip = new XamRibbonScreenTip();

        private readonly ButtonTool _SetProperties = new ButtonTool();

        private readonly XamRibbonScreenTip _SetPropertiesTip = new XamRibbonScreenTip();
        #endregion
        /// <summary>
        /// Defines the <see cref="ModelSetupContent" />
        /// </summary>
        public ModelSetupContent(string appName, IEventAggregator eventAggregator, DORLAZAInterfacesVB.IATVService service) : base(appName, eventAggregator, service)
        {
        }

        #region Methods

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            #region SetProcessData
            // The chained assignment gives the tip header and the button caption the same
            // localized text, so the two cannot drift apart.
            _SetProcessDataTip.Header = _SetProcessData.Caption = ShellApp.btn_SetProcessData;
            // Hiding the footer separator leaves the tip with only the header and the description
            // text set on the next line.
            _SetProcessDataTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetProcessDataTip.Content = ShellApp.Ribbon_SetProcessData;
            _SetProcessData.ToolTip = _SetProcessDataTip;
            // The Name is a fixed, non-localized identifier, so unlike the caption it stays the
            // same in every language.
            _SetProcessData.Name = "ButtonToolShellTubeSetProcessData";
            _SetProcessData.LargeImage = EDRImageResources.SetProcessData32;
            // The parameter is a two-element array: a form key followed by a caption. All four
            // buttons here follow that shape, while the results buttons use a single
            // marker-delimited string instead.
            _SetProcessData.CommandParameter = new string[] { "frmTasPerfData", "Process Data" };
            // NavigateToForm comes from the base class; every button in this group shares it and
            // differs only by its CommandParameter.
            _SetProcessData.Command = NavigateToForm;
            // Setting both maximum and minimum to ImageAndTextLarge fixes the button at its large
            // image-and-text form, so the ribbon cannot shrink it to a smaller size when space
            // runs short.
            RibbonGroup.SetMaximumSize(_SetProcessData, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProcessData, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            // The order of the Add calls (process data, properties, geometry, construction) is the
            // order the buttons reach the group, which differs from the field order.
            Add(_SetProcessData);
            #endregion

            #region SetProperties
            _SetPropertiesTip.Header = _SetProperties.Caption = ShellApp.btn_SetProperties;
            _SetPropertiesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetPropertiesTip.Content = ShellApp.Ribbon_SetProperties;
            _SetProperties.ToolTip = _SetPropertiesTip;
            _SetProperties.Name = "ButtonToolShellTubeSetProperties";
            _SetProperties.LargeImage = EDRImageResources.SetProperties;
            // The properties button targets the form keyed frmTasCompHS with the caption for hot
            // stream compositions, not a form named after properties.
            _SetProperties.CommandParameter = new string[] { "frmTasCompHS", "Hot Stream (1) Compositions" };
            _SetProperties.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetProperties, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProperties, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            Add(_SetProperties);
            #endregion

            #region SetGeometry
            _SetGeometryTip.Header = _SetGeometry.Caption = ShellApp.btn_SetGeometry;
            _SetGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetGeometryTip.Content = ShellApp.Ribbon_SetGeometry;
            _SetGeometry.ToolTip = _SetGeometryTip;
            _SetGeometry.Name = "ButtonToolShellTubeSetGeometry";
            _SetGeometry.LargeImage = EDRImageResources.SetGeometry32;
            _SetGeometry.CommandParameter = new string[] { "frmTasRatingSimulation", "Geometry Summary" };
            _SetGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetGeometry, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetGeometry, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            Add(_SetGeometry);
            #endregion

            #region SetConstruction
            _SetConstructionTip.Header = _SetConstruction.Caption = ShellApp.btn_SetConstruction;
            _SetConstructionTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetConstructionTip.Content = ShellApp.Ribbon_SetConstruction;
            _SetConstruction.ToolTip = _SetConstructionTip;
            _SetConstruction.Name = "ButtonToolShellTubeSetConstruction";
            _SetConstruction.LargeImage = EDRImageResources.SetConstruction32;
            _SetConstruction.CommandParameter = new string[] { "frmTasDesignSpecifications", "Design Specifications" };
            _SetConstruction.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetConstruction, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetConstruction, Infragistics.Windows.Ribbon.RibbonToolSizingMode.ImageAndTextLarge);

            Add(_SetConstruction);
            #endregion

        }
        #endregion
        #endregion
    }
}
