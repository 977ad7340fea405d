/*
 * Builds ribbon content for model setup: four large buttons, each with its own screen tip, bound
 * to the inherited NavigateToForm command. The constructor only forwards its arguments to
 * ModelSetupContentBase, and no tool is set up until Initialize runs. Each button's command
 * parameter is a two-element string array holding a form identifier and then a title.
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
using System.IO;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using BelneLia.EDR.Infrastructure.Controls;
namespace BelneLia.EDR.Modules.AcolViews
{
    class ModelSetupContent : ModelSetupContentBase
    {
        #region Member Variables
        /// <summary>
        /// Each button and its tip are created once with the instance and are readonly, so
        /// Initialize configures these same objects rather than making new ones.
        /// </summary>
        readonly ButtonTool _SetProcessData = new ButtonTool();
        readonly XamRibbonScreenTip _SetProcessDataTip = new XamRibbonScreenTip();

        readonly ButtonTool _SetProperties = new ButtonTool();
        readonly XamRibbonScreenTip _SetPropertiesTip = new XamRibbonScreenTip();

        readonly ButtonTool _SetGeometry = new ButtonTool();
        readonly XamRibbonScreenTip _SetGeometryTip = new XamRibbonScreenTip();

        readonly ButtonTool _SetConstruction = new ButtonTool();
        readonly XamRibbonScreenTip _SetConstructionTip = new XamRibbonScreenTip();
        #endregion
        #region Constructor
        /// <summary>
        /// Does no setup of its own; the arguments go straight to the base class, and the ribbon
        /// tools stay unconfigured until Initialize is called.
        /// </summary>
        public ModelSetupContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        {
        }
        #endregion

      /// <summary>
      /// Configures the four buttons with the same fixed steps, one block per button. To add a
      /// button, copy a block and give it its own field pair, Name, image and command parameter.
      /// </summary>
      public override void Initialize()
        {
            // Set Process Data
            _SetProcessDataTip.Header = _SetProcessData.Caption = ShellApp.btn_SetProcessData;
            // The line above assigns one resource string to both the button caption and the tip
            // header, so the two always match. The footer separator is hidden because the tip has
            // no footer.
            _SetProcessDataTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetProcessDataTip.Content = ShellApp.Ribbon_SetProcessData;
            _SetProcessData.ToolTip = _SetProcessDataTip;
            _SetProcessData.Name = "ButtonToolAirCooledProcessData";
            _SetProcessData.LargeImage = EDRImageResources.SetProcessData32;
            // The array has exactly two entries, here "frmAcoPerfData" then "Process Data". On a
            // click, NavigateToForm receives this array as its command parameter.
            _SetProcessData.CommandParameter = new string[2] { "frmAcoPerfData", "Process Data" };
            _SetProcessData.Command = NavigateToForm;
            // Giving the button the same minimum and maximum size, ImageAndTextLarge, pins it at
            // its large image-and-text form, so the ribbon group cannot shrink it when space runs
            // short.
            RibbonGroup.SetMaximumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            // Add is called last, after the tool is fully configured. The four Add calls run in
            // the order Process Data, Properties, Geometry, Construction.
            this.Add(_SetProcessData);

            // Set Properties
            _SetPropertiesTip.Header = _SetProperties.Caption = ShellApp.btn_SetProperties;
            _SetPropertiesTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetPropertiesTip.Content = ShellApp.Ribbon_SetProperties;
            _SetProperties.ToolTip = _SetPropertiesTip;
            _SetProperties.Name = "ButtonToolAirCooledSetProperties";
            _SetProperties.LargeImage = EDRImageResources.SetProperties;
            _SetProperties.CommandParameter = new string[2] { "frmAcoCompTS", "Tube Stream Compositions" };
            _SetProperties.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_SetProperties);

                    // Set Geometry
            _SetGeometryTip.Header = _SetGeometry.Caption = ShellApp.btn_SetGeometry;
            _SetGeometryTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetGeometryTip.Content = ShellApp.Ribbon_SetGeometry;
            _SetGeometry.ToolTip = _SetGeometryTip;
            _SetGeometry.Name = "ButtonToolAirCooledSetGeometry";
            _SetGeometry.LargeImage = EDRImageResources.SetGeometry32;
            _SetGeometry.CommandParameter = new string[2] { "frmAcoRate", "Geometry Summary" };
            _SetGeometry.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_SetGeometry);

            // Set Construction
            _SetConstructionTip.Header = _SetConstruction.Caption = ShellApp.btn_SetConstruction;
            _SetConstructionTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SetConstructionTip.Content = ShellApp.Ribbon_SetConstruction;
            _SetConstruction.ToolTip = _SetConstructionTip;
            _SetConstruction.Name = "ButtonToolAirCooledSetConstruction";
            _SetConstruction.LargeImage = EDRImageResources.SetConstruction32;
            _SetConstruction.CommandParameter = new string[2] { "frmAcoDesSpecs", "Design Specifications" };
            _SetConstruction.Command = NavigateToForm;
            RibbonGroup.SetMaximumSize(_SetConstruction, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetConstruction, RibbonToolSizingMode.ImageAndTextLarge);
            this.Add(_SetConstruction);
      }
    }
}
