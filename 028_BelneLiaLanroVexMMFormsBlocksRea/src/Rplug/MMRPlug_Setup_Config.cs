/*
 * Defines a tab page whose constructor names its view model type, and a view model whose values
 * are read through registered data paths. The diameter view model declares one value at
 * @main.Input.DIA and a vector with one item per child of that same path. Each item's two values
 * use paths ending in @location, which is named by the vector's index basis.
 */
#pragma warning disable

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using BelneLia.CydaRa.CxsViewModel;


    /// <summary>
    /// Interaction logic for MMRPlug_Setup_Config.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Setup_Config")]
    public partial class MMRPlug_Setup_Config : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMRPlug_Setup_Config()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set while the XAML content is built.
            this.ViewModelType = typeof(MMRPlug_Setup_Config_ViewModel);
            InitializeComponent();
        }
    }

    public class MMRPlug_Setup_Diameter_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration lbtuDia_DIA_Property = CxvPropertyDeclaration.Register("lbtuDia_DIA", typeof(MMRPlug_Setup_Diameter_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.DIA"}); 
        /// <summary>
        /// Read-only, typed as object; GetValue returns whatever the registered variable property
        /// holds.
        /// </summary>
        public object lbtuDia_DIA
        {
            get
            {
                return GetValue(lbtuDia_DIA_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration grdCoolantTemp_GridData_Property = CxvPropertyDeclaration.Register("grdCoolantTemp_GridData", typeof(MMRPlug_Setup_Diameter_ViewModel), new CxvVectorProperty() {ItemType = typeof(grdCoolantTemp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Input.DIA", UseChildId = true, Name = "location"}}); 
        public object grdCoolantTemp_GridData
        {
            get
            {
                return GetValue(grdCoolantTemp_GridData_Property);
            }
        }
        
        /// <summary>
        /// One instance per vector item, so its paths differ only by that item's location.
        /// </summary>
        public class grdCoolantTemp_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            
            /// <summary>
            /// Reads from DIA_LOC rather than DIA, keyed by the same location as MMTextBox1_DIA.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_loc_Property = CxvPropertyDeclaration.Register("MMTextBox2_loc", typeof(grdCoolantTemp_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.DIA_LOC.@location"}); 
            public object MMTextBox2_loc
            {
                get
                {
                    return GetValue(MMTextBox2_loc_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration MMTextBox1_DIA_Property = CxvPropertyDeclaration.Register("MMTextBox1_DIA", typeof(grdCoolantTemp_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.DIA.@location"}); 
            public object MMTextBox1_DIA
            {
                get
                {
                    return GetValue(MMTextBox1_DIA_Property);
                }
            }
        }
    }
}


#pragma warning restore
