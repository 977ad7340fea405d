/*
 * Binds one setup tab's controls to paths in a data tree. A static constructor registers each
 * declaration of the outer view model once, and each read-only property passes its declaration to
 * GetValue. The declarations cover the charge stream and its flow basis, group boxes shown or
 * enabled by tests on feed-stage data, side-draw data and configuration nodes, and three grids.
 * Each grid is a vector property whose rows follow the child count of one input node. Each row is
 * built from a nested item template whose column paths end in @y, the index name that grid
 * declares.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Tab page view model whose public properties are getter-only and return what GetValue yields
    /// for the matching static declaration. The values are typed as object, so callers must know
    /// the shape each declaration produces.
    /// </summary>
    public class MMBatchSep_Setup_Stream_ViewModel : MMTabPageViewModel
    {   
        #region Static Constructor
        /// <summary>
        /// Runs once, before the first instance is built or a static member is read. It is the only
        /// place the outer class's static readonly declaration fields can be assigned; a field left
        /// out here stays null, and its property would then pass null to GetValue.
        /// </summary>
        static MMBatchSep_Setup_Stream_ViewModel()
        {
            // Plain variable binding for the charge stream. No condition or exposure type is set,
            // so it keeps whatever CxvVariableProperty starts with.
            cboStreamName_var_Property = CxvPropertyDeclaration.Register(
                "cboStreamName_var",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CHARGE_STRM", 
                });
            // Maps the single variable CHARGE_BASIS through three options. For example, the option
            // shown as Mass has option value cboFlowRateBasis_MultiMapOption_2 and pairs the value
            // MASS with that variable; Mole and Volume follow the same pattern. The list order is
            // Mass, Mole, Volume, but the option values are numbered 2, 1, 3, so list position and
            // option value are independent.
            cboFlowRateBasis_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboFlowRateBasis_MultiMap",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable(){Name="cboFlowRateBasis", DataPath="@main.Input.CHARGE_BASIS", }, 
                    }, 
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Each option carries both literal Display text and a
                            // DisplayResourceKey that embeds the option number and label.
                            // Renumbering or relabelling an option therefore means updating the
                            // key string and any resource it names.
                            Display = "Mass", DisplayResourceKey = "MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption2_Mass",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFlowRateBasis", Value="MASS", }, 
                            }, 
                            Value = "cboFlowRateBasis_MultiMapOption_2", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "Mole", DisplayResourceKey = "MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption1_Mole",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFlowRateBasis", Value="MOLE", }, 
                            }, 
                            Value = "cboFlowRateBasis_MultiMapOption_1", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "Volume", DisplayResourceKey = "MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption3_Volume",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFlowRateBasis", Value="VOLUME", }, 
                            }, 
                            Value = "cboFlowRateBasis_MultiMapOption_3", 
                        }, 
                    }, 
                });
            // Visible only when FEED_STAGE has a child_count of 0. The two ContinuousFeed boxes
            // below need GreaterThan 0 on the same attribute, so this box is never visible
            // together with either of them.
            NoContinuousFeed_state_Property = CxvPropertyDeclaration.Register(
                "NoContinuousFeed_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = 
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.FEED_STAGE", DataAttribute = "child_count", Value = 0, 
                    }, 
                });
            // Visible when FEED_STAGE has at least one child and the test on CONFG8 holds.
            // ContinuousFeed2_state repeats this with CONFG10, so once feed stages exist, which
            // box shows depends only on those two configuration nodes.
            ContinuousFeed_state_Property = CxvPropertyDeclaration.Register(
                "ContinuousFeed_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = 
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.And, SubConditions = 
                        {
                            new CxvLogicalTest()
                            {
                                Operator = CxvLogicalOperator.GreaterThan, DataPath = "@main.Input.FEED_STAGE", DataAttribute = "child_count", Value = 0, 
                            }, 
                            new CxvLogicalTest()
                            {
                                DataPath = "@main.CC Nodes.CONFG8", 
                            }, 
                        }, 
                    }, 
                });
            // Same shape as ContinuousFeed_state, with CONFG10 in place of CONFG8. Nothing here
            // makes the two boxes exclusive, so both can be visible when both configuration tests
            // hold.
            ContinuousFeed2_state_Property = CxvPropertyDeclaration.Register(
                "ContinuousFeed2_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = 
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.And, SubConditions = 
                        {
                            new CxvLogicalTest()
                            {
                                Operator = CxvLogicalOperator.GreaterThan, DataPath = "@main.Input.FEED_STAGE", DataAttribute = "child_count", Value = 0, 
                            }, 
                            new CxvLogicalTest()
                            {
                                DataPath = "@main.CC Nodes.CONFG10", 
                            }, 
                        }, 
                    }, 
                });
            // Grid rows follow the child count of FEED_STAGE under the index name y, which is the
            // @y placeholder in every column path of grdContinuousFeed_GridData_ItemTemplate; the
            // two names must change together. With no FEED_STAGE children there are no rows, the
            // same case in which NoContinuousFeed_state is visible.
            grdContinuousFeed_GridData_Property = CxvPropertyDeclaration.Register(
                "grdContinuousFeed_GridData",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdContinuousFeed_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y", DataPath = "@main.Input.FEED_STAGE", UseChildId = true, 
                    }, 
                });
            // Only the enabled state is conditioned, on CONFG8 alone; no visibility condition is
            // given.
            Receivers_state_Property = CxvPropertyDeclaration.Register(
                "Receivers_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = 
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CONFG8", 
                    }, 
                });
            // Reads NDISTRECV, a separate node from REC_NUMBER, which sizes
            // grdDisReceiver_GridData. Nothing in this class ties the two counts together.
            NoReceivers_Property = CxvPropertyDeclaration.Register(
                "NoReceivers",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvVariableProperty(){DataPath="@main.Input.NDISTRECV", });
            // Receiver rows follow REC_NUMBER's child count. ProxyRow and AllowCollectionChange
            // are both set to false here, while the other two grids leave them unset.
            grdDisReceiver_GridData_Property = CxvPropertyDeclaration.Register(
                "grdDisReceiver_GridData",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdDisReceiver_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y", DataPath = "@main.Input.REC_NUMBER", UseChildId = true, ProxyRow = false,  
                    }, 
                    AllowCollectionChange = false, 
                });
            // Visible when the option_list attribute of SDRECV_STRM equals the literal in Value.
            // SideDraw_state and SideDraw2_state use NotEqual against the same literal, so this
            // box never shows together with either of them.
            NoSideDraw_state_Property = CxvPropertyDeclaration.Register(
                "NoSideDraw_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = 
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.SDRECV_STRM", DataAttribute = "option_list", Value = "", 
                    }, 
                });
            // Needs both the NotEqual test on SDRECV_STRM and the CONFG8 test; SideDraw2_state is
            // the CONFG10 twin, mirroring the ContinuousFeed pair.
            SideDraw_state_Property = CxvPropertyDeclaration.Register(
                "SideDraw_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = 
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.And, SubConditions = 
                        {
                            new CxvLogicalTest()
                            {
                                // This literal matches the one in NoSideDraw_state's Equals test;
                                // the boxes stay complementary only while the two literals are
                                // kept identical.
                                Operator = CxvLogicalOperator.NotEqual, DataPath = "@main.Input.SDRECV_STRM", DataAttribute = "option_list", Value = "", 
                            }, 
                            new CxvLogicalTest()
                            {
                                DataPath = "@main.CC Nodes.CONFG8", 
                            }, 
                        }, 
                    }, 
                });
            SideDraw2_state_Property = CxvPropertyDeclaration.Register(
                "SideDraw2_state",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = 
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.And, SubConditions = 
                        {
                            new CxvLogicalTest()
                            {
                                Operator = CxvLogicalOperator.NotEqual, DataPath = "@main.Input.SDRECV_STRM", DataAttribute = "option_list", Value = "", 
                            }, 
                            new CxvLogicalTest()
                            {
                                DataPath = "@main.CC Nodes.CONFG10", 
                            }, 
                        }, 
                    }, 
                });
            // Side-draw rows follow SDRECV_STAGE's child count under index name y, matched by the
            // @y in grdOutlet_GridData_ItemTemplate's paths. The side-draw group boxes test
            // SDRECV_STRM instead, so row count and box visibility come from different nodes.
            grdOutlet_GridData_Property = CxvPropertyDeclaration.Register(
                "grdOutlet_GridData",
                typeof(MMBatchSep_Setup_Stream_ViewModel), 
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdOutlet_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y", DataPath = "@main.Input.SDRECV_STAGE", UseChildId = true, 
                    }, 
                });

        }
        #endregion
        
        
        #region Constructor
        /// <summary>
        /// Adds nothing to the base constructor; every binding comes from the static declarations,
        /// which already exist when this runs.
        /// </summary>
        public MMBatchSep_Setup_Stream_ViewModel()
            : base()
        {
        }
        
        #endregion
        
        
        #region Properties
        /// <summary>
        /// Each outer property follows this pattern: a getter only, returning GetValue on the
        /// declaration field right after it, so no value can be assigned through the C# property.
        /// </summary>
        public System.Object cboStreamName_var
        {
            get { return this.GetValue(cboStreamName_var_Property); }
        }
        /// <summary>
        /// Assigned in the static constructor; static readonly keeps later code from replacing the
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboStreamName_var_Property;
        public System.Object cboFlowRateBasis_MultiMap
        {
            get { return this.GetValue(cboFlowRateBasis_MultiMap_Property); }
        }
        public static readonly CxvPropertyDeclaration cboFlowRateBasis_MultiMap_Property;
        public System.Object NoContinuousFeed_state
        {
            get { return this.GetValue(NoContinuousFeed_state_Property); }
        }
        public static readonly CxvPropertyDeclaration NoContinuousFeed_state_Property;
        public System.Object ContinuousFeed_state
        {
            get { return this.GetValue(ContinuousFeed_state_Property); }
        }
        public static readonly CxvPropertyDeclaration ContinuousFeed_state_Property;
        public System.Object ContinuousFeed2_state
        {
            get { return this.GetValue(ContinuousFeed2_state_Property); }
        }
        public static readonly CxvPropertyDeclaration ContinuousFeed2_state_Property;
        /// <summary>
        /// Returns the feed grid's value as object; its rows take the shape of
        /// grdContinuousFeed_GridData_ItemTemplate.
        /// </summary>
        public System.Object grdContinuousFeed_GridData
        {
            get { return this.GetValue(grdContinuousFeed_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration grdContinuousFeed_GridData_Property;
        public System.Object Receivers_state
        {
            get { return this.GetValue(Receivers_state_Property); }
        }
        public static readonly CxvPropertyDeclaration Receivers_state_Property;
        public System.Object NoReceivers
        {
            get { return this.GetValue(NoReceivers_Property); }
        }
        public static readonly CxvPropertyDeclaration NoReceivers_Property;
        public System.Object grdDisReceiver_GridData
        {
            get { return this.GetValue(grdDisReceiver_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration grdDisReceiver_GridData_Property;
        public System.Object NoSideDraw_state
        {
            get { return this.GetValue(NoSideDraw_state_Property); }
        }
        public static readonly CxvPropertyDeclaration NoSideDraw_state_Property;
        public System.Object SideDraw_state
        {
            get { return this.GetValue(SideDraw_state_Property); }
        }
        public static readonly CxvPropertyDeclaration SideDraw_state_Property;
        public System.Object SideDraw2_state
        {
            get { return this.GetValue(SideDraw2_state_Property); }
        }
        public static readonly CxvPropertyDeclaration SideDraw2_state_Property;
        /// <summary>
        /// Returns the side-draw grid's value as object; its rows take the shape of
        /// grdOutlet_GridData_ItemTemplate.
        /// </summary>
        public System.Object grdOutlet_GridData
        {
            get { return this.GetValue(grdOutlet_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property;
        #endregion
        
        #region Grid Item Class grdContinuousFeed_GridData_ItemTemplate
        /// <summary>
        /// Row template for the feed grid. Each column path ends in .@y, so each row binds to the
        /// FEED_STAGE, FEED_CONVEN or FEED_BASIS entry at its own index. Unlike the outer class,
        /// its declarations use field initializers, which run in textual order when this nested
        /// type is initialized.
        /// </summary>
        public class grdContinuousFeed_GridData_ItemTemplate : MMViewModel
        {
    
            public System.Object cboStreamID_var1
            {
                get { return this.GetValue(cboStreamID_var1_Property); }
            }
            /// <summary>
            /// Reads the same FEED_STAGE.@y path as spnChargeStage_var1 but sets ExposeAs to
            /// Character, while the stage column leaves exposure unset. The two columns thus read
            /// one node, this one exposed as Character.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStreamID_var1_Property = CxvPropertyDeclaration.Register(
                "cboStreamID_var1",
                typeof(grdContinuousFeed_GridData_ItemTemplate), 
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Character, DataPath = "@main.Input.FEED_STAGE.@y", 
                });
            public System.Object spnChargeStage_var1
            {
                get { return this.GetValue(spnChargeStage_var1_Property); }
            }
            /// <summary>
            /// Enabled only under CONFG8, the same test that gates ContinuousFeed_state; the stream
            /// column above has no enabled condition.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnChargeStage_var1_Property = CxvPropertyDeclaration.Register(
                "spnChargeStage_var1",
                typeof(grdContinuousFeed_GridData_ItemTemplate), 
                new CxvVariableProperty()
                {
                    IsEnabledCondition = 
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CONFG8", 
                    }, 
                    DataPath = "@main.Input.FEED_STAGE.@y", 
                });
            public System.Object cboFeedConvention_MultiMap
            {
                get { return this.GetValue(cboFeedConvention_MultiMap_Property); }
            }
            /// <summary>
            /// Two options over FEED_CONVEN.@y, Above-Stage and On-Stage, numbered 1 and 2 in list
            /// order. The whole combo shares the CONFG8 enabled test with the stage column.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboFeedConvention_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboFeedConvention_MultiMap",
                typeof(grdContinuousFeed_GridData_ItemTemplate), 
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable(){Name="cboFeedConvention", DataPath="@main.Input.FEED_CONVEN.@y", }, 
                    }, 
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // These options have no DisplayResourceKey, unlike the flow-basis
                            // options, so only the literal Display text is given.
                            Display = "Above-Stage",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFeedConvention", Value="ABOVE-STAGE", }, 
                            }, 
                            Value = "cboFeedConvention_MultiMapOption_1", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "On-Stage",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFeedConvention", Value="ON-STAGE", }, 
                            }, 
                            Value = "cboFeedConvention_MultiMapOption_2", 
                        }, 
                    }, 
                    IsEnabledCondition = 
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CONFG8", 
                    }, 
                });
            public System.Object cboFeedFlowRateBasis_MultiMap
            {
                get { return this.GetValue(cboFeedFlowRateBasis_MultiMap_Property); }
            }
            /// <summary>
            /// Row-level flow basis over FEED_BASIS.@y offers only Mole and Mass, in that order,
            /// while the charge-level combo also offers Volume. It has no enabled condition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboFeedFlowRateBasis_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboFeedFlowRateBasis_MultiMap",
                typeof(grdContinuousFeed_GridData_ItemTemplate), 
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable(){Name="cboFeedFlowRateBasis", DataPath="@main.Input.FEED_BASIS.@y", }, 
                    }, 
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Mole", DisplayResourceKey = "MMBatchSep_Setup_Stream_cboFeedFlowRateBasis_MultiMapOption1_Mole",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFeedFlowRateBasis", Value="MOLE", }, 
                            }, 
                            Value = "cboFeedFlowRateBasis_MultiMapOption_1", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "Mass", DisplayResourceKey = "MMBatchSep_Setup_Stream_cboFeedFlowRateBasis_MultiMapOption2_Mass",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="cboFeedFlowRateBasis", Value="MASS", }, 
                            }, 
                            Value = "cboFeedFlowRateBasis_MultiMapOption_2", 
                        }, 
                    }, 
                });
    
        }
        #endregion
        
        #region Grid Item Class grdDisReceiver_GridData_ItemTemplate
        /// <summary>
        /// Row template for the receiver grid, with each declaration field placed before its
        /// property. Static initializers run in textual order and each getter reads its field only
        /// when called, so this ordering changes nothing.
        /// </summary>
        public class grdDisReceiver_GridData_ItemTemplate : MMViewModel
        {
    
            /// <summary>
            /// The receiver number column is marked IsReadOnly and reads REC_NUMBER.@y, the node
            /// whose children size the grid; the stream column below has no such flag.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmbDisReceiver_var1_Property = CxvPropertyDeclaration.Register(
                "cmbDisReceiver_var1",
                typeof(grdDisReceiver_GridData_ItemTemplate), 
                new CxvVariableProperty()
                {
                    IsReadOnly = true, DataPath = "@main.Input.REC_NUMBER.@y", 
                });
            public System.Object cmbDisReceiver_var1
            {
                get { return this.GetValue(cmbDisReceiver_var1_Property); }
            }
            /// <summary>
            /// Binds REC_STREAM.@y, so row y's stream comes from a different node than its receiver
            /// number; the two nodes are paired only by index.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmbProdStream_var1_Property = CxvPropertyDeclaration.Register(
                "cmbProdStream_var1",
                typeof(grdDisReceiver_GridData_ItemTemplate), 
                new CxvVariableProperty(){DataPath="@main.Input.REC_STREAM.@y", });
            public System.Object cmbProdStream_var1
            {
                get { return this.GetValue(cmbProdStream_var1_Property); }
            }
    
        }
        #endregion
        
        #region Grid Item Class grdOutlet_GridData_ItemTemplate
        /// <summary>
        /// Row template for the side-draw grid. Rows are indexed over SDRECV_STAGE, and its five
        /// columns read SDRECV_STAGE, SDRECV_PHASE, SDRECV_BASIS and SDRECV_STRM at the same y.
        /// </summary>
        public class grdOutlet_GridData_ItemTemplate : MMViewModel
        {
    
            public System.Object txtSideDrawName_var1
            {
                get { return this.GetValue(txtSideDrawName_var1_Property); }
            }
            /// <summary>
            /// As in the feed grid, this column exposes SDRECV_STAGE.@y as Character, while
            /// spnSideDrawStage_var1 reads the same path with exposure unset.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSideDrawName_var1_Property = CxvPropertyDeclaration.Register(
                "txtSideDrawName_var1",
                typeof(grdOutlet_GridData_ItemTemplate), 
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Character, DataPath = "@main.Input.SDRECV_STAGE.@y", 
                });
            public System.Object spnSideDrawStage_var1
            {
                get { return this.GetValue(spnSideDrawStage_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration spnSideDrawStage_var1_Property = CxvPropertyDeclaration.Register(
                "spnSideDrawStage_var1",
                typeof(grdOutlet_GridData_ItemTemplate), 
                new CxvVariableProperty(){DataPath="@main.Input.SDRECV_STAGE.@y", });
            public System.Object cboSideDrawPhase_MultiMap
            {
                get { return this.GetValue(cboSideDrawPhase_MultiMap_Property); }
            }
            /// <summary>
            /// Chooses among three multimap properties by testing VALIDPHASES. Each choice binds
            /// the variable name Phase_var1 to SDRECV_PHASE.@y and differs only in its option list.
            /// For example, VALIDPHASES of VLW matches the third choice, which offers Liquid1,
            /// Liquid2 and Vapor, while VL matches the second, which offers Liquid and Vapor.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSideDrawPhase_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboSideDrawPhase_MultiMap",
                typeof(grdOutlet_GridData_ItemTemplate), 
                new CxvPropertySelector()
                {
                    Choices = 
                    {
                        new CxvPropertyChoice(){Conditions={
                            new CxvLogicalTest()
                            {
                                // Each choice lists its tests under Conditions with Operator set
                                // to InList. This first choice holds a single test, for L, and
                                // offers only Liquid.
                                Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.VALIDPHASES", Value = "L",
                            }, 
                        }, Operator = CxvLogicalOperator.InList, Property = new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable(){Name="Phase_var1", DataPath="@main.Input.SDRECV_PHASE.@y", }, 
                    }, 
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Liquid uses option value Phase_MultiMapOption2 in both choices that
                            // offer it, and Vapor uses Phase_MultiMapOption_1 in both, so changing
                            // one of these values means changing each copy.
                            Display = "Liquid",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="Phase_var1", Value="LIQUID", }, 
                            }, 
                            Value = "Phase_MultiMapOption2", 
                        }, 
                    }, 
                }, }, 
                        new CxvPropertyChoice(){Conditions={
                            new CxvLogicalTest()
                            {
                                // Three values, VL, VLWC and VLLC, share one option list: Liquid,
                                // then Vapor.
                                Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.VALIDPHASES", Value = "VL", 
                            }, 
                            new CxvLogicalTest()
                            {
                                Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.VALIDPHASES", Value = "VLWC", 
                            }, 
                            new CxvLogicalTest()
                            {
                                Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.VALIDPHASES", Value = "VLLC", 
                            }, 
                        }, Operator = CxvLogicalOperator.InList, Property = new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable(){Name="Phase_var1", DataPath="@main.Input.SDRECV_PHASE.@y", }, 
                    }, 
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="Phase_var1", Value="LIQUID", }, 
                            }, 
                            Value = "Phase_MultiMapOption2", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="Phase_var1", Value="VAPOR", }, 
                            }, 
                            Value = "Phase_MultiMapOption_1", 
                        }, 
                    }, 
                }, }, 
                        new CxvPropertyChoice(){Conditions={
                            new CxvLogicalTest()
                            {
                                // VLL and VLW split the liquid into LIQUID1 and LIQUID2 instead of
                                // a single LIQUID, with option values _3 and _4, and keep Vapor as
                                // _1.
                                Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.VALIDPHASES", Value = "VLL", 
                            }, 
                            new CxvLogicalTest()
                            {
                                Operator = CxvLogicalOperator.Equals, DataPath = "@main.Input.VALIDPHASES", Value = "VLW", 
                            }, 
                        }, Operator = CxvLogicalOperator.InList, Property = new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable(){Name="Phase_var1", DataPath="@main.Input.SDRECV_PHASE.@y", }, 
                    }, 
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid1",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="Phase_var1", Value="LIQUID1", }, 
                            }, 
                            Value = "Phase_MultiMapOption_3", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid2",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="Phase_var1", Value="LIQUID2", }, 
                            }, 
                            Value = "Phase_MultiMapOption_4", 
                        }, 
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor",
                            Values = 
                            {
                                new CxvMultiMapValue(){Variable="Phase_var1", Value="VAPOR", }, 
                            }, 
                            Value = "Phase_MultiMapOption_1", 
                        }, 
                    }, 
                }, }, 
                    }, 
                });
            public System.Object cboSideDrawBasis_var1
            {
                get { return this.GetValue(cboSideDrawBasis_var1_Property); }
            }
            /// <summary>
            /// Basis column sets DisplayedCase to Sorted and Sorted to true; it is a plain variable
            /// binding with no option list of its own.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSideDrawBasis_var1_Property = CxvPropertyDeclaration.Register(
                "cboSideDrawBasis_var1",
                typeof(grdOutlet_GridData_ItemTemplate), 
                new CxvVariableProperty()
                {
                    DisplayedCase = CxsDisplayedCase.Sorted, DataPath = "@main.Input.SDRECV_BASIS.@y", Sorted = true, 
                });
            public System.Object cboSideProdStrean_var1
            {
                get { return this.GetValue(cboSideProdStrean_var1_Property); }
            }
            /// <summary>
            /// Binds SDRECV_STRM.@y, the node whose option_list attribute decides between
            /// NoSideDraw_state and the two SideDraw boxes; its choices are also shown sorted.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSideProdStrean_var1_Property = CxvPropertyDeclaration.Register(
                "cboSideProdStrean_var1",
                typeof(grdOutlet_GridData_ItemTemplate), 
                new CxvVariableProperty(){DataPath="@main.Input.SDRECV_STRM.@y", Sorted = true, });
    
        }
        #endregion
    }
    
}
