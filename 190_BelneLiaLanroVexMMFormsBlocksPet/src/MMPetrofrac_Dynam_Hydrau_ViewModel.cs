/*
 * Declares the view model for a tab page of inputs. Each control's value, visibility or enabled
 * state is described by a declaration bound to a path under @main.Input or a test under @main.CC
 * Nodes. The static constructor builds every declaration once and stores it in a static readonly
 * field, and each instance property only passes its field to GetValue. Two nested item templates
 * describe the rows of the two grids. Their paths end in .@stage, the name of the index basis that
 * the outer grid declarations supply. The tray-side and packing-side group boxes and combos share
 * visibility tests, SHT5F2 and SHT5F3.
 */
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Holds no instance fields. Each getter passes a shared static declaration to the inherited
    /// GetValue, so all configuration lives in the static constructor and is the same for every
    /// instance.
    /// </summary>
    public class MMPetrofrac_Dynam_Hydrau_ViewModel : MMTabPageViewModel
    {
        
        #region Public Properties
        /// <summary>
        /// Every getter returns object, so a caller must cast to whatever GetValue yields for that
        /// kind of declaration. The getters are evaluated on each read and cache nothing in this
        /// class.
        /// </summary>
        public object frmFlooding_state => GetValue(frmFlooding_state_Property);
        
        public object chkFlood_dyn_tr_flood => GetValue(chkFlood_dyn_tr_flood_Property);
        
        public object cboPackFlood_MultiMap => GetValue(cboPackFlood_MultiMap_Property);
        
        public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);
        
        public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);
        
        public object fraDynHydTray_state => GetValue(fraDynHydTray_state_Property);
        
        public object lbtuHDia_var1 => GetValue(lbtuHDia_var1_Property);
        
        public object MMLBUText7_var1 => GetValue(MMLBUText7_var1_Property);
        
        public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);
        
        public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);
        
        /// <summary>
        /// Row data for the tray grid. Its item shape is grdDynHydTray_GridData_ItemTemplate, set
        /// in the matching declaration in the static constructor.
        /// </summary>
        public object grdDynHydTray_GridData => GetValue(grdDynHydTray_GridData_Property);
        
        public object fraDynHydPack_state => GetValue(fraDynHydPack_state_Property);
        
        public object lbtuPFac_var1 => GetValue(lbtuPFac_var1_Property);
        
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);
        
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
        
        public object grdDynHydPack_GridData => GetValue(grdDynHydPack_GridData_Property);
        #endregion
        /// <summary>
        /// Runs once, before the first use of this type, so each static field is set before any
        /// getter can read it. The fields have no initializers, so this constructor is their only
        /// assignment, and being readonly they cannot be replaced later. Each Register call passes
        /// the same name stem as its property and field, with this class as the owner type; the
        /// nested templates pass their own type instead.
        /// </summary>
        static MMPetrofrac_Dynam_Hydrau_ViewModel()
        {
            // Only a visibility test is given, on @main.CC Nodes.CCSIMPLE. Unlike the tray and
            // packing frames, this group box has no DisabledPrompt.
            frmFlooding_state_Property = CxvPropertyDeclaration.Register("frmFlooding_state", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvGroupBoxProperty() {
                        IsVisibleCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.CCSIMPLE"})}));
            // Maps the check box to text at @main.Input.DYN_FLOOD: checked corresponds to the
            // string YES and unchecked to NO, so the bound value is text rather than a bool.
            chkFlood_dyn_tr_flood_Property = CxvPropertyDeclaration.Register("chkFlood_dyn_tr_flood", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvBooleanProperty() {
                        DataPath = "@main.Input.DYN_FLOOD",
                        TrueValue = "YES",
                        FalseValue = "NO"}));
            // A multi-map combo ties each option to values of named variables. Here one variable
            // is bound to @main.Input.D_PK_FL_METH, and the option keyed
            // cboPackFlood_MultiMapOption_2 corresponds to KISTER-GILL at that path. The combo is
            // enabled by CCFLOOD, the same test as the tray combo, but shown by SHT5F3, the same
            // test as the packing frame.
            cboPackFlood_MultiMap_Property = CxvPropertyDeclaration.Register("cboPackFlood_MultiMap", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                // This Name is the only link between the bound path and the
                                // options. Each CxvMultiMapValue below repeats it in Variable, so
                                // the strings have to stay identical.
                                Name = "cboPackFlood_d_pk_fl_meth",
                                DataPath = "@main.Input.D_PK_FL_METH"}},
                        Options = {
                            new CxvMultiMapOption() {
                                // Display is literal label text, and DisplayResourceKey names a
                                // localized entry for the same label. Value is the option key,
                                // distinct from the bound value ECKERT given in Values.
                                Display = "Eckert",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert",
                                Value = "cboPackFlood_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboPackFlood_d_pk_fl_meth",
                                        Value = "ECKERT"}}},
                            new CxvMultiMapOption() {
                                Display = "Kister-Gill",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill",
                                Value = "cboPackFlood_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboPackFlood_d_pk_fl_meth",
                                        Value = "KISTER-GILL"}}}},
                        IsEnabledCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.CCFLOOD"}),
                        IsVisibleCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.SHT5F3"})}));
            // Same shape as the packing combo, bound to @main.Input.D_TR_FL_METH with the values
            // FAIR and KISTER-HAAS. It is enabled by CCFLOOD and shown by SHT5F2, the test that
            // also shows the tray frame.
            MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox2_d_tr_fl_meth",
                                DataPath = "@main.Input.D_TR_FL_METH"}},
                        Options = {
                            new CxvMultiMapOption() {
                                Display = "Fair",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair",
                                Value = "MMComboBox2_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_d_tr_fl_meth",
                                        Value = "FAIR"}}},
                            new CxvMultiMapOption() {
                                Display = "Kister-Haas",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas",
                                Value = "MMComboBox2_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox2_d_tr_fl_meth",
                                        Value = "KISTER-HAAS"}}}},
                        IsEnabledCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.CCFLOOD"}),
                        IsVisibleCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.SHT5F2"})}));
            // Three options map @main.Input.TPSAR_DYN to SIMPLE-TRAY, SIMPLE-PACKING or RIGOROUS.
            // No enabled or visibility test is set, so of the three combos on this page only this
            // one has no condition.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox1_tpsar_dyn",
                                DataPath = "@main.Input.TPSAR_DYN"}},
                        Options = {
                            new CxvMultiMapOption() {
                                Display = "Simple tray",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray",
                                Value = "MMComboBox1_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue() {
                                        // Option keys such as MMComboBox1_MultiMapOption_1 are
                                        // what the combo selects. The Values entry gives the text
                                        // each key stands for at the bound path.
                                        Variable = "MMComboBox1_tpsar_dyn",
                                        Value = "SIMPLE-TRAY"}}},
                            new CxvMultiMapOption() {
                                Display = "Simple packing",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing",
                                Value = "MMComboBox1_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_tpsar_dyn",
                                        Value = "SIMPLE-PACKING"}}},
                            new CxvMultiMapOption() {
                                Display = "Rigorous",
                                DisplayResourceKey = "MMPetrofrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous",
                                Value = "MMComboBox1_MultiMapOption_3",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "MMComboBox1_tpsar_dyn",
                                        Value = "RIGOROUS"}}}}}));
            // Shown by SHT5F2, like the tray combo. DisabledPrompt is read from Resources once,
            // when this static constructor runs, and that string is kept in the declaration.
            fraDynHydTray_state_Property = CxvPropertyDeclaration.Register("fraDynHydTray_state", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvGroupBoxProperty() {
                        IsVisibleCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.SHT5F2"}),
                        DisabledPrompt = Resources.MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydTray_state_DisabledPrompt}));
            // The page-level variables bind whole input paths without the .@stage suffix.
            // DYN_H_DIA here is the same path that the tray grid's txtHDia column reads per stage.
            lbtuHDia_var1_Property = CxvPropertyDeclaration.Register("lbtuHDia_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_H_DIA"}));
            // MMLBUText7, 6 and 5 bind DYN_TR_WEIRH, DYN_TR_SPAC and DYN_TR_DIAM unindexed. The
            // tray grid reads the same paths per stage in MMTextBox10, 9 and 8.
            MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_TR_WEIRH"}));
            MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_TR_SPAC"}));
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_TR_DIAM"}));
            // Each row of this vector property is an instance of the given item template. The
            // index basis is named stage, the token each item path ends with. It is declared over
            // the children of @main.Input.DYN_TR_STG1 with UseChildId set, and the same path also
            // appears as the MMTextBox6 column in every row.
            grdDynHydTray_GridData_Property = CxvPropertyDeclaration.Register("grdDynHydTray_GridData", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVectorProperty() {
                        ItemType = typeof(grdDynHydTray_GridData_ItemTemplate), IndexBasis = (new CxvChildCountIndexBasis() {
                                        Name = "stage",
                                        DataPath = "@main.Input.DYN_TR_STG1", UseChildId = true})}));
            // Mirrors the tray frame for the packing side. It is shown by SHT5F3, the packing
            // combo's visibility test, and has its own DisabledPrompt resource, read once here.
            fraDynHydPack_state_Property = CxvPropertyDeclaration.Register("fraDynHydPack_state", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvGroupBoxProperty() {
                        IsVisibleCondition = (new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.SHT5F3"}),
                        DisabledPrompt = Resources.MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydPack_state_DisabledPrompt}));
            // lbtuPFac, MMLBUText3 and MMLBUText1 bind DYN_PK_FAC, DYN_PK_HETP and DYN_PK_DIAM
            // unindexed. The packing grid reads the same paths per stage in txtPackFac, MMTextBox4
            // and MMTextBox3.
            lbtuPFac_var1_Property = CxvPropertyDeclaration.Register("lbtuPFac_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_PK_FAC"}));
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_PK_HETP"}));
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVariableProperty() {
                        DataPath = "@main.Input.DYN_PK_DIAM"}));
            // Built like the tray grid, with the packing item template and an index basis over
            // @main.Input.DYN_PK_STG1, which the packing rows also show in MMTextBox1. The basis
            // name stage matches the .@stage suffix in the packing template's paths.
            grdDynHydPack_GridData_Property = CxvPropertyDeclaration.Register("grdDynHydPack_GridData", typeof(MMPetrofrac_Dynam_Hydrau_ViewModel), (new CxvVectorProperty() {
                        ItemType = typeof(grdDynHydPack_GridData_ItemTemplate), IndexBasis = (new CxvChildCountIndexBasis() {
                                        Name = "stage",
                                        DataPath = "@main.Input.DYN_PK_STG1", UseChildId = true})}));
        }
        
        #region Public Properties: Dependency Objects
        /// <summary>
        /// These fields appear after the static constructor in the text, but the order has no
        /// effect: they have no initializers and are assigned only in that constructor. Being
        /// public, they can be read without creating an instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmFlooding_state_Property;
        
        public static readonly CxvPropertyDeclaration chkFlood_dyn_tr_flood_Property;
        
        public static readonly CxvPropertyDeclaration cboPackFlood_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration fraDynHydTray_state_Property;
        
        public static readonly CxvPropertyDeclaration lbtuHDia_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        
        public static readonly CxvPropertyDeclaration grdDynHydTray_GridData_Property;
        
        public static readonly CxvPropertyDeclaration fraDynHydPack_state_Property;
        
        public static readonly CxvPropertyDeclaration lbtuPFac_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        
        public static readonly CxvPropertyDeclaration grdDynHydPack_GridData_Property;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Does no work of its own. All configuration is static, so construction only runs the base
        /// constructor.
        /// </summary>
        public MMPetrofrac_Dynam_Hydrau_ViewModel()
        {
        }
        #endregion

        /// <summary>
        /// Describes one row of the tray grid. Its static fields and static constructor are
        /// separate from the outer class's. The typeof reference in the outer registration does not
        /// run this type's initializer, which instead runs on first use of this template.
        /// </summary>
        public class grdDynHydTray_GridData_ItemTemplate : MMViewModel
        {
            #region Public Properties
            /// <summary>
            /// Here each property sits next to its declaration field. The getter works like the
            /// outer ones, passing the shared declaration to GetValue on this row's instance.
            /// </summary>
            public object txtHDia_var1 => GetValue(txtHDia_var1_Property);
            public static readonly CxvPropertyDeclaration txtHDia_var1_Property;

            public object txtDCE_var1 => GetValue(txtDCE_var1_Property);
            public static readonly CxvPropertyDeclaration txtDCE_var1_Property;

            public object MMTextBox14_var1 => GetValue(MMTextBox14_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property;

            public object MMTextBox13_var1 => GetValue(MMTextBox13_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property;

            public object MMTextBox12_var1 => GetValue(MMTextBox12_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property;

            public object MMTextBox11_var1 => GetValue(MMTextBox11_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property;

            public object MMTextBox10_var1 => GetValue(MMTextBox10_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property;

            public object MMTextBox9_var1 => GetValue(MMTextBox9_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property;

            public object MMTextBox8_var1 => GetValue(MMTextBox8_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property;

            public object MMTextBox7_var1 => GetValue(MMTextBox7_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property;

            public object MMTextBox6_var1 => GetValue(MMTextBox6_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property;
            #endregion
            
            #region Public Constructors
            public grdDynHydTray_GridData_ItemTemplate()
            {
            }
            #endregion
            /// <summary>
            /// Every path ends in .@stage, matching the name stage given to the index basis in
            /// grdDynHydTray_GridData_Property. Of the eleven columns, the first four carry the
            /// enabled test CCFLOOD, the same test that enables both flood-method combos, and the
            /// remaining seven have none.
            /// </summary>
            static grdDynHydTray_GridData_ItemTemplate()
            {
                // Reads the per-stage entry of DYN_H_DIA, the path that lbtuHDia binds whole on
                // the page.
                txtHDia_var1_Property = CxvPropertyDeclaration.Register("txtHDia_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_H_DIA.@stage",
                            IsEnabledCondition = (new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.CCFLOOD"})}));
                txtDCE_var1_Property = CxvPropertyDeclaration.Register("txtDCE_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_PDE.@stage",
                            IsEnabledCondition = (new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.CCFLOOD"})}));
                MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_SYSF.@stage",
                            IsEnabledCondition = (new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.CCFLOOD"})}));
                MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_PHA.@stage",
                            IsEnabledCondition = (new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.CCFLOOD"})}));
                // From here on no IsEnabledCondition is set, so this declaration does not tie
                // these columns' enabled state to CCFLOOD.
                MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_PAA.@stage"}));
                MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_LWD.@stage"}));
                MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_WEIRH.@stage"}));
                MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_SPAC.@stage"}));
                MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_DIAM.@stage"}));
                // MMTextBox7 and MMTextBox6 show DYN_TR_STG2 and DYN_TR_STG1 per stage.
                // DYN_TR_STG1 is also the path the tray index basis is declared over.
                MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_STG2.@stage"}));
                MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdDynHydTray_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_TR_STG1.@stage"}));
            }
            
        }
        /// <summary>
        /// One row of the packing grid, built like the tray template with its own static
        /// initializer. It has seven columns, and only the first two have an enabled test.
        /// </summary>
        public class grdDynHydPack_GridData_ItemTemplate : MMViewModel
        {
            #region Public Properties
            public object MMTextBox15_var1 => GetValue(MMTextBox15_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property;

            public object txtPackFac_var1 => GetValue(txtPackFac_var1_Property);
            public static readonly CxvPropertyDeclaration txtPackFac_var1_Property;

            public object MMTextBox5_var1 => GetValue(MMTextBox5_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;

            public object MMTextBox4_var1 => GetValue(MMTextBox4_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;

            public object MMTextBox3_var1 => GetValue(MMTextBox3_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;

            public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;

            public object MMTextBox1_var1 => GetValue(MMTextBox1_var1_Property);
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
            #endregion
            
            #region Public Constructors
            public grdDynHydPack_GridData_ItemTemplate()
            {
            }
            #endregion
            /// <summary>
            /// Paths end in .@stage, matching the index basis name in
            /// grdDynHydPack_GridData_Property. Each declaration is created once, here, and shared
            /// by all packing rows.
            /// </summary>
            static grdDynHydPack_GridData_ItemTemplate()
            {
                // The packing columns are enabled by CCPFLOOD, a different test from the CCFLOOD
                // that enables the packing flood-method combo on the page. The combo and these
                // columns are therefore not tied to one test.
                MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_SYSF.@stage",
                            IsEnabledCondition = (new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.CCPFLOOD"})}));
                txtPackFac_var1_Property = CxvPropertyDeclaration.Register("txtPackFac_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_FAC.@stage",
                            IsEnabledCondition = (new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.CCPFLOOD"})}));
                // MMTextBox5 and the columns after it have no enabled test, so they depend only on
                // whatever the base applies.
                MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_LFRAC.@stage"}));
                MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_HETP.@stage"}));
                MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_DIAM.@stage"}));
                MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_STG2.@stage"}));
                // DYN_PK_STG1 is also the path the packing index basis is declared over. Each row
                // shows the entry at that path for its own stage.
                MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdDynHydPack_GridData_ItemTemplate), (new CxvVariableProperty() {
                            DataPath = "@main.Input.DYN_PK_STG1.@stage"}));
            }
            
        }
    }
}
