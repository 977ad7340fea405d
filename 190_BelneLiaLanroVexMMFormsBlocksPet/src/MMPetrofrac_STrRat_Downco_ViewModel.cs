/*
 * Exposes values from a shared data tree to one tab page of a form, through read-only properties.
 * The static constructor registers one CxvPropertyDeclaration per property. Each declaration pairs
 * the property's name with a data path under @main.Input or @main.CC Nodes, and some add an
 * enabling test, a logical exposure or a choice between paths. Every getter passes its declaration
 * to the inherited GetValue, so values come from those registered descriptions rather than from
 * instance fields. C# runs the static constructor before the type is first used, so the
 * declarations exist before any getter reads them.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Holds no state of its own, and no property here has a setter; reading values is the only
    /// path this class offers.
    /// </summary>
    public class MMPetrofrac_STrRat_Downco_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;
        public object MMComboBox3_var1
        {
            get
            {
                // Returns whatever GetValue yields for the registered declaration with no
                // conversion, so callers receive object and must know the exposed type. Every
                // getter below follows this same pattern.
                return this.GetValue(MMComboBox3_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }

        /// <summary>
        /// Its registration reads STRDCHT_OFCW, the same input path as lbtuSTRDCWA_OFC_1_var1, so
        /// both properties expose one stored value; changing either path breaks that pairing.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSTRDCWA_OFC_0_var1_Property;
        public object lbtuSTRDCWA_OFC_0_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWA_OFC_0_var1_Property);
            }
        }

        /// <summary>
        /// This and the following OFC properties carry only a data path: no enabling test, logical
        /// exposure or displayed case is set for them.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSTRDCHT_OFC_var1_Property;
        public object lbtuSTRDCHT_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCHT_OFC_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCWB_OFC_var1_Property;
        public object lbtuSTRDCWB_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWB_OFC_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCWT_OFC_var1_Property;
        public object lbtuSTRDCWT_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWT_OFC_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCC_OFC_var1_Property;
        public object lbtuSTRDCC_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCC_OFC_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboSTRDC_EDGE1_0_var1_Property;
        public object cboSTRDC_EDGE1_0_var1
        {
            get
            {
                return this.GetValue(cboSTRDC_EDGE1_0_var1_Property);
            }
        }

        /// <summary>
        /// Enabled by a test on GSTRFLOAT that sets no operator or value, so it is not the same
        /// test as GETRFLOAT, which compares that node with 0 explicitly.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTr_Dc_Rtime_var1_Property;
        public object lbtuTr_Dc_Rtime_var1
        {
            get
            {
                return this.GetValue(lbtuTr_Dc_Rtime_var1_Property);
            }
        }

        /// <summary>
        /// Shares both its input path STR_MAX_DCB and its enabling node VFLDLIM2 with
        /// MMLBUText1_var1, so the two expose the same value under the same condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSTr_DC_FLD_var1_Property;
        public object lbtuSTr_DC_FLD_var1
        {
            get
            {
                return this.GetValue(lbtuSTr_DC_FLD_var1_Property);
            }
        }

        /// <summary>
        /// Exposes STRNPASS, the path from which ShowOffCenter, ShowCenter and ShowCenter2 are all
        /// computed.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNPASS_var1_Property;
        public object lbtuNPASS_var1
        {
            get
            {
                return this.GetValue(lbtuNPASS_var1_Property);
            }
        }

        /// <summary>
        /// Logical flag derived from STRNPASS by two tests joined with Or.
        /// </summary>
        public static CxvPropertyDeclaration ShowOffCenter_Property;
        public object ShowOffCenter
        {
            get
            {
                return this.GetValue(ShowOffCenter_Property);
            }
        }

        /// <summary>
        /// Logical flag derived from STRNPASS; it overlaps ShowOffCenter only in their shared test
        /// against 4.
        /// </summary>
        public static CxvPropertyDeclaration ShowCenter_Property;
        public object ShowCenter
        {
            get
            {
                return this.GetValue(ShowCenter_Property);
            }
        }

        /// <summary>
        /// The SIDE group and the CTR group after it mirror the OFC group: one plain binding each
        /// for the HT, WB, WT and C inputs, with no enabling test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSTRDCHT_SIDE_0_var1_Property;
        public object lbtuSTRDCHT_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCHT_SIDE_0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCWB_SIDE_0_var1_Property;
        public object lbtuSTRDCWB_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWB_SIDE_0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCWT_SIDE_0_var1_Property;
        public object lbtuSTRDCWT_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWT_SIDE_0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCC_SIDE_0_var1_Property;
        public object lbtuSTRDCC_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCC_SIDE_0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCC_CTR_var1_Property;
        public object lbtuSTRDCC_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCC_CTR_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCWT_CTR_var1_Property;
        public object lbtuSTRDCWT_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWT_CTR_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCWB_CTR_var1_Property;
        public object lbtuSTRDCWB_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWB_CTR_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSTRDCHT_CTR_var1_Property;
        public object lbtuSTRDCHT_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCHT_CTR_var1_Property);
            }
        }

        /// <summary>
        /// Second binding to STRDCHT_OFCW; it always shows what lbtuSTRDCWA_OFC_0_var1 shows, since
        /// both use one declaration path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSTRDCWA_OFC_1_var1_Property;
        public object lbtuSTRDCWA_OFC_1_var1
        {
            get
            {
                return this.GetValue(lbtuSTRDCWA_OFC_1_var1_Property);
            }
        }

        /// <summary>
        /// Logical binding to STRDC_EDGE1, gated by the same bare GSTRFLOAT test as
        /// lbtuTr_Dc_Rtime_var1.
        /// </summary>
        public static CxvPropertyDeclaration cboTA_DC_EDGE1_0_var1_Property;
        public object cboTA_DC_EDGE1_0_var1
        {
            get
            {
                return this.GetValue(cboTA_DC_EDGE1_0_var1_Property);
            }
        }

        /// <summary>
        /// Its declaration is a selector, so which input it reads and edits depends on TR_NPASS at
        /// the time of reading.
        /// </summary>
        public static CxvPropertyDeclaration cboTA_DC_EDGE1_1_var1_Property;
        public object cboTA_DC_EDGE1_1_var1
        {
            get
            {
                return this.GetValue(cboTA_DC_EDGE1_1_var1_Property);
            }
        }

        /// <summary>
        /// Logical binding to STRDC_EDGE3, gated through GSTRDCEDG3.
        /// </summary>
        public static CxvPropertyDeclaration cboTA_DC_EDGE1_2_var1_Property;
        public object cboTA_DC_EDGE1_2_var1
        {
            get
            {
                return this.GetValue(cboTA_DC_EDGE1_2_var1_Property);
            }
        }

        /// <summary>
        /// Flag that is true when GSTRFLOAT equals 0.
        /// </summary>
        public static CxvPropertyDeclaration GETRFLOAT_Property;
        public object GETRFLOAT
        {
            get
            {
                return this.GetValue(GETRFLOAT_Property);
            }
        }

        public static CxvPropertyDeclaration GETRDCEDG2_Property;
        public object GETRDCEDG2
        {
            get
            {
                return this.GetValue(GETRDCEDG2_Property);
            }
        }

        public static CxvPropertyDeclaration GETRDCEDG3_Property;
        public object GETRDCEDG3
        {
            get
            {
                return this.GetValue(GETRDCEDG3_Property);
            }
        }

        /// <summary>
        /// Same registration content as lbtuSTr_DC_FLD_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Single-test flag on STRNPASS against 3, without the Or used by ShowOffCenter and
        /// ShowCenter.
        /// </summary>
        public static CxvPropertyDeclaration ShowCenter2_Property;
        public object ShowCenter2
        {
            get
            {
                return this.GetValue(ShowCenter2_Property);
            }
        }

        /// <summary>
        /// Sets nothing; each instance value is obtained on demand from the base class through the
        /// static declarations.
        /// </summary>
        public MMPetrofrac_STrRat_Downco_ViewModel()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so every
        /// declaration field is filled before a getter calls GetValue. Each Register call passes
        /// this type as owner and repeats the property's name as a string, so renaming a property
        /// means changing both.
        /// </summary>
        static MMPetrofrac_STrRat_Downco_ViewModel()
        {
            // ExposeAs Logical presents the stored input as a logical value, and DisplayedCase Up
            // sets the displayed case. The enabling test names only a path, so the CxvLogicalTest
            // defaults for operator and value decide it.
            MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Logical, 
                        DataPath = "@main.Input.STRDC_EDGE3.@id.@id2", 
                        DisplayedCase = CxsDisplayedCase.Up, 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.@edge3.@id.@id2"}});
            
            MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Logical, 
                        DataPath = "@main.Input.@eleven.@id.@id2", 
                        DisplayedCase = CxsDisplayedCase.Up, 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.@edge2.@id.@id2"}});
            
            // A declaration with only a data path; exposure, case and enabling keep the
            // CxvVariableProperty defaults.
            lbtuSTRDCWA_OFC_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWA_OFC_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCHT_OFCW.@id.@id2"});
            
            lbtuSTRDCHT_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCHT_OFC_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCHT_OFC.@id.@id2"});
            
            lbtuSTRDCWB_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWB_OFC_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCWB_OFC.@id.@id2"});
            
            lbtuSTRDCWT_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWT_OFC_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCWT_OFC.@id.@id2"});
            
            lbtuSTRDCC_OFC_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCC_OFC_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCC_OFC.@id.@id2"});
            
            cboSTRDC_EDGE1_0_var1_Property = CxvPropertyDeclaration.Register("cboSTRDC_EDGE1_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Logical, 
                        DataPath = "@main.Input.@five.@id.@id2", 
                        DisplayedCase = CxsDisplayedCase.Up, 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.@edge1.@id.@id2"}});
            
            // The enabling test and the value come from different trees: the value from Input, the
            // enabling from CC Nodes.
            lbtuTr_Dc_Rtime_var1_Property = CxvPropertyDeclaration.Register("lbtuTr_Dc_Rtime_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDC_RTIME.@id.@id2", 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.GSTRFLOAT.@id.@id2"}});
            
            // The enabling path VFLDLIM2 stops without the @id.@id2 suffix that every other path
            // here carries.
            lbtuSTr_DC_FLD_var1_Property = CxvPropertyDeclaration.Register("lbtuSTr_DC_FLD_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STR_MAX_DCB.@id.@id2", 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.VFLDLIM2"}});
            
            // The enabling test reads the very path this property edits, with NotEqualTo and no
            // Value. The comparison therefore uses CxvLogicalTest's default Value, and the
            // property's enabled state changes with its own content.
            lbtuNPASS_var1_Property = CxvPropertyDeclaration.Register("lbtuNPASS_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRNPASS.@id.@id2", 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.Input.STRNPASS.@id.@id2", 
                            Operator = CxvLogicalOperator.NotEqualTo}});
            
            // Two tests on STRNPASS, against 3 and against 4, joined by Or, so a single passing
            // test makes the flag true. Neither test sets an operator, so the default comparison
            // of CxvLogicalTest applies to both.
            ShowOffCenter_Property = CxvPropertyDeclaration.Register("ShowOffCenter", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvLogicalProperty {
                        Tests = {
                                new CxvLogicalTest {
                                        // With Or, once the test against 3 passes, the result is
                                        // true whatever the test against 4 gives.
                                        DataPath = "@main.Input.STRNPASS.@id.@id2", 
                                        Value = 3}, 
                                new CxvLogicalTest {
                                        DataPath = "@main.Input.STRNPASS.@id.@id2", 
                                        Value = 4}}, 
                        Operator = CxvLogicalOperator.Or});
            
            // Both this flag and ShowOffCenter include a test against 4. A value that passes that
            // test sets both flags at once, while one that passes only the test against 2 or
            // against 3 sets just one of them.
            ShowCenter_Property = CxvPropertyDeclaration.Register("ShowCenter", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvLogicalProperty {
                        Tests = {
                                new CxvLogicalTest {
                                        DataPath = "@main.Input.STRNPASS.@id.@id2", 
                                        Value = 2}, 
                                new CxvLogicalTest {
                                        DataPath = "@main.Input.STRNPASS.@id.@id2", 
                                        Value = 4}}, 
                        Operator = CxvLogicalOperator.Or});
            
            // Plain SIDE bindings; each reads the SIDE input whose name matches the property.
            lbtuSTRDCHT_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCHT_SIDE_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCHT_SIDE.@id.@id2"});
            
            lbtuSTRDCWB_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWB_SIDE_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCWB_SIDE.@id.@id2"});
            
            lbtuSTRDCWT_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWT_SIDE_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCWT_SIDE.@id.@id2"});
            
            lbtuSTRDCC_SIDE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCC_SIDE_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCC_SIDE.@id.@id2"});
            
            // Plain CTR bindings, matching the CTR properties in the same way.
            lbtuSTRDCC_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCC_CTR_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCC_CTR.@id.@id2"});
            
            lbtuSTRDCWT_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWT_CTR_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCWT_CTR.@id.@id2"});
            
            lbtuSTRDCWB_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWB_CTR_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCWB_CTR.@id.@id2"});
            
            lbtuSTRDCHT_CTR_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCHT_CTR_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCHT_CTR.@id.@id2"});
            
            // Deliberately or not, this repeats the STRDCHT_OFCW path registered for
            // lbtuSTRDCWA_OFC_0_var1.
            lbtuSTRDCWA_OFC_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSTRDCWA_OFC_1_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STRDCHT_OFCW.@id.@id2"});
            
            // Logical binding to STRDC_EDGE1 without DisplayedCase, unlike the three edge combos
            // registered above.
            cboTA_DC_EDGE1_0_var1_Property = CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_0_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Logical, 
                        DataPath = "@main.Input.STRDC_EDGE1.@id.@id2", 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.GSTRFLOAT.@id.@id2"}});
            
            // The selector holds two bindings. The choice carrying a test of TR_NPASS against 3
            // edits STRDC_EDGE3, and the choice marked IsDefaultChoice edits STRDC_EDGE2 when that
            // test does not pick the first one.
            cboTA_DC_EDGE1_1_var1_Property = CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_1_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvPropertySelector {
                        Choices = {
                                new CxvPropertyChoice {
                                        // The test reads TR_NPASS, not the STRNPASS path behind
                                        // the Show flags. Both choices share the enabling test
                                        // GSTRDCEDG2 EqualTo 0, so switching choice changes the
                                        // edited input but not when the control is enabled.
                                        DataPath = "@main.Input.TR_NPASS.@id.@id2", 
                                        Value = 3, 
                                        Property = new CxvVariableProperty {
                                                ExposeAs = CxvVariableTypeCode.Logical, 
                                                DataPath = "@main.Input.STRDC_EDGE3.@id.@id2", 
                                                IsEnabledCondition = new CxvLogicalTest {
                                                        DataPath = "@main.CC Nodes.GSTRDCEDG2.@id.@id2", 
                                                        Operator = CxvLogicalOperator.EqualTo, 
                                                        Value = 0}}}, 
                                new CxvPropertyChoice {
                                        IsDefaultChoice = true, 
                                        Property = new CxvVariableProperty {
                                                ExposeAs = CxvVariableTypeCode.Logical, 
                                                DataPath = "@main.Input.STRDC_EDGE2.@id.@id2", 
                                                IsEnabledCondition = new CxvLogicalTest {
                                                        DataPath = "@main.CC Nodes.GSTRDCEDG2.@id.@id2", 
                                                        Operator = CxvLogicalOperator.EqualTo, 
                                                        Value = 0}}}}});
            
            // STRDC_EDGE3 is now reachable from three properties: this one, MMComboBox3_var1 and
            // the first choice of cboTA_DC_EDGE1_1_var1. The enabling test here sets no operator
            // or value, unlike the explicit EqualTo 0 in GETRDCEDG3.
            cboTA_DC_EDGE1_2_var1_Property = CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_2_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Logical, 
                        DataPath = "@main.Input.STRDC_EDGE3.@id.@id2", 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.GSTRDCEDG3.@id.@id2"}});
            
            // A GSTRFLOAT of 0 yields true and any other value yields false. The bare enabling
            // tests on this node above are separate tests and can give a different answer.
            GETRFLOAT_Property = CxvPropertyDeclaration.Register("GETRFLOAT", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvLogicalProperty {
                        DataPath = "@main.CC Nodes.GSTRFLOAT.@id.@id2", 
                        Operator = CxvLogicalOperator.EqualTo, 
                        Value = 0});
            
            // Repeats exactly the enabling test used by both choices of cboTA_DC_EDGE1_1_var1, so
            // this flag and that control's enabled state come from identical tests.
            GETRDCEDG2_Property = CxvPropertyDeclaration.Register("GETRDCEDG2", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvLogicalProperty {
                        DataPath = "@main.CC Nodes.GSTRDCEDG2.@id.@id2", 
                        Operator = CxvLogicalOperator.EqualTo, 
                        Value = 0});
            
            // Explicit EqualTo 0 on GSTRDCEDG3, the node that gates cboTA_DC_EDGE1_2_var1 through
            // a test without operator or value.
            GETRDCEDG3_Property = CxvPropertyDeclaration.Register("GETRDCEDG3", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvLogicalProperty {
                        DataPath = "@main.CC Nodes.GSTRDCEDG3.@id.@id2", 
                        Operator = CxvLogicalOperator.EqualTo, 
                        Value = 0});
            
            // Identical in path and enabling test to lbtuSTr_DC_FLD_var1, so editing one input
            // affects both properties.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.STR_MAX_DCB.@id.@id2", 
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.VFLDLIM2"}});
            
            // Compares STRNPASS against 3 without naming an operator, the same value tested in one
            // of ShowOffCenter's two Or tests, but as a single test with no second alternative.
            ShowCenter2_Property = CxvPropertyDeclaration.Register("ShowCenter2", typeof(MMPetrofrac_STrRat_Downco_ViewModel), new CxvLogicalProperty {
                        DataPath = "@main.Input.STRNPASS.@id.@id2", 
                        Value = 3});
        }
    }
}
