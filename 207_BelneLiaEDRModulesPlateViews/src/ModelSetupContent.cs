/*
 * Builds the plate application's model-setup ribbon content. Initialize configures four large
 * buttons, one each for process data, stream properties, geometry and construction materials. Each
 * button gets a localized caption, a screen tip, an image and a two-element command parameter of
 * form key and title, then is added to the group in that order. Every button is bound to the
 * inherited NavigateToForm command. A click therefore hands that command its string pair. The
 * button and tip objects are created as readonly fields, and Initialize fills them in and adds
 * them.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using ATV = ATVInterfacesVB;
using ShellApp = BelneLia.EDR.Resources.Localization.ShellApp;

namespace BelneLia.EDR.Modules.PlateViews
{
   /// <summary>
   /// Ribbon group for the plate model-setup step, built on ModelSetupContentBase, which supplies
   /// NavigateToForm and Add.
   /// </summary>
   internal class ModelSetupContent : ModelSetupContentBase
   {
      #region "Constructors"
      /// <summary>
      /// Passes the application name, event aggregator and data service straight to the base class,
      /// which keeps them.
      /// </summary>
      public ModelSetupContent(string appName, IEventAggregator eventAggregator, ATV.IATVService service) 
         : base(appName, eventAggregator, service)
      {}
      #endregion

      #region "Methods"
      /// <summary>
      /// Configures and adds the four buttons in a fixed order, which is their left-to-right order
      /// in the group.
      /// </summary>
      public override void Initialize()
      {
         //SetProcessData 0
         _SetProcessDataTip.Header = _SetProcessData.Caption = ShellApp.btn_SetProcessData;
         // Hides the screen tip's footer separator, since these tips carry only a header and
         // content.
         _SetProcessDataTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
         _SetProcessDataTip.Content = ShellApp.Ribbon_SetProcessData;
         _SetProcessData.ToolTip = _SetProcessDataTip;
         _SetProcessData.Name = "ButtonToolPlateSetProcessData";
         _SetProcessData.LargeImage = EDRImageResources.SetProcessData32;
         // The first element is a form key registered in PlateAppViews.RegisterViewModels (here
         // ProcessDataFormViewModel). The second is the title passed along with it.
         _SetProcessData.CommandParameter = new[] { "frmAplProcessData", "Process Data" };
         _SetProcessData.Command = NavigateToForm;
         // Setting both the maximum and minimum size to ImageAndTextLarge pins the button at large
         // size, so the ribbon cannot shrink it when space is short.
         RibbonGroup.SetMaximumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
         RibbonGroup.SetMinimumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
         Add(_SetProcessData);
         //SetProperties 1
         _SetPropertiesTip.Header = _SetProperties.Caption = ShellApp.btn_SetProperties;
         _SetPropertiesTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
         _SetPropertiesTip.Content = ShellApp.Ribbon_SetProperties;
         _SetProperties.ToolTip = _SetPropertiesTip;
         _SetProperties.Name = "ButtonToolPlateSetProperties";
         _SetProperties.LargeImage = EDRImageResources.SetProperties;
         // The properties button opens the hot-stream composition form "frmAplCompHS", not a
         // cold-stream or physical-property form.
         _SetProperties.CommandParameter = new[] { "frmAplCompHS", "Hot Stream (1) Compositions" };
         _SetProperties.Command = NavigateToForm;
         RibbonGroup.SetMaximumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
         RibbonGroup.SetMinimumSize(_SetProperties, RibbonToolSizingMode.ImageAndTextLarge);
         Add(_SetProperties);
         //SetGeometry 2
         _SetGeometryTip.Header = _SetGeometry.Caption = ShellApp.btn_SetGeometry;
         _SetGeometryTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
         _SetGeometryTip.Content = ShellApp.Ribbon_SetGeometry;
         _SetGeometry.ToolTip = _SetGeometryTip;
         _SetGeometry.Name = "ButtonToolPlateSetGeometry";
         _SetGeometry.LargeImage = EDRImageResources.SetGeometry32;
         _SetGeometry.CommandParameter = new[] { "frmAplGeomSum", "Geometry Summary" };
         _SetGeometry.Command = NavigateToForm;
         RibbonGroup.SetMaximumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
         RibbonGroup.SetMinimumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
         Add(_SetGeometry);
         //SetConstruction 3
         _SetConstructionTip.Header = _SetConstruction.Caption = ShellApp.Ribbon_SetMaterials;
         // The header and caption come from Ribbon_SetMaterials, while the tip body uses
         // Ribbon_SetConstruction.
         _SetConstructionTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
         _SetConstructionTip.Content = ShellApp.Ribbon_SetConstruction;
         _SetConstruction.ToolTip = _SetConstructionTip;
         _SetConstruction.Name = "ButtonToolPlateSetMaterials";
         // Unlike the other three images, this one is built at 32x32 from a bitmap in the ShellApp
         // resources instead of taken from EDRImageResources directly.
         _SetConstruction.LargeImage = BelneLia.EDR.Resources.EDRImageResources.GetImageSourceFromBitmap(ShellApp.SetMaterials, 32, 32);
         _SetConstruction.CommandParameter = new[] { "frmAplConstructionMaterials", "Materials of Construction" };
         _SetConstruction.Command = NavigateToForm;
         RibbonGroup.SetMaximumSize(_SetConstruction, RibbonToolSizingMode.ImageAndTextLarge);
         RibbonGroup.SetMinimumSize(_SetConstruction, RibbonToolSizingMode.ImageAndTextLarge);
         Add(_SetConstruction);
      }
      #endregion

      #region "Attributes"
      /// <summary>
      /// One ButtonTool and one screen tip per button, created with the instance and configured
      /// only in Initialize.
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
   }
}
