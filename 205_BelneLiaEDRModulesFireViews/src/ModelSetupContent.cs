/*
 * Builds four large ribbon buttons for the fired heater model setup group: process data,
 * properties, combustion and geometry. Initialize sets up each button and its screen tip with the
 * same steps. The caption and tip text come from localized resources, then come a fixed Name, a
 * large image, the NavigateToForm command and its argument, and finally the button is passed to
 * Add. Every tool exists as a readonly field from construction, so Initialize only fills in
 * instances that already exist.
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
    class ModelSetupContent : ModelSetupContentBase
    {
        /// <summary>
        /// Only forwards its arguments to ModelSetupContentBase; all ribbon setup happens in
        /// Initialize.
        /// </summary>
        public ModelSetupContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        { }

        /// <summary>
        /// Each region follows one pattern. The button gets its caption, tip, name, image and
        /// command before Add is called with it.
        /// </summary>
        public override void Initialize()
        {
            #region Set Process Data Button
            // The chained assignment gives the button caption and the tip header the same
            // localized string, so the two cannot differ.
            _SetProcessDataTip.Header = _SetProcessData.Caption = Localization.ShellApp.btn_SetProcessData;
            // Collapsing the footer separator leaves just the header and the descriptive Content
            // in the tip.
            _SetProcessDataTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetProcessDataTip.Content = Localization.ShellApp.Ribbon_SetProcessData;
            _SetProcessData.ToolTip = _SetProcessDataTip;
            // The Name is a fixed, non-localized identifier, distinct for each button, whereas the
            // caption changes with the resource language.
            _SetProcessData.Name = "ButtonToolFireSetProcessData";
            _SetProcessData.LargeImage = EDRImageResources.SetProcessData32;
            // The command argument is a two-element string array with the form key first and a
            // title second. The Properties, Combustion and Geometry buttons use the same shape.
            _SetProcessData.CommandParameter = new string[] { "frmFirProcessData", "Process Data" };
            _SetProcessData.Command = NavigateToForm;
            // Giving the same value as both maximum and minimum keeps the button at large
            // image-and-text size however the ribbon group is resized.
            RibbonGroup.SetMaximumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetProcessData);
            #endregion
            #region Set Properties Button
            _SetPropertiesTip.Header = _SetProperties.Caption = Localization.ShellApp.btn_SetProperties;
            _SetPropertiesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetPropertiesTip.Content = Localization.ShellApp.Ribbon_SetProperties;
            _SetProperties.ToolTip = _SetPropertiesTip;
            _SetProperties.Name = "ButtonToolFireSetProperties";
            _SetProperties.LargeImage = EDRImageResources.SetProperties;
            // The argument here names the stream 1 compositions form with the title Stream 1
            // Compositions.
            _SetProperties.CommandParameter = new string[] { "frmAplComp", "Stream 1 Compositions" };
            _SetProperties.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetProperties);
            #endregion

            #region Set Combustion Button

            _SetCombustionTip.Header = _SetCombustion.Caption = Localization.ShellApp.btn_SetCombustion;
            _SetCombustionTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetCombustionTip.Content = Localization.ShellApp.Ribbon_SetCombsution;
            _SetCombustion.ToolTip = _SetCombustionTip;
            _SetCombustion.Name = "ButtonToolFireSetCombustion";
            // Unlike the other three images, this one is built at run time from a bitmap in the
            // localized resources and converted to a 32 by 32 image source.
            _SetCombustion.LargeImage = EDRImageResources.GetImageSourceFromBitmap(Localization.ShellApp.SetCombustion, 32, 32);
            _SetCombustion.CommandParameter = new string[] { "frmFirFuel", "Fuel" };
            _SetCombustion.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetCombustion, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetCombustion, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetCombustion);

            #endregion

            #region Set Geometry Button
            _SetGeometryTip.Header = _SetGeometry.Caption = Localization.ShellApp.btn_SetGeometry;
            _SetGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetGeometryTip.Content = Localization.ShellApp.Ribbon_SetGeometry;
            _SetGeometry.ToolTip = _SetGeometryTip;
            _SetGeometry.Name = "ButtonToolFireSetGeometry";
            _SetGeometry.LargeImage = EDRImageResources.SetGeometry32;
            _SetGeometry.CommandParameter = new string[] { "frmFirFirebox", "Firebox" };
            _SetGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetGeometry);
            #endregion


        }

        /// <summary>
        /// Each button is paired with its own screen tip. Both are created with the object and are
        /// readonly, so only their properties change later.
        /// </summary>
        private readonly ButtonTool _SetProcessData = new ButtonTool();
        private readonly XamRibbonScreenTip _SetProcessDataTip = new XamRibbonScreenTip();

        private readonly ButtonTool _SetProperties = new ButtonTool();
        private readonly XamRibbonScreenTip _SetPropertiesTip = new XamRibbonScreenTip();

        private readonly ButtonTool _SetCombustion = new ButtonTool();
        private readonly XamRibbonScreenTip _SetCombustionTip = new XamRibbonScreenTip();

        private readonly ButtonTool _SetGeometry = new ButtonTool();
        private readonly XamRibbonScreenTip _SetGeometryTip = new XamRibbonScreenTip();

        private XamRibbonScreenTip _SetConstructionTip = new XamRibbonScreenTip();
    }
}
