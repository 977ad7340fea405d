/*
 * Declares the bound fields of one grid row template as view-model properties. Each static field
 * registers a named CxvPropertyDeclaration on this type that describes a data path and how to read
 * it. A matching read-only CLR property then fetches the current value through GetValue. Three
 * kinds of declaration are used: a boolean that maps the strings "YES" and "NO", plain variable
 * properties, and multi-map properties that turn a displayed choice into a stored string. Nine of
 * the eleven declarations are enabled only when the REAC_CLASS path is not "EQUILIBRIUM". The
 * MMComboBox3 multi-map writes that same path, so its selection decides whether those nine are
 * enabled.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    public partial class grdSummary_GridData_ItemTemplate : MMViewModel {

        /// <summary>Identifies the <see cref="MMCheckBox1_var1"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMCheckBox1_var1"</para>
        /// </remarks>
        /// <seealso cref="MMCheckBox1_var1" />
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvBooleanProperty { DataPath = "@main.Input.REVERSIBLE.@RxnNo", TrueValue = ((object)("YES")), FalseValue = ((object)("NO")), DefaultValue = false, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.KIN.@RxnNo" } });
        
        /// <summary>
        /// Reads the boolean declared above. A true value is stored as "YES" and a false value as
        /// "NO" at the REVERSIBLE path, and the default is false. Its enabling test reads the KIN
        /// path under "CC Nodes" and sets neither Operator nor Value, so its result rests on
        /// CxvLogicalTest's own defaults rather than on the REAC_CLASS comparison that the other
        /// fields share.
        /// </summary>
        public object MMCheckBox1_var1 {
            get {
                // GetValue returns object, so callers receive the value untyped and must cast it.
                // This class declares no setter for this or any other property here.
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="txtRxnNo_reacno"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"txtRxnNo_reacno"</para>
        /// </remarks>
        /// <seealso cref="txtRxnNo_reacno" />
        public static readonly CxvPropertyDeclaration txtRxnNo_reacno_Property = CxvPropertyDeclaration.Register("txtRxnNo_reacno", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.EditOnly, DataPath = "@main.Input.REACNAME.@RxnNo", IsReadOnly = true, IsCalculated = false, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Binds the REACNAME path, the same one MMTextBox1_var1 uses. It differs from that
        /// property only by ExposeAs EditOnly. Both are IsReadOnly true and IsCalculated false, so
        /// editing one path without the other would make the two fields disagree. The enabling test
        /// passes for any REAC_CLASS value other than "EQUILIBRIUM". For example, "POWERLAW"
        /// enables the field and "EQUILIBRIUM" disables it.
        /// </summary>
        public object txtRxnNo_reacno {
            get {
                // Returns the current value of the declaration registered for txtRxnNo_reacno.
                return this.GetValue(txtRxnNo_reacno_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMTextBox1_var1"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMTextBox1_var1"</para>
        /// </remarks>
        /// <seealso cref="MMTextBox1_var1" />
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.REACNAME.@RxnNo", IsReadOnly = true, IsCalculated = false, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Second binding of REACNAME with the same read-only and not-calculated flags as
        /// txtRxnNo_reacno. It uses the default exposure and carries the same REAC_CLASS enabling
        /// test.
        /// </summary>
        public object MMTextBox1_var1 {
            get {
                // Returns the value through the MMTextBox1_var1 declaration.
                return this.GetValue(MMTextBox1_var1_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMTextBox2_var1"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMTextBox2_var1"</para>
        /// </remarks>
        /// <seealso cref="MMTextBox2_var1" />
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PRE_EXP.@RxnNo", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Binds PRE_EXP. Unlike the two REACNAME fields, it sets neither IsReadOnly nor
        /// IsCalculated, so those flags keep the CxvVariableProperty defaults. It is disabled when
        /// REAC_CLASS is "EQUILIBRIUM".
        /// </summary>
        public object MMTextBox2_var1 {
            get {
                // Returns the value through the MMTextBox2_var1 declaration.
                return this.GetValue(MMTextBox2_var1_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMTextBox3_var1"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMTextBox3_var1"</para>
        /// </remarks>
        /// <seealso cref="MMTextBox3_var1" />
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.T_EXP.@RxnNo", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Binds T_EXP, with the same shape as MMTextBox2_var1: the REAC_CLASS enabling test and no
        /// read-only flag.
        /// </summary>
        public object MMTextBox3_var1 {
            get {
                // Returns the value through the MMTextBox3_var1 declaration.
                return this.GetValue(MMTextBox3_var1_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMComboBox6_MultiMap"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMComboBox6_MultiMap"</para>
        /// </remarks>
        /// <seealso cref="MMComboBox6_MultiMap" />
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(grdSummary_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox6_var1", DataPath = "@main.Input.R_D_RBASIS.@RxnNo" } }, Options = { new CxvMultiMapOption { Display = "Reac (vol)", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol__1", Value = ((object)("MMComboBox6_MultiMapOption_1")), Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = ((object)("REAC-VOL")) } } }, new CxvMultiMapOption { Display = "Cat (wt)", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt__1", Value = ((object)("MMComboBox6_MultiMapOption_2")), Values = { new CxvMultiMapValue { Variable = "MMComboBox6_var1", Value = ((object)("CAT-WT")) } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Multi-map over one variable at the R_D_RBASIS path. Each option's Value is only an
        /// identifier. The Values entry holds the string written to the variable. For example,
        /// choosing "Cat (wt)" selects MMComboBox6_MultiMapOption_2 and stores "CAT-WT", while
        /// "Reac (vol)" stores "REAC-VOL". Each option pairs its Display text with a
        /// DisplayResourceKey.
        /// </summary>
        public object MMComboBox6_MultiMap {
            get {
                // Returns the multi-map value through the MMComboBox6_MultiMap declaration.
                return this.GetValue(MMComboBox6_MultiMap_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMLBUText3_var1"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMLBUText3_var1"</para>
        /// </remarks>
        /// <seealso cref="MMLBUText3_var1" />
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.ACT_ENERGY.@RxnNo", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Binds ACT_ENERGY as a plain variable. It is enabled only while REAC_CLASS is not
        /// "EQUILIBRIUM".
        /// </summary>
        public object MMLBUText3_var1 {
            get {
                // Returns the value through the MMLBUText3_var1 declaration.
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMLBUText2_var1"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMLBUText2_var1"</para>
        /// </remarks>
        /// <seealso cref="MMLBUText2_var1" />
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.T_REF.@RxnNo", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Binds T_REF with the same enabling test as ACT_ENERGY above.
        /// </summary>
        public object MMLBUText2_var1 {
            get {
                // Returns the value through the MMLBUText2_var1 declaration.
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMComboBox5_MultiMap"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMComboBox5_MultiMap"</para>
        /// </remarks>
        /// <seealso cref="MMComboBox5_MultiMap" />
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(grdSummary_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox5_var1", DataPath = "@main.Input.PHASE.@RxnNo" } }, Options = { new CxvMultiMapOption { Display = "Liquid", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", Value = ((object)("MMComboBox5_MultiMapOption_1")), Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = ((object)("L")) } } }, new CxvMultiMapOption { Display = "Liquid 1", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1_2", Value = ((object)("MMComboBox5_MultiMapOption_2")), Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = ((object)("L1")) } } }, new CxvMultiMapOption { Display = "Liquid 2", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2_2", Value = ((object)("MMComboBox5_MultiMapOption_3")), Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = ((object)("L2")) } } }, new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor_2", Value = ((object)("MMComboBox5_MultiMapOption_4")), Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = ((object)("V")) } } }, new CxvMultiMapOption { Display = "Liquid & solid", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid_1", Value = ((object)("MMComboBox5_MultiMapOption_5")), Values = { new CxvMultiMapValue { Variable = "MMComboBox5_var1", Value = ((object)("LS")) } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Multi-map onto the PHASE path with five options. Each option writes exactly one string:
        /// "L", "L1", "L2", "V" or "LS". For example, choosing "Liquid &amp; solid" stores "LS".
        /// The whole control shares the REAC_CLASS enabling test.
        /// </summary>
        public object MMComboBox5_MultiMap {
            get {
                // Returns the multi-map value through the MMComboBox5_MultiMap declaration.
                return this.GetValue(MMComboBox5_MultiMap_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="cboCibasisSum_MultiMap"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"cboCibasisSum_MultiMap"</para>
        /// </remarks>
        /// <seealso cref="cboCibasisSum_MultiMap" />
        public static readonly CxvPropertyDeclaration cboCibasisSum_MultiMap_Property = CxvPropertyDeclaration.Register("cboCibasisSum_MultiMap", typeof(grdSummary_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboCibasisSum_var1", DataPath = "@main.Input.R_D_CBASIS.@RxnNo" } }, Options = { new CxvMultiMapOption { Display = "Molarity", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity_1", Value = ((object)("cboCibasisSum_MultiMapOption_1")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("MOLARITY")) } } }, new CxvMultiMapOption { Display = "Molality", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality_1", Value = ((object)("cboCibasisSum_MultiMapOption_2")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("MOLALITY")) } } }, new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1", Value = ((object)("cboCibasisSum_MultiMapOption_3")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("MOLEFRAC")) } } }, new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1", Value = ((object)("cboCibasisSum_MultiMapOption_4")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("MASSFRAC")) } } }, new CxvMultiMapOption { Display = "Partial pressure", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure_1", Value = ((object)("cboCibasisSum_MultiMapOption_5")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("PARTIALPRES")) } } }, new CxvMultiMapOption { Display = "Mass concentration", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration_1", Value = ((object)("cboCibasisSum_MultiMapOption_6")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("MASSCONC")) } } }, new CxvMultiMapOption { Display = "Mole gamma", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma", Value = ((object)("MOLE-GAMMA")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("MOLE-GAMMA")) } } }, new CxvMultiMapOption { Display = "Fugacity", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Fugacity", Value = ((object)("FUGACITY")), Values = { new CxvMultiMapValue { Variable = "cboCibasisSum_var1", Value = ((object)("FUGACITY")) } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.REAC_CLASS.@RxnNo", Operator = CxvLogicalOperator.NotEquals, Value = ((object)("EQUILIBRIUM")) } });
        
        /// <summary>
        /// Multi-map onto R_D_CBASIS with eight options. The first six use
        /// cboCibasisSum_MultiMapOption_1 to _6 as identifiers. The last two use the stored string
        /// itself, "MOLE-GAMMA" and "FUGACITY", so option identifiers here do not follow one
        /// pattern. Picking "Mole fraction" stores "MOLEFRAC", and picking "Fugacity" stores
        /// "FUGACITY".
        /// </summary>
        public object cboCibasisSum_MultiMap {
            get {
                // Returns the multi-map value through the cboCibasisSum_MultiMap declaration.
                return this.GetValue(cboCibasisSum_MultiMap_Property);
            }
        }
        
        /// <summary>Identifies the <see cref="MMComboBox3_MultiMap"/> CxvPropertyDeclaration.</summary>
        /// <remarks>
        ///   <para>"MMComboBox3_MultiMap"</para>
        /// </remarks>
        /// <seealso cref="MMComboBox3_MultiMap" />
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(grdSummary_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath = "@main.Input.REAC_CLASS.@RxnNo" } }, Options = { new CxvMultiMapOption { Display = "EQUILIBRIUM", DisplayResourceKey = "MMGENERAL_Input_Config_ViewModel__CxvMultiMapOption_Display_EQUILIBRIUM", Value = ((object)("MMComboBox3_MultiMapOption_5")), Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = ((object)("EQUILIBRIUM")) } } }, new CxvMultiMapOption { Display = "CUSTOM", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_CUSTOM_1", Value = ((object)("MMComboBox3_MultiMapOption_4")), Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = ((object)("CUSTOM")) } } }, new CxvMultiMapOption { Display = "GLHHW", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_GLHHW_1", Value = ((object)("MMComboBox3_MultiMapOption_1")), Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = ((object)("GLHHW")) } } }, new CxvMultiMapOption { Display = "LHHW", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_LHHW_1", Value = ((object)("MMComboBox3_MultiMapOption_2")), Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = ((object)("LHHW")) } } }, new CxvMultiMapOption { Display = "POWERLAW", DisplayResourceKey = "MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_POWERLAW_1", Value = ((object)("MMComboBox3_MultiMapOption_3")), Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = ((object)("POWERLAW")) } } } } });
        
        /// <summary>
        /// Multi-map that writes REAC_CLASS, the path read by the nine enabling tests above. It
        /// carries no enabling test of its own. Its options are listed with suffixes 5, 4, 1, 2, 3,
        /// so the suffix does not give the list position. Choosing "EQUILIBRIUM" stores
        /// "EQUILIBRIUM", which makes every NotEquals test fail and disables those nine fields.
        /// Choosing "LHHW" stores "LHHW", which lets the tests pass.
        /// </summary>
        public object MMComboBox3_MultiMap {
            get {
                // Returns the multi-map value through the MMComboBox3_MultiMap declaration.
                return this.GetValue(MMComboBox3_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Passes every sub-property change straight to the base class and adds no handling for any
        /// declaration in this class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }

}
