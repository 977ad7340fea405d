/*
 * Defines a tab-page view model with thirty-seven read-only properties, each returning the value
 * behind one static property declaration. The static constructor builds and registers every
 * declaration. Plain variable properties bind to an '@main.Input' data path. Multi-map properties
 * translate between a list of display options and stored strings. Label and group-box properties
 * carry only an enabled or visible state. Many declarations are given a condition read from an
 * '@main.CC Nodes' path, and C# runs the static constructor before the first instance exists, so
 * every declaration is set by the time any getter runs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies the GetValue used by every getter; this
    /// class adds no instance fields, only static declarations and getters that read through them.
    /// </summary>
    public class MMPetrofrac_TraRat_TrayLa_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Multi-map declaration with five options that store CAPS, SIEVE, BALLAST, FLEXI or FLOAT
        /// on the TR_TRAYTYPE input path, through the variable named cboTA_Traytype_display; it has
        /// no enable or visibility condition.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTA_Traytype_MultiMap_Property;
        
        /// <summary>
        /// Plain variable on the TR_NPASS input path, registered in a single inline call with no
        /// condition, so it is never switched off by this view model.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTR_NPASS_display_Property;
        
        /// <summary>
        /// Two-option multi-map that stores DENSITY or NUMBER on OPT_TR_NVALV; among the multi-maps
        /// here, it is the only one given a visibility condition, read from TRTRAYVALVE.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrValve_MultiMap_Property;
        
        /// <summary>
        /// Bound to TR_NVALVES4 and enabled by OPTTRNV4; with the C, B and A fields below it forms
        /// four count inputs numbered 4 down to 1, each with its own enable path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuD_var1_Property;
        
        /// <summary>
        /// Bound to TR_NVALVES3 and enabled by OPTTRNV3; txtcc_0_var1 is declared with the same
        /// path and the same condition, so two properties expose one input path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuC_var1_Property;
        
        /// <summary>
        /// Bound to TR_NVALVES2 and enabled by OPTTRNV2, following the same path-and-condition
        /// numbering as the C and D fields.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuB_var1_Property;
        
        /// <summary>
        /// Bound to TR_NVALVES1 but enabled by OPTTRNVNUMB rather than by a numbered OPTTRNV path;
        /// lblTA_NValves1_5_var1 shares both this path and this condition.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuA_var1_Property;
        
        /// <summary>
        /// Bound to TR_VDEN and enabled by OPTTRNVDENS, a separate condition from the four numbered
        /// count inputs above.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTA_Valve_Den_var1_Property;
        
        /// <summary>
        /// Bound to TR_VLIFT, requested as a Real, and enabled by GETRVLIFT; despite the cbo prefix
        /// it is a plain variable, not a multi-map.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTA_Valve_Lif_var1_Property;
        
        /// <summary>
        /// Multi-map with fourteen options, from V-1 through BDH, each storing a short code on
        /// TR_VALVE_TYP; no condition is attached, so it stays enabled and visible here.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTA_Valve_Typ_MultiMap_Property;
        
        /// <summary>
        /// Bound to TR_VTHICK, requested as a Real, and enabled by GETRBALLAST, the same path that
        /// gates the valve-material multi-map.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTA_Valve_Thi_var1_Property;
        
        /// <summary>
        /// Multi-map with nine options storing material codes on TR_VALVE_MAT; enabled by
        /// GETRBALLAST, so it switches together with the thickness property.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTA_Valve_Mat_MultiMap_Property;
        
        /// <summary>
        /// Second declaration on TR_NVALVES3, enabled by OPTTRNV3 exactly as lbtuC_var1 is.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtcc_0_var1_Property;
        
        /// <summary>
        /// Label-state declaration with no data path; only its enabled state is driven, by
        /// OPTTRNV3, the same condition as the TR_NVALVES3 pair.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblA_2_state_Property;
        
        /// <summary>
        /// Label-state declaration enabled by OPTTRNVNUMB, the same condition used for the
        /// TR_NVALVES1 inputs.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblTA_NValves1_5_state_Property;
        
        /// <summary>
        /// Plain variable on TR_NVALVES1, enabled by OPTTRNVNUMB, identical in path and condition
        /// to lbtuA_var1.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblTA_NValves1_5_var1_Property;
        
        /// <summary>
        /// Group-box declaration that binds no value and carries only a visibility test on
        /// TRTRAYSIEVE.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraSieve_state_Property;
        
        /// <summary>
        /// Plain variable on TR_HOLE_AREA with no condition of its own.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTA_Hole_Area_var1_Property;
        
        /// <summary>
        /// Plain variable on TR_HOLE_DIAM with no condition of its own, registered inline like the
        /// hole-area property.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTA_Hole_Diam_var1_Property;
        
        /// <summary>
        /// Group-box declaration that binds no value and carries only a visibility test on
        /// TRTRAYCAPS.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraBubble_state_Property;
        
        /// <summary>
        /// Row count for set 4, bound to TR_NROWS4 and enabled by OPTTRNROWS4, independent of the
        /// matching cap count.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTA_NRows4_var1_Property;
        
        /// <summary>
        /// Cap count for set 4, bound to TR_NCAPS4 and enabled by OPTTRNCAPS4.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTA_NCaps4_var1_Property;
        
        /// <summary>
        /// Label-state declaration enabled by SHTRCAPLAYD; the lblA labels pair with the layout
        /// letters in reverse, 8 with D down to 11 with A.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblA_8_state_Property;
        
        /// <summary>
        /// Row count for set 3, bound to TR_NROWS3 and enabled by OPTTRNROWS3.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTA_NRows3_var1_Property;
        
        /// <summary>
        /// Cap count for set 3, bound to TR_NCAPS3 and enabled by OPTTRNCAPS3.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTA_NCaps3_var1_Property;
        
        /// <summary>
        /// Label-state declaration enabled by SHTRCAPLAYC.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblA_9_state_Property;
        
        /// <summary>
        /// Row count for set 2, bound to TR_NROWS2 and enabled by OPTTRNROWS2.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTA_NRows2_var1_Property;
        
        /// <summary>
        /// Cap count for set 2, bound to TR_NCAPS2 and enabled by OPTTRNCAPS2.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTA_NCaps2_var1_Property;
        
        /// <summary>
        /// Label-state declaration enabled by SHTRCAPLAYB.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblA_10_state_Property;
        
        /// <summary>
        /// Label-state declaration enabled by SHTRCAPLAYA, the last of the four lettered layout
        /// labels.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblA_11_state_Property;
        
        /// <summary>
        /// Row count for set 1, bound to TR_NROWS1 and enabled by OPTTRNROWS1; it uses the lbtu
        /// prefix where sets 2 to 4 use txt, but is built the same way.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTA_NRows1_var1_Property;
        
        /// <summary>
        /// Cap count for set 1, bound to TR_NCAPS1 and enabled by OPTTRNCAPS1.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTA_NCaps1_var1_Property;
        
        /// <summary>
        /// Label-state declaration enabled by SHTRCAPLAY, the unlettered path beside the four
        /// lettered ones.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lblLayout_state_Property;
        
        /// <summary>
        /// Bound to TR_CAP_SPACE and enabled by GETRCAPSPAC.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTA_Cap_Space_var1_Property;
        
        /// <summary>
        /// Bound to TR_SKIRT_HT, requested as a Real, with no condition.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTA_Skirt_Ht_var1_Property;
        
        /// <summary>
        /// Plain Real variable on TR_CAP_DIAM with no condition; despite the combo-box name it is
        /// not a multi-map.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property;
        
        /// <summary>
        /// Four-option multi-map storing NCAPS/NROWS, NROWS, NCAPS or NONE on OPT_TR_NCAP, with no
        /// condition.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property;

        /// <summary>
        /// Has only a getter and returns object, so callers cast the result themselves; the pattern
        /// is the same for every property below.
        /// </summary>
        public object cboTA_Traytype_MultiMap
        {
            get
            {
                // Passes the static declaration object rather than a name string to the inherited
                // GetValue, so the getter and its field are tied at compile time.
                return this.GetValue(cboTA_Traytype_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Returns the value of the TR_NPASS declaration; there is no condition for GetValue to
        /// take into account on this one.
        /// </summary>
        public object lbtuTR_NPASS_display
        {
            get
            {
                return this.GetValue(lbtuTR_NPASS_display_Property);
            }
        }
        
        /// <summary>
        /// Reads through the only multi-map declaration here that has a visibility condition.
        /// </summary>
        public object ogrValve_MultiMap
        {
            get
            {
                return this.GetValue(ogrValve_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Getter for the count-4 input; the C, B and A getters below differ only in the
        /// declaration they pass.
        /// </summary>
        public object lbtuD_var1
        {
            get
            {
                return this.GetValue(lbtuD_var1_Property);
            }
        }
        
        public object lbtuC_var1
        {
            get
            {
                return this.GetValue(lbtuC_var1_Property);
            }
        }
        
        public object lbtuB_var1
        {
            get
            {
                return this.GetValue(lbtuB_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the TR_NVALVES1 declaration; lblTA_NValves1_5_var1 reads a separate declaration on
        /// the same path.
        /// </summary>
        public object lbtuA_var1
        {
            get
            {
                return this.GetValue(lbtuA_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the TR_VDEN declaration, gated by OPTTRNVDENS rather than by a count condition.
        /// </summary>
        public object lbtuTA_Valve_Den_var1
        {
            get
            {
                return this.GetValue(lbtuTA_Valve_Den_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads a declaration registered with ExposeAs Real; the getter itself still returns
        /// object.
        /// </summary>
        public object cboTA_Valve_Lif_var1
        {
            get
            {
                return this.GetValue(cboTA_Valve_Lif_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the fourteen-option valve-type multi-map.
        /// </summary>
        public object cboTA_Valve_Typ_MultiMap
        {
            get
            {
                return this.GetValue(cboTA_Valve_Typ_MultiMap_Property);
            }
        }
        
        public object cboTA_Valve_Thi_var1
        {
            get
            {
                return this.GetValue(cboTA_Valve_Thi_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the nine-option material multi-map, which shares GETRBALLAST with the thickness
        /// getter above.
        /// </summary>
        public object cboTA_Valve_Mat_MultiMap
        {
            get
            {
                return this.GetValue(cboTA_Valve_Mat_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Returns the value of a second declaration on TR_NVALVES3, separate from the one
        /// lbtuC_var1 reads.
        /// </summary>
        public object txtcc_0_var1
        {
            get
            {
                return this.GetValue(txtcc_0_var1_Property);
            }
        }
        
        /// <summary>
        /// A label-state getter; its declaration has no data path, only an enabled condition.
        /// </summary>
        public object lblA_2_state
        {
            get
            {
                return this.GetValue(lblA_2_state_Property);
            }
        }
        
        public object lblTA_NValves1_5_state
        {
            get
            {
                return this.GetValue(lblTA_NValves1_5_state_Property);
            }
        }
        
        /// <summary>
        /// Reads the TR_NVALVES1 declaration registered under this property's own name.
        /// </summary>
        public object lblTA_NValves1_5_var1
        {
            get
            {
                return this.GetValue(lblTA_NValves1_5_var1_Property);
            }
        }
        
        /// <summary>
        /// Group-box getter whose declaration carries only a visibility test on TRTRAYSIEVE.
        /// </summary>
        public object fraSieve_state
        {
            get
            {
                return this.GetValue(fraSieve_state_Property);
            }
        }
        
        /// <summary>
        /// Hole-area getter; like the hole-diameter one below, its declaration has no condition.
        /// </summary>
        public object lbtuTA_Hole_Area_var1
        {
            get
            {
                return this.GetValue(lbtuTA_Hole_Area_var1_Property);
            }
        }
        
        public object lbtuTA_Hole_Diam_var1
        {
            get
            {
                return this.GetValue(lbtuTA_Hole_Diam_var1_Property);
            }
        }
        
        /// <summary>
        /// Group-box getter whose declaration carries only a visibility test on TRTRAYCAPS.
        /// </summary>
        public object fraBubble_state
        {
            get
            {
                return this.GetValue(fraBubble_state_Property);
            }
        }
        
        /// <summary>
        /// Set-4 row getter; each row and cap getter in sets 1 to 4 reads its own declaration with
        /// its own enable path.
        /// </summary>
        public object txtTA_NRows4_var1
        {
            get
            {
                return this.GetValue(txtTA_NRows4_var1_Property);
            }
        }
        
        public object txtTA_NCaps4_var1
        {
            get
            {
                return this.GetValue(txtTA_NCaps4_var1_Property);
            }
        }
        
        /// <summary>
        /// Label getter for the SHTRCAPLAYD condition.
        /// </summary>
        public object lblA_8_state
        {
            get
            {
                return this.GetValue(lblA_8_state_Property);
            }
        }
        
        public object txtTA_NRows3_var1
        {
            get
            {
                return this.GetValue(txtTA_NRows3_var1_Property);
            }
        }
        
        public object txtTA_NCaps3_var1
        {
            get
            {
                return this.GetValue(txtTA_NCaps3_var1_Property);
            }
        }
        
        public object lblA_9_state
        {
            get
            {
                return this.GetValue(lblA_9_state_Property);
            }
        }
        
        public object txtTA_NRows2_var1
        {
            get
            {
                return this.GetValue(txtTA_NRows2_var1_Property);
            }
        }
        
        public object txtTA_NCaps2_var1
        {
            get
            {
                return this.GetValue(txtTA_NCaps2_var1_Property);
            }
        }
        
        public object lblA_10_state
        {
            get
            {
                return this.GetValue(lblA_10_state_Property);
            }
        }
        
        public object lblA_11_state
        {
            get
            {
                return this.GetValue(lblA_11_state_Property);
            }
        }
        
        /// <summary>
        /// Set-1 row getter, built like the txt-prefixed ones for sets 2 to 4.
        /// </summary>
        public object lbtuTA_NRows1_var1
        {
            get
            {
                return this.GetValue(lbtuTA_NRows1_var1_Property);
            }
        }
        
        public object lbtuTA_NCaps1_var1
        {
            get
            {
                return this.GetValue(lbtuTA_NCaps1_var1_Property);
            }
        }
        
        /// <summary>
        /// Label getter for the unlettered SHTRCAPLAY condition.
        /// </summary>
        public object lblLayout_state
        {
            get
            {
                return this.GetValue(lblLayout_state_Property);
            }
        }
        
        /// <summary>
        /// Reads the TR_CAP_SPACE declaration, gated by GETRCAPSPAC.
        /// </summary>
        public object lbtuTA_Cap_Space_var1
        {
            get
            {
                return this.GetValue(lbtuTA_Cap_Space_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads a Real-exposed declaration with no condition.
        /// </summary>
        public object cboTA_Skirt_Ht_var1
        {
            get
            {
                return this.GetValue(cboTA_Skirt_Ht_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the TR_CAP_DIAM declaration, which is a plain variable despite the combo-box name.
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the four-option OPT_TR_NCAP multi-map; it is the last getter and matches the last
        /// registration.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        /// <summary>
        /// Runs once, before the type is first used. Each block builds one property object, sets
        /// its data path, options and condition, then passes it to Register and stores the result
        /// in the matching static readonly field; C# lets such fields be assigned only here or in
        /// an initializer. Blocks run in the same order as the field declarations, and each
        /// property object is fully configured before its Register call.
        /// </summary>
        static MMPetrofrac_TraRat_TrayLa_ViewModel()
        {
            // Every name literal in this constructor equals its field name minus the _Property
            // suffix, which is also the getter name; renaming a getter means changing its literal
            // with it.
            string cboTA_Traytype_MultiMap_Name = "cboTA_Traytype_MultiMap";
            System.Type cboTA_Traytype_MultiMap_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // A multi-map pairs a list of variables, each tied to a data path, with a list of
            // options whose Values entries say which string goes into which variable.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty cboTA_Traytype_MultiMap_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            // The name cboTA_Traytype_display is the key that each of the five options below uses
            // in its Values entry; changing it here means changing all five Variable strings as
            // well.
            cboTA_Traytype_MultiMap_Property_Property.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="cboTA_Traytype_display", DataPath="@main.Input.TR_TRAYTYPE.@id"});
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Traytype_MultiMap_Property_Property_Options = cboTA_Traytype_MultiMap_Property_Property.Options;
            // Each option has a Display default text, a DisplayResourceKey and a Value identifier.
            // The key is the class name, then '__CxvMultiMapOption_Display_', then the display
            // text with spaces and punctuation turned into underscores, so 'Bubble Cap' gives
            // '..._Bubble_Cap'.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Traytype_MultiMap_Property_Property_Options_Option0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Bubble Cap", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", Value="cboTA_Traytype_MultiMapOption_1"};
            // Choosing Bubble Cap sets the variable cboTA_Traytype_display, and so the TR_TRAYTYPE
            // path, to CAPS; the link is by variable name, not by position.
            cboTA_Traytype_MultiMap_Property_Property_Options_Option0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Traytype_display", Value="CAPS"});
            cboTA_Traytype_MultiMap_Property_Property_Options.Add(cboTA_Traytype_MultiMap_Property_Property_Options_Option0);
            // Options is read again into a new local before each Add; every such local reads the
            // same property of this one multi-map object, and the options are added in the order
            // written.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Traytype_MultiMap_Property_Property_Options_0 = cboTA_Traytype_MultiMap_Property_Property.Options;
            // Local names count from Option0_0 while the Value strings count from 1, so Option0_0
            // holds ..._2 and Option0_3 holds ..._5; match options by their Value, not by the
            // local name.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Traytype_MultiMap_Property_Property_Options_Option0_0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Sieve", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve", Value="cboTA_Traytype_MultiMapOption_2"};
            cboTA_Traytype_MultiMap_Property_Property_Options_Option0_0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Traytype_display", Value="SIEVE"});
            cboTA_Traytype_MultiMap_Property_Property_Options_0.Add(cboTA_Traytype_MultiMap_Property_Property_Options_Option0_0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Traytype_MultiMap_Property_Property_Options_1 = cboTA_Traytype_MultiMap_Property_Property.Options;
            // Glitsch Ballast stores BALLAST, and Koch Flexitray and Nutter Float Valve below
            // store FLEXI and FLOAT; the stored code is shorter than the display text.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Traytype_MultiMap_Property_Property_Options_Option0_1 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Glitsch Ballast", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", Value="cboTA_Traytype_MultiMapOption_3"};
            cboTA_Traytype_MultiMap_Property_Property_Options_Option0_1.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Traytype_display", Value="BALLAST"});
            cboTA_Traytype_MultiMap_Property_Property_Options_1.Add(cboTA_Traytype_MultiMap_Property_Property_Options_Option0_1);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Traytype_MultiMap_Property_Property_Options_2 = cboTA_Traytype_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Traytype_MultiMap_Property_Property_Options_Option0_2 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Koch Flexitray", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", Value="cboTA_Traytype_MultiMapOption_4"};
            cboTA_Traytype_MultiMap_Property_Property_Options_Option0_2.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Traytype_display", Value="FLEXI"});
            cboTA_Traytype_MultiMap_Property_Property_Options_2.Add(cboTA_Traytype_MultiMap_Property_Property_Options_Option0_2);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Traytype_MultiMap_Property_Property_Options_3 = cboTA_Traytype_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Traytype_MultiMap_Property_Property_Options_Option0_3 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Nutter Float Valve", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", Value="cboTA_Traytype_MultiMapOption_5"};
            cboTA_Traytype_MultiMap_Property_Property_Options_Option0_3.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Traytype_display", Value="FLOAT"});
            cboTA_Traytype_MultiMap_Property_Property_Options_3.Add(cboTA_Traytype_MultiMap_Property_Property_Options_Option0_3);
            // The tray-type map is registered only after all five options are attached.
            cboTA_Traytype_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(cboTA_Traytype_MultiMap_Name, cboTA_Traytype_MultiMap_OwnerType, cboTA_Traytype_MultiMap_Property_Property);
            string lbtuTR_NPASS_display_Name = "lbtuTR_NPASS_display";
            // Registered in one expression without the owner-type local the longer blocks use; the
            // arguments are the same three kinds of value.
            lbtuTR_NPASS_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTR_NPASS_display_Name, typeof(MMPetrofrac_TraRat_TrayLa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NPASS.@id"});
            string ogrValve_MultiMap_Name = "ogrValve_MultiMap";
            System.Type ogrValve_MultiMap_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty ogrValve_MultiMap_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            // The variable name ogrValve_var1 is the key both options below use, and its path is
            // OPT_TR_NVALV.
            ogrValve_MultiMap_Property_Property.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="ogrValve_var1", DataPath="@main.Input.OPT_TR_NVALV.@id"});
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection ogrValve_MultiMap_Property_Property_Options = ogrValve_MultiMap_Property_Property.Options;
            // The display text ends with a colon, so its resource key ends with an underscore; the
            // value it stores is DENSITY.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption ogrValve_MultiMap_Property_Property_Options_Option0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Number of valves to active area:", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_", Value="ogrValve_MultiMapOption_1"};
            ogrValve_MultiMap_Property_Property_Options_Option0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="ogrValve_var1", Value="DENSITY"});
            ogrValve_MultiMap_Property_Property_Options.Add(ogrValve_MultiMap_Property_Property_Options_Option0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection ogrValve_MultiMap_Property_Property_Options_0 = ogrValve_MultiMap_Property_Property.Options;
            // The option shown as Panel stores NUMBER, so its display text and its stored string
            // differ.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption ogrValve_MultiMap_Property_Property_Options_Option0_0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Panel", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel", Value="ogrValve_MultiMapOption_2"};
            ogrValve_MultiMap_Property_Property_Options_Option0_0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="ogrValve_var1", Value="NUMBER"});
            ogrValve_MultiMap_Property_Property_Options_0.Add(ogrValve_MultiMap_Property_Property_Options_Option0_0);
            // Visibility is set here, not enabled state. The test names only the TRTRAYVALVE path;
            // how that value becomes true or false is decided inside CxvLogicalTest.
            ogrValve_MultiMap_Property_Property.IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.TRTRAYVALVE.@id"};
            ogrValve_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(ogrValve_MultiMap_Name, ogrValve_MultiMap_OwnerType, ogrValve_MultiMap_Property_Property);
            string lbtuD_var1_Name = "lbtuD_var1";
            System.Type lbtuD_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // Count-4 input on TR_NVALVES4 with no ExposeAs, unlike the lift, thickness,
            // skirt-height and cap-diameter properties, which are requested as Real.
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuD_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NVALVES4.@id"};
            // Each count input gets its own enable path, so any one of the four can be switched on
            // without the others.
            lbtuD_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNV4.@id"};
            lbtuD_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuD_var1_Name, lbtuD_var1_OwnerType, lbtuD_var1_Property_Property);
            string lbtuC_var1_Name = "lbtuC_var1";
            System.Type lbtuC_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuC_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NVALVES3.@id"};
            // OPTTRNV3 is also given to txtcc_0_var1 and lblA_2_state further down, so all three
            // switch together.
            lbtuC_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNV3.@id"};
            lbtuC_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuC_var1_Name, lbtuC_var1_OwnerType, lbtuC_var1_Property_Property);
            string lbtuB_var1_Name = "lbtuB_var1";
            System.Type lbtuB_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuB_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NVALVES2.@id"};
            // Count-2 input, built like count 4 and count 3 with its own numbered condition,
            // OPTTRNV2.
            lbtuB_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNV2.@id"};
            lbtuB_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuB_var1_Name, lbtuB_var1_OwnerType, lbtuB_var1_Property_Property);
            string lbtuA_var1_Name = "lbtuA_var1";
            System.Type lbtuA_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuA_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NVALVES1.@id"};
            // Input 1 is gated by OPTTRNVNUMB, the same path that gates lblTA_NValves1_5_state and
            // lblTA_NValves1_5_var1.
            lbtuA_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNVNUMB.@id"};
            lbtuA_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuA_var1_Name, lbtuA_var1_OwnerType, lbtuA_var1_Property_Property);
            string lbtuTA_Valve_Den_var1_Name = "lbtuTA_Valve_Den_var1";
            System.Type lbtuTA_Valve_Den_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuTA_Valve_Den_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_VDEN.@id"};
            // The density input has its own gate, OPTTRNVDENS, separate from the four count gates.
            lbtuTA_Valve_Den_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNVDENS.@id"};
            lbtuTA_Valve_Den_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTA_Valve_Den_var1_Name, lbtuTA_Valve_Den_var1_OwnerType, lbtuTA_Valve_Den_var1_Property_Property);
            string cboTA_Valve_Lif_var1_Name = "cboTA_Valve_Lif_var1";
            System.Type cboTA_Valve_Lif_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // ExposeAs sets the type code Real for TR_VLIFT; none of the count inputs above set
            // ExposeAs.
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty cboTA_Valve_Lif_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs=BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Real, DataPath="@main.Input.TR_VLIFT.@id"};
            // Lift is gated by GETRVLIFT, a different path from the GETRBALLAST gate that
            // thickness and material share.
            cboTA_Valve_Lif_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.GETRVLIFT.@id"};
            cboTA_Valve_Lif_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(cboTA_Valve_Lif_var1_Name, cboTA_Valve_Lif_var1_OwnerType, cboTA_Valve_Lif_var1_Property_Property);
            string cboTA_Valve_Typ_MultiMap_Name = "cboTA_Valve_Typ_MultiMap";
            System.Type cboTA_Valve_Typ_MultiMap_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty cboTA_Valve_Typ_MultiMap_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            // cboTA_Valve_Typ_var1 is the key that each of the fourteen options uses; its path is
            // TR_VALVE_TYP.
            cboTA_Valve_Typ_MultiMap_Property_Property.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="cboTA_Valve_Typ_var1", DataPath="@main.Input.TR_VALVE_TYP.@id"});
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            // Each option stores exactly the code that follows 'Valve type ' in its display text,
            // so 'Valve type V-1' stores V-1, and the hyphen becomes an underscore in the resource
            // key.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type V-1", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1", Value="cboTA_Valve_Typ_MultiMapOption_1"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="V-1"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_0 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type V-4", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4", Value="cboTA_Valve_Typ_MultiMapOption_2"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="V-4"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_0.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_1 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_1 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type A-14", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14", Value="cboTA_Valve_Typ_MultiMapOption_3"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_1.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="A-14"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_1.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_1);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_2 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_2 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type A-16", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16", Value="cboTA_Valve_Typ_MultiMapOption_4"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_2.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="A-16"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_2.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_2);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_3 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_3 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type A-18", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18", Value="cboTA_Valve_Typ_MultiMapOption_5"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_3.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="A-18"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_3.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_3);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_4 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_4 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type T-14", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14", Value="cboTA_Valve_Typ_MultiMapOption_6"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_4.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="T-14"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_4.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_4);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_5 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_5 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type T-16", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16", Value="cboTA_Valve_Typ_MultiMapOption_7"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_5.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="T-16"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_5.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_5);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_6 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_6 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type T-18", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18", Value="cboTA_Valve_Typ_MultiMapOption_8"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_6.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="T-18"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_6.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_6);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_7 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            // K-8 is option nine, with the Value ..._9; the single-letter code S follows as option
            // ten.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_7 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type K-8", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8", Value="cboTA_Valve_Typ_MultiMapOption_9"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_7.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="K-8"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_7.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_7);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_8 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_8 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type S", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S", Value="cboTA_Valve_Typ_MultiMapOption_10"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_8.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="S"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_8.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_8);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_9 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_9 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type AO", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO", Value="cboTA_Valve_Typ_MultiMapOption_11"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_9.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="AO"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_9.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_9);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_10 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            // TO, BDP and BDH follow the same pattern as the earlier options, with Values ..._12
            // to ..._14.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_10 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type TO", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO", Value="cboTA_Valve_Typ_MultiMapOption_12"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_10.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="TO"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_10.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_10);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_11 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_11 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type BDP", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP", Value="cboTA_Valve_Typ_MultiMapOption_13"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_11.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="BDP"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_11.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_11);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Typ_MultiMap_Property_Property_Options_12 = cboTA_Valve_Typ_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_12 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Valve type BDH", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH", Value="cboTA_Valve_Typ_MultiMapOption_14"};
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_12.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Typ_var1", Value="BDH"});
            cboTA_Valve_Typ_MultiMap_Property_Property_Options_12.Add(cboTA_Valve_Typ_MultiMap_Property_Property_Options_Option0_12);
            // Registered with no condition, unlike the material map that follows.
            cboTA_Valve_Typ_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(cboTA_Valve_Typ_MultiMap_Name, cboTA_Valve_Typ_MultiMap_OwnerType, cboTA_Valve_Typ_MultiMap_Property_Property);
            string cboTA_Valve_Thi_var1_Name = "cboTA_Valve_Thi_var1";
            System.Type cboTA_Valve_Thi_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // Thickness on TR_VTHICK is requested as a Real and gated by GETRBALLAST.
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty cboTA_Valve_Thi_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs=BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Real, DataPath="@main.Input.TR_VTHICK.@id"};
            cboTA_Valve_Thi_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.GETRBALLAST.@id"};
            cboTA_Valve_Thi_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(cboTA_Valve_Thi_var1_Name, cboTA_Valve_Thi_var1_OwnerType, cboTA_Valve_Thi_var1_Property_Property);
            string cboTA_Valve_Mat_MultiMap_Name = "cboTA_Valve_Mat_MultiMap";
            System.Type cboTA_Valve_Mat_MultiMap_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty cboTA_Valve_Mat_MultiMap_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            // cboTA_Valve_Mat_var1 is the key that all nine material options use; its path is
            // TR_VALVE_MAT.
            cboTA_Valve_Mat_MultiMap_Property_Property.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="cboTA_Valve_Mat_var1", DataPath="@main.Input.TR_VALVE_MAT.@id"});
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            // Stored codes mix short forms (CS, SS, NI, TI) with full upper-case names (LEAD,
            // MONEL, HASTELLOY, ALUMINUM, COPPER); each must be kept exactly as written.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Carbon steel", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel", Value="cboTA_Valve_Mat_MultiMapOption_1"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="CS"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_0 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Stainless steel", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel", Value="cboTA_Valve_Mat_MultiMapOption_2"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="SS"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_0.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_1 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_1 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Nickel", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel", Value="cboTA_Valve_Mat_MultiMapOption_3"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_1.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="NI"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_1.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_1);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_2 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_2 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Lead", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead", Value="cboTA_Valve_Mat_MultiMapOption_4"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_2.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="LEAD"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_2.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_2);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_3 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_3 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Titanium", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium", Value="cboTA_Valve_Mat_MultiMapOption_5"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_3.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="TI"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_3.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_3);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_4 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_4 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Monel", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel", Value="cboTA_Valve_Mat_MultiMapOption_6"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_4.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="MONEL"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_4.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_4);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_5 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_5 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Hastelloy", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy", Value="cboTA_Valve_Mat_MultiMapOption_7"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_5.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="HASTELLOY"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_5.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_5);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_6 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_6 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Aluminum", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum", Value="cboTA_Valve_Mat_MultiMapOption_8"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_6.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="ALUMINUM"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_6.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_6);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection cboTA_Valve_Mat_MultiMap_Property_Property_Options_7 = cboTA_Valve_Mat_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_7 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Copper", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper", Value="cboTA_Valve_Mat_MultiMapOption_9"};
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_7.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="cboTA_Valve_Mat_var1", Value="COPPER"});
            cboTA_Valve_Mat_MultiMap_Property_Property_Options_7.Add(cboTA_Valve_Mat_MultiMap_Property_Property_Options_Option0_7);
            // The enable condition is attached after all nine options and before Register; its
            // path, GETRBALLAST, is the same one that gates TR_VTHICK.
            cboTA_Valve_Mat_MultiMap_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.GETRBALLAST.@id"};
            cboTA_Valve_Mat_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(cboTA_Valve_Mat_MultiMap_Name, cboTA_Valve_Mat_MultiMap_OwnerType, cboTA_Valve_Mat_MultiMap_Property_Property);
            string txtcc_0_var1_Name = "txtcc_0_var1";
            System.Type txtcc_0_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // A second property on TR_NVALVES3 with condition OPTTRNV3, the same as lbtuC_var1;
            // the two must be edited together to keep them alike.
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtcc_0_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NVALVES3.@id"};
            txtcc_0_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNV3.@id"};
            txtcc_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtcc_0_var1_Name, txtcc_0_var1_OwnerType, txtcc_0_var1_Property_Property);
            string lblA_2_state_Name = "lblA_2_state";
            System.Type lblA_2_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // A label property takes no data path; only its enabled state is set, here from
            // OPTTRNV3.
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblA_2_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            lblA_2_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNV3.@id"};
            lblA_2_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblA_2_state_Name, lblA_2_state_OwnerType, lblA_2_state_Property_Property);
            string lblTA_NValves1_5_state_Name = "lblTA_NValves1_5_state";
            System.Type lblTA_NValves1_5_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblTA_NValves1_5_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            // Gated by OPTTRNVNUMB, like lbtuA_var1 and the variable declared next.
            lblTA_NValves1_5_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNVNUMB.@id"};
            lblTA_NValves1_5_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblTA_NValves1_5_state_Name, lblTA_NValves1_5_state_OwnerType, lblTA_NValves1_5_state_Property_Property);
            string lblTA_NValves1_5_var1_Name = "lblTA_NValves1_5_var1";
            System.Type lblTA_NValves1_5_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // Same path and condition as lbtuA_var1, registered under its own name.
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lblTA_NValves1_5_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NVALVES1.@id"};
            lblTA_NValves1_5_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNVNUMB.@id"};
            lblTA_NValves1_5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblTA_NValves1_5_var1_Name, lblTA_NValves1_5_var1_OwnerType, lblTA_NValves1_5_var1_Property_Property);
            string fraSieve_state_Name = "fraSieve_state";
            System.Type fraSieve_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            // A group-box property binds no value; only visibility is driven, from TRTRAYSIEVE.
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty fraSieve_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
            fraSieve_state_Property_Property.IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.TRTRAYSIEVE.@id"};
            fraSieve_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(fraSieve_state_Name, fraSieve_state_OwnerType, fraSieve_state_Property_Property);
            string lbtuTA_Hole_Area_var1_Name = "lbtuTA_Hole_Area_var1";
            // Hole area and hole diameter are registered inline with no condition of their own.
            lbtuTA_Hole_Area_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTA_Hole_Area_var1_Name, typeof(MMPetrofrac_TraRat_TrayLa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_HOLE_AREA.@id"});
            string lbtuTA_Hole_Diam_var1_Name = "lbtuTA_Hole_Diam_var1";
            lbtuTA_Hole_Diam_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTA_Hole_Diam_var1_Name, typeof(MMPetrofrac_TraRat_TrayLa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_HOLE_DIAM.@id"});
            string fraBubble_state_Name = "fraBubble_state";
            System.Type fraBubble_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty fraBubble_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
            // The bubble-cap group uses visibility, like the sieve group, with the path
            // TRTRAYCAPS.
            fraBubble_state_Property_Property.IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.TRTRAYCAPS.@id"};
            fraBubble_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(fraBubble_state_Name, fraBubble_state_OwnerType, fraBubble_state_Property_Property);
            string txtTA_NRows4_var1_Name = "txtTA_NRows4_var1";
            System.Type txtTA_NRows4_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtTA_NRows4_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NROWS4.@id"};
            // The rows and caps of set 4 are gated by separate paths, OPTTRNROWS4 and OPTTRNCAPS4,
            // so either can be enabled without the other.
            txtTA_NRows4_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNROWS4.@id"};
            txtTA_NRows4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtTA_NRows4_var1_Name, txtTA_NRows4_var1_OwnerType, txtTA_NRows4_var1_Property_Property);
            string txtTA_NCaps4_var1_Name = "txtTA_NCaps4_var1";
            System.Type txtTA_NCaps4_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtTA_NCaps4_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NCAPS4.@id"};
            txtTA_NCaps4_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNCAPS4.@id"};
            txtTA_NCaps4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtTA_NCaps4_var1_Name, txtTA_NCaps4_var1_OwnerType, txtTA_NCaps4_var1_Property_Property);
            string lblA_8_state_Name = "lblA_8_state";
            System.Type lblA_8_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblA_8_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            // lblA_8 is enabled by SHTRCAPLAYD; the labels run backwards, with lblA_9 to C,
            // lblA_10 to B and lblA_11 to A.
            lblA_8_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.SHTRCAPLAYD.@id"};
            lblA_8_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblA_8_state_Name, lblA_8_state_OwnerType, lblA_8_state_Property_Property);
            string txtTA_NRows3_var1_Name = "txtTA_NRows3_var1";
            System.Type txtTA_NRows3_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtTA_NRows3_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NROWS3.@id"};
            // Set 3 repeats the set-4 pattern with OPTTRNROWS3 and, below, OPTTRNCAPS3.
            txtTA_NRows3_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNROWS3.@id"};
            txtTA_NRows3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtTA_NRows3_var1_Name, txtTA_NRows3_var1_OwnerType, txtTA_NRows3_var1_Property_Property);
            string txtTA_NCaps3_var1_Name = "txtTA_NCaps3_var1";
            System.Type txtTA_NCaps3_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtTA_NCaps3_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NCAPS3.@id"};
            txtTA_NCaps3_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNCAPS3.@id"};
            txtTA_NCaps3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtTA_NCaps3_var1_Name, txtTA_NCaps3_var1_OwnerType, txtTA_NCaps3_var1_Property_Property);
            string lblA_9_state_Name = "lblA_9_state";
            System.Type lblA_9_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblA_9_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            // Gated by SHTRCAPLAYC, in between the set-3 and set-2 declarations.
            lblA_9_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.SHTRCAPLAYC.@id"};
            lblA_9_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblA_9_state_Name, lblA_9_state_OwnerType, lblA_9_state_Property_Property);
            string txtTA_NRows2_var1_Name = "txtTA_NRows2_var1";
            System.Type txtTA_NRows2_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtTA_NRows2_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NROWS2.@id"};
            // Set 2 repeats the pattern with OPTTRNROWS2 and, below, OPTTRNCAPS2.
            txtTA_NRows2_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNROWS2.@id"};
            txtTA_NRows2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtTA_NRows2_var1_Name, txtTA_NRows2_var1_OwnerType, txtTA_NRows2_var1_Property_Property);
            string txtTA_NCaps2_var1_Name = "txtTA_NCaps2_var1";
            System.Type txtTA_NCaps2_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty txtTA_NCaps2_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NCAPS2.@id"};
            txtTA_NCaps2_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNCAPS2.@id"};
            txtTA_NCaps2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(txtTA_NCaps2_var1_Name, txtTA_NCaps2_var1_OwnerType, txtTA_NCaps2_var1_Property_Property);
            string lblA_10_state_Name = "lblA_10_state";
            System.Type lblA_10_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblA_10_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            lblA_10_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.SHTRCAPLAYB.@id"};
            lblA_10_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblA_10_state_Name, lblA_10_state_OwnerType, lblA_10_state_Property_Property);
            string lblA_11_state_Name = "lblA_11_state";
            System.Type lblA_11_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblA_11_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            // lblA_11 closes the lettered labels with SHTRCAPLAYA, just before set 1.
            lblA_11_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.SHTRCAPLAYA.@id"};
            lblA_11_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblA_11_state_Name, lblA_11_state_OwnerType, lblA_11_state_Property_Property);
            string lbtuTA_NRows1_var1_Name = "lbtuTA_NRows1_var1";
            System.Type lbtuTA_NRows1_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuTA_NRows1_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NROWS1.@id"};
            // Set 1 uses the lbtu prefix where sets 2 to 4 use txt, but is built the same way with
            // OPTTRNROWS1 and, below, OPTTRNCAPS1.
            lbtuTA_NRows1_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNROWS1.@id"};
            lbtuTA_NRows1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTA_NRows1_var1_Name, lbtuTA_NRows1_var1_OwnerType, lbtuTA_NRows1_var1_Property_Property);
            string lbtuTA_NCaps1_var1_Name = "lbtuTA_NCaps1_var1";
            System.Type lbtuTA_NCaps1_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuTA_NCaps1_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_NCAPS1.@id"};
            lbtuTA_NCaps1_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.OPTTRNCAPS1.@id"};
            lbtuTA_NCaps1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTA_NCaps1_var1_Name, lbtuTA_NCaps1_var1_OwnerType, lbtuTA_NCaps1_var1_Property_Property);
            string lblLayout_state_Name = "lblLayout_state";
            System.Type lblLayout_state_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLabelProperty lblLayout_state_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvLabelProperty();
            // SHTRCAPLAY has no trailing letter, unlike the four gates of the lblA labels.
            lblLayout_state_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.SHTRCAPLAY.@id"};
            lblLayout_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lblLayout_state_Name, lblLayout_state_OwnerType, lblLayout_state_Property_Property);
            string lbtuTA_Cap_Space_var1_Name = "lbtuTA_Cap_Space_var1";
            System.Type lbtuTA_Cap_Space_var1_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuTA_Cap_Space_var1_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath="@main.Input.TR_CAP_SPACE.@id"};
            // Cap spacing on TR_CAP_SPACE is gated by GETRCAPSPAC.
            lbtuTA_Cap_Space_var1_Property_Property.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath="@main.CC Nodes.GETRCAPSPAC.@id"};
            lbtuTA_Cap_Space_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(lbtuTA_Cap_Space_var1_Name, lbtuTA_Cap_Space_var1_OwnerType, lbtuTA_Cap_Space_var1_Property_Property);
            string cboTA_Skirt_Ht_var1_Name = "cboTA_Skirt_Ht_var1";
            // Skirt height is requested as a Real, registered inline, and given no condition.
            cboTA_Skirt_Ht_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(cboTA_Skirt_Ht_var1_Name, typeof(MMPetrofrac_TraRat_TrayLa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs=BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Real, DataPath="@main.Input.TR_SKIRT_HT.@id"});
            string MMComboBox1_var1_Name = "MMComboBox1_var1";
            // A plain Real variable on TR_CAP_DIAM, not a multi-map, despite its combo-box name.
            MMComboBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(MMComboBox1_var1_Name, typeof(MMPetrofrac_TraRat_TrayLa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {ExposeAs=BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Real, DataPath="@main.Input.TR_CAP_DIAM.@id"});
            string MMComboBox2_MultiMap_Name = "MMComboBox2_MultiMap";
            System.Type MMComboBox2_MultiMap_OwnerType = typeof(MMPetrofrac_TraRat_TrayLa_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty MMComboBox2_MultiMap_Property_Property = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            // MMComboBox2_OPT_TR_NCAP is the key that all four options below use; its path is
            // OPT_TR_NCAP.
            MMComboBox2_MultiMap_Property_Property.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="MMComboBox2_OPT_TR_NCAP", DataPath="@main.Input.OPT_TR_NCAP.@id"});
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection MMComboBox2_MultiMap_Property_Property_Options = MMComboBox2_MultiMap_Property_Property.Options;
            // The stored string NCAPS/NROWS contains a slash; it is a literal value, not a path.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption MMComboBox2_MultiMap_Property_Property_Options_Option0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Number of caps and number of rows", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows", Value="MMComboBox2_MultiMapOption_1"};
            MMComboBox2_MultiMap_Property_Property_Options_Option0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="MMComboBox2_OPT_TR_NCAP", Value="NCAPS/NROWS"});
            MMComboBox2_MultiMap_Property_Property_Options.Add(MMComboBox2_MultiMap_Property_Property_Options_Option0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection MMComboBox2_MultiMap_Property_Property_Options_0 = MMComboBox2_MultiMap_Property_Property.Options;
            // The display 'Number of rows ' ends with a space that the resource key leaves out, so
            // the key ends in '_rows'.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption MMComboBox2_MultiMap_Property_Property_Options_Option0_0 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Number of rows ", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows", Value="MMComboBox2_MultiMapOption_2"};
            MMComboBox2_MultiMap_Property_Property_Options_Option0_0.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="MMComboBox2_OPT_TR_NCAP", Value="NROWS"});
            MMComboBox2_MultiMap_Property_Property_Options_0.Add(MMComboBox2_MultiMap_Property_Property_Options_Option0_0);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection MMComboBox2_MultiMap_Property_Property_Options_1 = MMComboBox2_MultiMap_Property_Property.Options;
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption MMComboBox2_MultiMap_Property_Property_Options_Option0_1 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="Number of caps", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps", Value="MMComboBox2_MultiMapOption_3"};
            MMComboBox2_MultiMap_Property_Property_Options_Option0_1.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="MMComboBox2_OPT_TR_NCAP", Value="NCAPS"});
            MMComboBox2_MultiMap_Property_Property_Options_1.Add(MMComboBox2_MultiMap_Property_Property_Options_Option0_1);
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection MMComboBox2_MultiMap_Property_Property_Options_2 = MMComboBox2_MultiMap_Property_Property.Options;
            // None stores the string NONE; it is a selectable option like the other three.
            BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption MMComboBox2_MultiMap_Property_Property_Options_Option0_2 = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display="None", DisplayResourceKey="MMPetrofrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None", Value="MMComboBox2_MultiMapOption_4"};
            MMComboBox2_MultiMap_Property_Property_Options_Option0_2.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {Variable="MMComboBox2_OPT_TR_NCAP", Value="NONE"});
            MMComboBox2_MultiMap_Property_Property_Options_2.Add(MMComboBox2_MultiMap_Property_Property_Options_Option0_2);
            // The last registration; once it returns, every static declaration field of the class
            // has been assigned.
            MMComboBox2_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(MMComboBox2_MultiMap_Name, MMComboBox2_MultiMap_OwnerType, MMComboBox2_MultiMap_Property_Property);
        }
    }
}
