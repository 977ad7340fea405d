/*
 * Builds the model setup ribbon group with three large buttons: construction, geometry and
 * materials. Initialize gives each button a caption, a screen tip, a name, an image and a form
 * parameter, and binds it to the inherited NavigateToForm command. Each button is then pinned to
 * its large layout and added to the group. All buttons, tips and the command are set up in
 * Initialize, so nothing is live until the base class calls it.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Resources;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using ATVInterfacesVB;
using BelneLia.EDR.Resources.Localization;

namespace BelneLia.EDR.Modules.TeamsViews
{
    internal class ModelSetupContent : ModelSetupContentBase 
    {
        /// <summary>
        /// Screen tip shown for the construction button, which is the _SetProcessData tool below.
        /// </summary>
        private readonly XamRibbonScreenTip _SetConstructionTip = new XamRibbonScreenTip();
        private readonly ButtonTool _SetGeometry = new ButtonTool();
        private readonly XamRibbonScreenTip _SetGeometryTip = new XamRibbonScreenTip();
        private readonly ButtonTool _SetMaterials = new ButtonTool();
        private readonly XamRibbonScreenTip _SetMaterialTip = new XamRibbonScreenTip();
        private readonly ButtonTool _SetProcessData = new ButtonTool();
        private XamRibbonScreenTip _SetProcessDataTip = new XamRibbonScreenTip();
        private XamRibbonScreenTip _SetPropertiesTip = new XamRibbonScreenTip();
      
        public ModelSetupContent(string appName, IEventAggregator eventAggregator, IATVService service)
            : base(appName, eventAggregator, service)
        {
        }

        public override void Initialize()
        {
            #region Set Design Spec Ribbon Button

            // The chained assignment gives the tip header and the button caption the same
            // localized text. The construction entry reuses the _SetProcessData field.
            _SetConstructionTip.Header = _SetProcessData.Caption = ShellApp.btn_SetConstruction;
            _SetConstructionTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            _SetConstructionTip.Content = ShellApp.Ribbon_SetConstruction2;
            _SetProcessData.ToolTip = _SetConstructionTip;
            _SetProcessData.Name = "ButtonToolSTMSetConstruction";
            _SetProcessData.LargeImage = EDRImageResources.SetConstruction32;
            // The parameter is a two-item array: a form key followed by a display title.
            // NavigateToForm receives this array when the button is clicked.
            _SetProcessData.CommandParameter = new string[] { "frmTeacSpecs", "Design Specifications" };
            _SetProcessData.Command = NavigateToForm;
            //out grow the width
            RibbonGroup.SetMaximumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            // Setting the minimum and the maximum to ImageAndTextLarge leaves the ribbon no other
            // size to switch to, so the button keeps its large image and text when the window
            // narrows.
            RibbonGroup.SetMinimumSize(_SetProcessData, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetProcessData);

            _SetGeometryTip.Header = _SetGeometry.Caption = ShellApp.btn_SetGeometry;
            _SetGeometryTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            _SetGeometryTip.Content = ShellApp.Ribbon_SetGeometry;
            _SetGeometry.ToolTip = _SetGeometryTip;
            _SetGeometry.Name = "ButtonToolSTMSetGeometry";
            _SetGeometry.LargeImage = EDRImageResources.SetGeometry32;
            _SetGeometry.CommandParameter =  new string[] { "frmTeaShl", "Shell" };
            _SetGeometry.Command = NavigateToForm;
            //out grow the width
            RibbonGroup.SetMaximumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetGeometry, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetGeometry);

            _SetMaterialTip.Header = _SetMaterials.Caption = ShellApp.btn_SetMaterials;
            _SetMaterialTip.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
            _SetMaterialTip.Content = ShellApp.Ribbon_SetMaterial;
            _SetMaterials.ToolTip = _SetMaterialTip;
            _SetMaterials.Name = "ButtonToolSTMSetMaterials";
            // Unlike the other two buttons, this image is built from a bitmap resource and scaled
            // to 32×32 to match the other large icons.
            _SetMaterials.LargeImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.SetMaterials, 32, 32);
            _SetMaterials.CommandParameter = new string[] { "frmTeaMtlsConst", "Main Materials" };
            _SetMaterials.Command = NavigateToForm;
            //out grow the width
            RibbonGroup.SetMaximumSize(_SetMaterials, RibbonToolSizingMode.ImageAndTextLarge);
            RibbonGroup.SetMinimumSize(_SetMaterials, RibbonToolSizingMode.ImageAndTextLarge);
            Add(_SetMaterials);
            #endregion
        }
    }
}
