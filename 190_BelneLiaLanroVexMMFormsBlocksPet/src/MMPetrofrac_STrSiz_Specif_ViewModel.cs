/*
 * Declares the editable inputs for the stage-sizing specification tab, each tied by a static
 * registration to a path under "@main.Input". Hole area, slot area and minimum diameter also get
 * an IsEnabledCondition, a logical test that reads a path under "@main.CC Nodes". Tray spacing,
 * pass count and the two stage spinners have no such test. Tray type is a multi-map rather than a
 * single variable: five labelled options, each paired with a text for the STSTRAYTYPE variable.
 * Getters only read through GetValue, and all mapping is built once in the static constructor.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    /// <summary>
    /// Like the result model, this class holds no instance state; the eight declarations below are
    /// shared by all instances.
    /// </summary>
    public class MMPetrofrac_STrSiz_Specif_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration lbtuTS_Hole_Area_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTS_Slot_Area_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTS_Tray_Spac_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTS_Min_Diam_var1_Property;
        
        public static readonly CxvPropertyDeclaration spnTS_Npass_var1_Property;
        
        /// <summary>
        /// Unlike the others, this declaration is backed by a CxvMultiMapProperty, so its getter
        /// returns what GetValue gives for a multi-map rather than for a plain variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTS_Traytype_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration spnSTSSTAGE2_var1_Property;
        
        /// <summary>
        /// Despite its generic name, this spinner is registered against STSSTAGE1, while
        /// spnSTSSTAGE2_var1 reads STSSTAGE2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        
        public object lbtuTS_Hole_Area_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.lbtuTS_Hole_Area_var1_Property);
            }
        }
        
        public object lbtuTS_Slot_Area_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.lbtuTS_Slot_Area_var1_Property);
            }
        }
        
        public object lbtuTS_Tray_Spac_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.lbtuTS_Tray_Spac_var1_Property);
            }
        }
        
        public object lbtuTS_Min_Diam_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.lbtuTS_Min_Diam_var1_Property);
            }
        }
        
        public object spnTS_Npass_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.spnTS_Npass_var1_Property);
            }
        }
        
        public object cboTS_Traytype_MultiMap {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.cboTS_Traytype_MultiMap_Property);
            }
        }
        
        public object spnSTSSTAGE2_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.spnSTSSTAGE2_var1_Property);
            }
        }
        
        public object MMSpinBox1_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Specif_ViewModel.MMSpinBox1_var1_Property);
            }
        }
        
        public MMPetrofrac_STrSiz_Specif_ViewModel() {
        }
        static MMPetrofrac_STrSiz_Specif_ViewModel() {
            // The first four properties are built in separate steps so that a condition can be set
            // after the DataPath. var2 gets no condition, so tray spacing has no enable test.
            CxvVariableProperty var0;
            CxvVariableProperty var1;
            CxvVariableProperty var2;
            CxvVariableProperty var3;
            CxvMultiMapProperty var4;

            var0 = new CxvVariableProperty();
            var0.DataPath = "@main.Input.STSHOLE_AREA.@id.@id2";
            // The condition reads a separate node path, not the input's own path, so the enabled
            // test does not depend on the field's own value.
            var0.IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.GSTSHOLEA.@id.@id2"};
            lbtuTS_Hole_Area_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Hole_Area_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), var0);
            var1 = new CxvVariableProperty();
            var1.DataPath = "@main.Input.STSSLOT_AREA.@id.@id2";
            var1.IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.GSTSCAPSLOT.@id.@id2"};
            lbtuTS_Slot_Area_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Slot_Area_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), var1);
            var2 = new CxvVariableProperty();
            var2.DataPath = "@main.Input.STSTSPACE.@id.@id2";
            lbtuTS_Tray_Spac_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Tray_Spac_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), var2);
            var3 = new CxvVariableProperty();
            var3.DataPath = "@main.Input.STSMIN_DIAM.@id.@id2";
            var3.IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.GSTSMINDIA.@id.@id2"};
            lbtuTS_Min_Diam_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_Min_Diam_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), var3);
            // The pass count uses the short initializer form because it needs only a DataPath.
            spnTS_Npass_var1_Property = CxvPropertyDeclaration.Register("spnTS_Npass_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STSNPASS.@id.@id2"});
            var4 = new CxvMultiMapProperty();
            // One named variable links the combo box to STSTRAYTYPE. Each value added below
            // repeats this Name in its Variable string, and that string is the only link between a
            // value and the variable.
            var4.Variables.Add(new CxvMultiMapVariable() {Name = "cboTS_Traytype_display",DataPath = "@main.Input.STSTRAYTYPE.@id.@id2"});
            // Each option carries a Display text, a DisplayResourceKey and an option Value whose
            // final digit gives its position, 1 to 5.
            var4.Options.Add(new CxvMultiMapOption() {Display = "Bubble Cap",DisplayResourceKey = "MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",Value = "cboTS_Traytype_MultiMapOption_1"});
            // Options[0] is the option added on the line above, so values depend on add order.
            // Inserting an option before this point would attach CAPS to the wrong entry. As
            // another example, Sieve is Options[1] and pairs with SIEVE.
            var4.Options[0].Values.Add(new CxvMultiMapValue() {Variable = "cboTS_Traytype_display",Value = "CAPS"});
            var4.Options.Add(new CxvMultiMapOption() {Display = "Sieve",DisplayResourceKey = "MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve",Value = "cboTS_Traytype_MultiMapOption_2"});
            var4.Options[1].Values.Add(new CxvMultiMapValue() {Variable = "cboTS_Traytype_display",Value = "SIEVE"});
            var4.Options.Add(new CxvMultiMapOption() {Display = "Glitsch Ballast",DisplayResourceKey = "MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",Value = "cboTS_Traytype_MultiMapOption_3"});
            var4.Options[2].Values.Add(new CxvMultiMapValue() {Variable = "cboTS_Traytype_display",Value = "BALLAST"});
            var4.Options.Add(new CxvMultiMapOption() {Display = "Koch Flexitray",DisplayResourceKey = "MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",Value = "cboTS_Traytype_MultiMapOption_4"});
            var4.Options[3].Values.Add(new CxvMultiMapValue() {Variable = "cboTS_Traytype_display",Value = "FLEXI"});
            var4.Options.Add(new CxvMultiMapOption() {Display = "Nutter Float Valve",DisplayResourceKey = "MMPetrofrac_STrSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",Value = "cboTS_Traytype_MultiMapOption_5"});
            // The fifth option, Options[4], pairs with FLOAT. A sixth option would be added after
            // this line, with its value set through Options[5].
            var4.Options[4].Values.Add(new CxvMultiMapValue() {Variable = "cboTS_Traytype_display",Value = "FLOAT"});
            // The multi-map is registered only after all five options and their values are in
            // place.
            cboTS_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register("cboTS_Traytype_MultiMap", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), var4);
            spnSTSSTAGE2_var1_Property = CxvPropertyDeclaration.Register("spnSTSSTAGE2_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STSSTAGE2.@id.@id2"});
            // This is the last registration; once it returns, every static field of this class is
            // assigned.
            MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPetrofrac_STrSiz_Specif_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STSSTAGE1.@id.@id2"});
        }
    }
}
