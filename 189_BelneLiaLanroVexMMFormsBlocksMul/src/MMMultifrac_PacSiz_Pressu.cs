/*
 * Declares a tab page's view model and the page that uses it. The view model registers static
 * property declarations that bind controls to nodes under @main.Input, and each getter reads its
 * value back through GetValue, so the getters keep no state of their own. The two multi-map
 * declarations turn a chosen option into a fixed string for one input variable. The two plain
 * variable declarations take their enable condition from nodes under @main.CC Nodes.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    /// <summary>
    /// Each member pair registers a declaration under a name equal to its getter's name, with this
    /// type as owner, and the getter reads the value through that declaration.
    /// </summary>
    public class MMMultifrac_PacSiz_Pressu_ViewModel : MMTabPageViewModel {
/// <summary>
/// Exposed as a string with DisplayedCase Original, so the value from the input node is not
/// case-converted.
/// </summary>
public static readonly CxvPropertyDeclaration cboPS_Dpmeth_display_Property = CxvPropertyDeclaration.Register("cboPS_Dpmeth_display", typeof(MMMultifrac_PacSiz_Pressu_ViewModel), new CxvVariableProperty() {
ExposeAs = CxvVariableTypeCode.TypeString
, DataPath = "@main.Input.PS_DPMETH.@id"
, DisplayedCase = (CxsDisplayedCase.Original)
});

public object cboPS_Dpmeth_display { get { return this.GetValue(cboPS_Dpmeth_display_Property); } }

/// <summary>
/// The checkbox state is stored on the input node as the strings YES and NO, and DefaultValue false
/// sets the unchecked state as the default.
/// </summary>
public static readonly CxvPropertyDeclaration chkPS_P_Update_var1_Property = CxvPropertyDeclaration.Register("chkPS_P_Update_var1", typeof(MMMultifrac_PacSiz_Pressu_ViewModel), new CxvBooleanProperty() {
DataPath = "@main.Input.PS_P_UPDATE.@id"
, TrueValue = "YES"
, FalseValue = "NO"
, DefaultValue = false
});

public object chkPS_P_Update_var1 { get { return this.GetValue(chkPS_P_Update_var1_Property); } }

/// <summary>
/// Choosing Top writes TOP to the variable cboP_Fix_display, which is bound to the P_FIX input
/// node, and choosing Bottom writes BOTTOM. Strings such as cboP_Fix_MultiMapOption_1 only identify
/// the options, while the Values lists hold what gets written.
/// </summary>
public static readonly CxvPropertyDeclaration cboP_Fix_MultiMap_Property = CxvPropertyDeclaration.Register("cboP_Fix_MultiMap", typeof(MMMultifrac_PacSiz_Pressu_ViewModel), new CxvMultiMapProperty() {
Variables = { new CxvMultiMapVariable() {
Name = "cboP_Fix_display"
, DataPath = "@main.Input.P_FIX.@id"
}
}
, Options = { new CxvMultiMapOption() {
Display = "Top"
, DisplayResourceKey = "MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top"
, Value = "cboP_Fix_MultiMapOption_1"
, Values = { new CxvMultiMapValue() {
Variable = "cboP_Fix_display"
, Value = "TOP"
}
}
}
, new CxvMultiMapOption() {
Display = "Bottom"
, DisplayResourceKey = "MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom"
, Value = "cboP_Fix_MultiMapOption_2"
, Values = { new CxvMultiMapValue() {
Variable = "cboP_Fix_display"
, Value = "BOTTOM"
}
}
}
}
});

public object cboP_Fix_MultiMap { get { return this.GetValue(cboP_Fix_MultiMap_Property); } }

/// <summary>
/// Uses the same option scheme for the OPT_PS_DPMAX input node: For section writes SECTION and Per
/// unit height writes HEIGHT.
/// </summary>
public static readonly CxvPropertyDeclaration ogrOPT_PS_PDROP_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PS_PDROP_MultiMap", typeof(MMMultifrac_PacSiz_Pressu_ViewModel), new CxvMultiMapProperty() {
Variables = { new CxvMultiMapVariable() {
Name = "ogrOPT_PS_PDROP_var1"
, DataPath = "@main.Input.OPT_PS_DPMAX.@id"
}
}
, Options = { new CxvMultiMapOption() {
Display = "For section:"
, DisplayResourceKey = "MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_"
, Value = "ogrOPT_PS_PDROP_MultiMapOption_1"
, Values = { new CxvMultiMapValue() {
Variable = "ogrOPT_PS_PDROP_var1"
, Value = "SECTION"
}
}
}
, new CxvMultiMapOption() {
Display = "Per unit height:"
, DisplayResourceKey = "MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_"
, Value = "ogrOPT_PS_PDROP_MultiMapOption_2"
, Values = { new CxvMultiMapValue() {
Variable = "ogrOPT_PS_PDROP_var1"
, Value = "HEIGHT"
}
}
}
}
});

public object ogrOPT_PS_PDROP_MultiMap { get { return this.GetValue(ogrOPT_PS_PDROP_MultiMap_Property); } }

/// <summary>
/// The enabled state is tied to a logical test on OPTPSDPMSEC, and the declaration below uses
/// OPTPSDPMHT. Neither refers to the option group above directly.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuPS_DPMac_Sec_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_DPMac_Sec_var1", typeof(MMMultifrac_PacSiz_Pressu_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Input.PS_DPMAX_SEC.@id"
, IsEnabledCondition = new CxvLogicalTest() {
DataPath = "@main.CC Nodes.OPTPSDPMSEC.@id"
}
});

public object lbtuPS_DPMac_Sec_var1 { get { return this.GetValue(lbtuPS_DPMac_Sec_var1_Property); } }

public static readonly CxvPropertyDeclaration lbtuPS_DPMax_Pac_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_DPMax_Pac_var1", typeof(MMMultifrac_PacSiz_Pressu_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Input.PS_DPMAX_PAC.@id"
, IsEnabledCondition = new CxvLogicalTest() {
DataPath = "@main.CC Nodes.OPTPSDPMHT.@id"
}
});

public object lbtuPS_DPMax_Pac_var1 { get { return this.GetValue(lbtuPS_DPMax_Pac_var1_Property); } }

    }

    /// <summary>
    /// Interaction logic for MMMultifrac_PacSiz_Pressu.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_PacSiz_Pressu")]
    public partial class MMMultifrac_PacSiz_Pressu : MMTabPage {        
        /// <summary>
        /// The view-model type is assigned before InitializeComponent runs, so any XAML-built
        /// content that reads it during construction sees this type.
        /// </summary>
        public MMMultifrac_PacSiz_Pressu() {            
            this.ViewModelType = typeof(MMMultifrac_PacSiz_Pressu_ViewModel);
            InitializeComponent();            
        }
    }
}
