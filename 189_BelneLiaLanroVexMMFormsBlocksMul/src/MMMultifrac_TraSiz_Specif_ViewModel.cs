/*
 * Declares the bindable values for a tray sizing specification tab. Each static field registers
 * one property against this view-model type and binds it to a data path under "@main.Input". Three
 * of the fields also carry an enable test that reads a path under "@main.CC Nodes". The read-only
 * instance getters at the end fetch the current value of each declaration through GetValue. The
 * tray-type entry is a multi-map that turns five display choices into codes stored in one input
 * variable.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_TraSiz_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The enabled state of this value follows the logical test at the GETSHOLEA path. The
        /// value itself is read from and written to TS_HOLE_AREA.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Hole_Area_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Hole_Area_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_HOLE_AREA.@id", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETSHOLEA.@id" } });
        /// <summary>
        /// Same pattern as the hole area: the value lives at TS_SLOT_AREA, and its enabled state
        /// follows the test at the GETSCAPSLOT path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Slot_Area_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Slot_Area_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_SLOT_AREA.@id", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETSCAPSLOT.@id" } });
        /// <summary>
        /// Unlike the hole area, slot area and minimum diameter entries, tray spacing declares no
        /// IsEnabledCondition, so no enable test is attached to it here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_Tray_Spac_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Tray_Spac_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_TRAY_SPAC.@id" });
        public static readonly CxvPropertyDeclaration lbtuTS_Min_Diam_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Min_Diam_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_MIN_DIAM.@id", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETSMINDIA.@id" } });
        public static readonly CxvPropertyDeclaration spnTS_Npass_var1_Property = CxvPropertyDeclaration.Register("spnTS_Npass_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_NPASS.@id" });
        /// <summary>
        /// Each option pairs a display text and a resource key with an option key, and its Values
        /// entry writes one code into the single variable cboTS_Traytype_display, which is bound to
        /// TS_TRAYTYPE. For example, choosing "Sieve" (option key cboTS_Traytype_MultiMapOption_2)
        /// sets that variable to "SIEVE". Choosing "Nutter Float Valve" sets it to "FLOAT". Adding
        /// a tray type means adding an option with a new code.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTS_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register("cboTS_Traytype_MultiMap", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboTS_Traytype_display", DataPath = "@main.Input.TS_TRAYTYPE.@id" } }, Options = { new CxvMultiMapOption { Display = "Bubble Cap", DisplayResourceKey = "MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", Value = "cboTS_Traytype_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "CAPS" } } }, new CxvMultiMapOption { Display = "Sieve", DisplayResourceKey = "MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", Value = "cboTS_Traytype_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "SIEVE" } } }, new CxvMultiMapOption { Display = "Glitsch Ballast", DisplayResourceKey = "MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", Value = "cboTS_Traytype_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "BALLAST" } } }, new CxvMultiMapOption { Display = "Koch Flexitray", DisplayResourceKey = "MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", Value = "cboTS_Traytype_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "FLEXI" } } }, new CxvMultiMapOption { Display = "Nutter Float Valve", DisplayResourceKey = "MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", Value = "cboTS_Traytype_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "FLOAT" } } } } });
        /// <summary>
        /// The end spinner is bound to TS_STAGE2, while the start spinner below is bound to
        /// TS_STAGE1. These two pairings have to stay matched when either one is edited.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnEnd_var1_Property = CxvPropertyDeclaration.Register("spnEnd_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_STAGE2.@id" });
        public static readonly CxvPropertyDeclaration spnStart_var1_Property = CxvPropertyDeclaration.Register("spnStart_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_STAGE1.@id" });
        public static readonly CxvPropertyDeclaration spnColum_var1_Property = CxvPropertyDeclaration.Register("spnColum_var1", typeof(MMMultifrac_TraSiz_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TS_COL.@id" });

        /// <summary>
        /// Each getter returns the untyped object that GetValue gives for its declaration. No
        /// setters are declared in this class, and each getter's name matches the string registered
        /// for its field.
        /// </summary>
        public object lbtuTS_Hole_Area_var1 => GetValue(lbtuTS_Hole_Area_var1_Property);
        public object lbtuTS_Slot_Area_var1 => GetValue(lbtuTS_Slot_Area_var1_Property);
        public object lbtuTS_Tray_Spac_var1 => GetValue(lbtuTS_Tray_Spac_var1_Property);
        public object lbtuTS_Min_Diam_var1 => GetValue(lbtuTS_Min_Diam_var1_Property);
        public object spnTS_Npass_var1 => GetValue(spnTS_Npass_var1_Property);
        public object cboTS_Traytype_MultiMap => GetValue(cboTS_Traytype_MultiMap_Property);
        public object spnEnd_var1 => GetValue(spnEnd_var1_Property);
        public object spnStart_var1 => GetValue(spnStart_var1_Property);
        public object spnColum_var1 => GetValue(spnColum_var1_Property);
    }
}
