/*
 * Exposes one tab page's input fields and display flags as registered view-model properties, each
 * tied to a data path in the shared model. Getters read through GetValue on the base tab-page view
 * model, using a static declaration. The static constructor builds each declaration once before
 * any getter can run. Variable properties bind to "@main.Input" paths, and some are enabled only
 * through tests on "@main.CC Nodes" or "@main.CC_Nodes" paths. Logical properties turn TR_NPASS
 * and the GETR nodes into the flags that decide which controls show. One selector picks its data
 * path from TR_NPASS.
 */
using ViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Adds no behaviour of its own beyond the base tab page. All of its state is in the static
    /// declarations below and in whatever GetValue reads for them.
    /// </summary>
    public class MMPetrofrac_TraRat_Downco_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is assigned once in the static constructor and passed to GetValue by
        /// the matching wrapper property. A field and its wrapper must be added, removed or renamed
        /// together, along with the name string given to Register.
        /// </summary>
        public static readonly ViewModel.CxvPropertyDeclaration MMComboBox2_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration MMComboBox3_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCC_OFC_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWT_OFC_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWB_OFC_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCHT_OFC_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWA_OFC_0_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuNPASS_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTr_Dc_Rtime_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTr_DC_FLD_var1_Property;
        /// <summary>
        /// ShowOffCenter_Property, ShowCenter_Property and the other fields declared without
        /// readonly are still assigned only in the static constructor shown here.
        /// </summary>
        public static ViewModel.CxvPropertyDeclaration ShowOffCenter_Property;
        public static ViewModel.CxvPropertyDeclaration ShowCenter_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCC_SIDE_0_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWT_SIDE_0_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWB_SIDE_0_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCHT_SIDE_0_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration MMComboBox4_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWA_OFC_1_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWT_CTR_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCWB_CTR_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCHT_CTR_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration lbtuTR_DCC_CTR_var1_Property;
        /// <summary>
        /// The three EDGE1 declarations differ in kind. Parts _0 and _2 are plain variable
        /// properties, while part _1 is a selector whose data path depends on TR_NPASS.
        /// </summary>
        public static ViewModel.CxvPropertyDeclaration cboTA_DC_EDGE1_0_var1_Property;
        public static ViewModel.CxvPropertyDeclaration cboTA_DC_EDGE1_1_var1_Property;
        public static ViewModel.CxvPropertyDeclaration cboTA_DC_EDGE1_2_var1_Property;
        public static readonly ViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property;
        /// <summary>
        /// These four declarations are logical properties. Their getters return the result of a
        /// test on model data rather than an input value.
        /// </summary>
        public static ViewModel.CxvPropertyDeclaration GETRFLOAT_Property;
        public static ViewModel.CxvPropertyDeclaration GETRDCEDG2_Property;
        public static ViewModel.CxvPropertyDeclaration GETRDCEDG3_Property;
        public static ViewModel.CxvPropertyDeclaration ShowCenter2_Property;
        /// <summary>
        /// Every getter follows this pattern and returns object, so callers must cast or convert
        /// the value. Nothing here checks the type or guards against a missing value.
        /// </summary>
        public object MMComboBox2_var1
        {
            get
            {
                return this.GetValue(MMComboBox2_var1_Property);
            }
        }
        public object MMComboBox3_var1
        {
            get
            {
                return this.GetValue(MMComboBox3_var1_Property);
            }
        }
        public object lbtuTR_DCC_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCC_OFC_var1_Property);
            }
        }
        public object lbtuTR_DCWT_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWT_OFC_var1_Property);
            }
        }
        public object lbtuTR_DCWB_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWB_OFC_var1_Property);
            }
        }
        public object lbtuTR_DCHT_OFC_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCHT_OFC_var1_Property);
            }
        }
        public object lbtuTR_DCWA_OFC_0_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWA_OFC_0_var1_Property);
            }
        }
        public object lbtuNPASS_var1
        {
            get
            {
                return this.GetValue(lbtuNPASS_var1_Property);
            }
        }
        public object lbtuTr_Dc_Rtime_var1
        {
            get
            {
                return this.GetValue(lbtuTr_Dc_Rtime_var1_Property);
            }
        }
        public object lbtuTr_DC_FLD_var1
        {
            get
            {
                return this.GetValue(lbtuTr_DC_FLD_var1_Property);
            }
        }
        /// <summary>
        /// Derived from ShowOffCenter_Property, which is an OR of two tests on TR_NPASS.
        /// </summary>
        public object ShowOffCenter
        {
            get
            {
                return this.GetValue(ShowOffCenter_Property);
            }
        }
        public object ShowCenter
        {
            get
            {
                return this.GetValue(ShowCenter_Property);
            }
        }
        public object lbtuTR_DCC_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCC_SIDE_0_var1_Property);
            }
        }
        public object lbtuTR_DCWT_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWT_SIDE_0_var1_Property);
            }
        }
        public object lbtuTR_DCWB_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWB_SIDE_0_var1_Property);
            }
        }
        public object lbtuTR_DCHT_SIDE_0_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCHT_SIDE_0_var1_Property);
            }
        }
        public object MMComboBox4_var1
        {
            get
            {
                return this.GetValue(MMComboBox4_var1_Property);
            }
        }
        public object lbtuTR_DCWA_OFC_1_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWA_OFC_1_var1_Property);
            }
        }
        public object lbtuTR_DCWT_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWT_CTR_var1_Property);
            }
        }
        public object lbtuTR_DCWB_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCWB_CTR_var1_Property);
            }
        }
        public object lbtuTR_DCHT_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCHT_CTR_var1_Property);
            }
        }
        public object lbtuTR_DCC_CTR_var1
        {
            get
            {
                return this.GetValue(lbtuTR_DCC_CTR_var1_Property);
            }
        }
        public object cboTA_DC_EDGE1_0_var1
        {
            get
            {
                return this.GetValue(cboTA_DC_EDGE1_0_var1_Property);
            }
        }
        public object cboTA_DC_EDGE1_1_var1
        {
            get
            {
                return this.GetValue(cboTA_DC_EDGE1_1_var1_Property);
            }
        }
        public object cboTA_DC_EDGE1_2_var1
        {
            get
            {
                return this.GetValue(cboTA_DC_EDGE1_2_var1_Property);
            }
        }
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        public object GETRFLOAT
        {
            get
            {
                return this.GetValue(GETRFLOAT_Property);
            }
        }
        public object GETRDCEDG2
        {
            get
            {
                return this.GetValue(GETRDCEDG2_Property);
            }
        }
        public object GETRDCEDG3
        {
            get
            {
                return this.GetValue(GETRDCEDG3_Property);
            }
        }
        public object ShowCenter2
        {
            get
            {
                return this.GetValue(ShowCenter2_Property);
            }
        }
        /// <summary>
        /// Does no work of its own. Per-instance values come from GetValue on the base class, using
        /// the static declarations.
        /// </summary>
        public MMPetrofrac_TraRat_Downco_ViewModel()
        {
        }
        /// <summary>
        /// Runs once, before the first instance is created or any static member is read. Because of
        /// that, every declaration field is non-null by the time a getter calls GetValue.
        /// </summary>
        static MMPetrofrac_TraRat_Downco_ViewModel()
        {
            // Binds to the @eleven node under Input and exposes it as RealOrChar. It is enabled by
            // a test on the @edge2 node under "CC Nodes" and is shown with the ShowSensitivity
            // displayed case.
            MMComboBox2_var1_Property = ViewModel.CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                DataPath = "@main.Input.@eleven.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.@edge2.@id"
                },
                DisplayedCase = new ViewModel.CxsDisplayedCase?(ViewModel.CxsDisplayedCase.ShowSensitivity)
            });
            // Uses the same pattern as MMComboBox2, but binds TR_DC_EDGE3 and gates it on the
            // GETRDCEDG3 node under "CC Nodes". That node is also the data path read by
            // GETRDCEDG3_Property.
            MMComboBox3_var1_Property = ViewModel.CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                DataPath = "@main.Input.TR_DC_EDGE3.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GETRDCEDG3.@id"
                },
                DisplayedCase = new ViewModel.CxsDisplayedCase?(ViewModel.CxsDisplayedCase.ShowSensitivity)
            });
            // The OFC, SIDE and CTR size fields are plain bindings. They set no ExposeAs, enable
            // test or displayed case, so only the data path decides what they show.
            lbtuTR_DCC_OFC_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCC_OFC_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCC_OFC.@id"
            });
            lbtuTR_DCWT_OFC_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWT_OFC_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCWT_OFC.@id"
            });
            lbtuTR_DCWB_OFC_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWB_OFC_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCWB_OFC.@id"
            });
            lbtuTR_DCHT_OFC_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCHT_OFC_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCHT_OFC.@id"
            });
            // Binds TR_DCHT_OFCW, the same data path as lbtuTR_DCWA_OFC_1_var1 below. Both
            // properties therefore read the same input value.
            lbtuTR_DCWA_OFC_0_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWA_OFC_0_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCHT_OFCW.@id"
            });
            // TR_NPASS bound here is also the value that the ShowOffCenter, ShowCenter and
            // ShowCenter2 tests and the EDGE1 _1 selector examine.
            lbtuNPASS_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuNPASS_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_NPASS.@id"
            });
            // Enabled by a test on GETRFLOAT under "CC Nodes". That is the same node
            // GETRFLOAT_Property compares with 0.
            lbtuTr_Dc_Rtime_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTr_Dc_Rtime_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DC_RTIME.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GETRFLOAT.@id"
                }
            });
            // Binds MAX_DCBUP and is enabled by a test on VFLDLIM2. Unlike the other enable paths,
            // this one has no trailing "@id". MMLBUText1_var1 binds the same input but takes its
            // enable path from "CC_Nodes".
            lbtuTr_DC_FLD_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTr_DC_FLD_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_DCBUP.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.VFLDLIM2"
                }
            });
            // True when either test matches, because the operator is LogicalOr. For example,
            // TR_NPASS = 3 or 4 gives true, and TR_NPASS = 2 gives false.
            ShowOffCenter_Property = ViewModel.CxvPropertyDeclaration.Register("ShowOffCenter", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvLogicalProperty()
            {
                Operator = ViewModel.CxvLogicalOperator.LogicalOr,
                Tests = 
                {
                    new ViewModel.CxvLogicalTest()
                    {
                        // Both tests read the same path and differ only in Value, so together they
                        // act as a membership check of TR_NPASS against {3, 4}.
                        DataPath = "@main.Input.TR_NPASS.@id",
                        Value = 3
                    },
                    new ViewModel.CxvLogicalTest()
                    {
                        DataPath = "@main.Input.TR_NPASS.@id",
                        Value = 4
                    }
                }
            });
            // Uses the same OR form as ShowOffCenter but over {2, 4}. With TR_NPASS = 4, both
            // ShowCenter and ShowOffCenter are true. With 2, only ShowCenter is. With 3, only
            // ShowOffCenter is.
            ShowCenter_Property = ViewModel.CxvPropertyDeclaration.Register("ShowCenter", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvLogicalProperty()
            {
                Operator = ViewModel.CxvLogicalOperator.LogicalOr,
                Tests = 
                {
                    new ViewModel.CxvLogicalTest()
                    {
                        DataPath = "@main.Input.TR_NPASS.@id",
                        Value = 2
                    },
                    new ViewModel.CxvLogicalTest()
                    {
                        DataPath = "@main.Input.TR_NPASS.@id",
                        Value = 4
                    }
                }
            });
            // Binds the SIDE input nodes one-to-one by name, with no enable condition, so these
            // four stay editable whatever TR_NPASS or the GETR nodes hold.
            lbtuTR_DCC_SIDE_0_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCC_SIDE_0_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCC_SIDE.@id"
            });
            lbtuTR_DCWT_SIDE_0_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWT_SIDE_0_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCWT_SIDE.@id"
            });
            lbtuTR_DCWB_SIDE_0_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWB_SIDE_0_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCWB_SIDE.@id"
            });
            lbtuTR_DCHT_SIDE_0_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCHT_SIDE_0_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCHT_SIDE.@id"
            });
            // Binds TR_DC_EDGE1, the same path as cboTA_DC_EDGE1_0_var1. Here the enable test is
            // on GETRFLOAT under "CC_Nodes", and the ShowSensitivity displayed case is added.
            MMComboBox4_var1_Property = ViewModel.CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                DataPath = "@main.Input.TR_DC_EDGE1.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC_Nodes.GETRFLOAT.@id"
                },
                DisplayedCase = new ViewModel.CxsDisplayedCase?(ViewModel.CxsDisplayedCase.ShowSensitivity)
            });
            // Shares TR_DCHT_OFCW with lbtuTR_DCWA_OFC_0_var1, so a change through either property
            // is visible through the other.
            lbtuTR_DCWA_OFC_1_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWA_OFC_1_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCHT_OFCW.@id"
            });
            // The CTR group binds one input node per field, mirroring the OFC and SIDE groups,
            // with no enable test.
            lbtuTR_DCWT_CTR_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWT_CTR_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCWT_CTR.@id"
            });
            lbtuTR_DCWB_CTR_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCWB_CTR_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCWB_CTR.@id"
            });
            lbtuTR_DCHT_CTR_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCHT_CTR_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCHT_CTR.@id"
            });
            lbtuTR_DCC_CTR_var1_Property = ViewModel.CxvPropertyDeclaration.Register("lbtuTR_DCC_CTR_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.TR_DCC_CTR.@id"
            });
            // First of the three EDGE1 parts. It uses the same data path and enable node name as
            // MMComboBox4_var1, but sets no displayed case.
            cboTA_DC_EDGE1_0_var1_Property = ViewModel.CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_0_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                DataPath = "@main.Input.TR_DC_EDGE1.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC_Nodes.GETRFLOAT.@id"
                }
            });
            // A selector resolves to one of its choices instead of reading a fixed path. The first
            // choice applies when TR_NPASS equals 3. Otherwise the choice marked IsDefaultChoice
            // is used.
            cboTA_DC_EDGE1_1_var1_Property = ViewModel.CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_1_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvPropertySelector()
            {
                Choices = 
                {
                    new ViewModel.CxvPropertyChoice()
                    {
                        // Worked example: with TR_NPASS = 3, this part binds TR_DC_EDGE3. With
                        // TR_NPASS = 2 or 4, it falls through to the default and binds
                        // TR_DC_EDGE2. Both choices are exposed as RealOrChar.
                        DataPath = "@main.Input.TR_NPASS.@id",
                        Value = 3,
                        Property = new ViewModel.CxvVariableProperty()
                        {
                            ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                            DataPath = "@main.Input.TR_DC_EDGE3.@id"
                        }
                    },
                    new ViewModel.CxvPropertyChoice()
                    {
                        IsDefaultChoice = true,
                        Property = new ViewModel.CxvVariableProperty()
                        {
                            ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                            DataPath = "@main.Input.TR_DC_EDGE2.@id"
                        }
                    }
                }
            });
            // Third EDGE1 part. It always binds TR_DC_EDGE3, so when TR_NPASS is 3 it reads the
            // same input as part _1.
            cboTA_DC_EDGE1_2_var1_Property = ViewModel.CxvPropertyDeclaration.Register("cboTA_DC_EDGE1_2_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                ExposeAs = ViewModel.CxvVariableTypeCode.RealOrChar,
                DataPath = "@main.Input.TR_DC_EDGE3.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC_Nodes.GETRFLOAT.@id"
                }
            });
            // Binds MAX_DCBUP, like lbtuTr_DC_FLD_var1, but its enable test path uses "CC_Nodes"
            // rather than "CC Nodes". The two properties therefore read their enable condition
            // from paths written differently.
            MMLBUText1_var1_Property = ViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_DCBUP.@id",
                IsEnabledCondition = new ViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC_Nodes.VFLDLIM2"
                }
            });
            // An Equal test against 0, so the flag is true only when the GETRFLOAT node value
            // under "CC Nodes" is 0, and false for any other value.
            GETRFLOAT_Property = ViewModel.CxvPropertyDeclaration.Register("GETRFLOAT", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvLogicalProperty()
            {
                DataPath = "@main.CC Nodes.GETRFLOAT.@id",
                Operator = ViewModel.CxvLogicalOperator.Equal,
                Value = 0
            });
            // Same Equal-to-0 test as GETRFLOAT, applied to the GETRDCEDG2 node.
            GETRDCEDG2_Property = ViewModel.CxvPropertyDeclaration.Register("GETRDCEDG2", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvLogicalProperty()
            {
                DataPath = "@main.CC Nodes.GETRDCEDG2.@id",
                Operator = ViewModel.CxvLogicalOperator.Equal,
                Value = 0
            });
            // Same Equal-to-0 test, applied to the GETRDCEDG3 node. MMComboBox3_var1 also uses
            // this node path for its enable condition.
            GETRDCEDG3_Property = ViewModel.CxvPropertyDeclaration.Register("GETRDCEDG3", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvLogicalProperty()
            {
                DataPath = "@main.CC Nodes.GETRDCEDG3.@id",
                Operator = ViewModel.CxvLogicalOperator.Equal,
                Value = 0
            });
            // Unlike ShowOffCenter and ShowCenter, this is a single test on TR_NPASS with Value 3
            // and no Operator set. Its result depends on the default operator of the logical
            // property, and it uses no OR list.
            ShowCenter2_Property = ViewModel.CxvPropertyDeclaration.Register("ShowCenter2", typeof(MMPetrofrac_TraRat_Downco_ViewModel), new ViewModel.CxvLogicalProperty()
            {
                DataPath = "@main.Input.TR_NPASS.@id",
                Value = 3
            });
        }
    }
}
