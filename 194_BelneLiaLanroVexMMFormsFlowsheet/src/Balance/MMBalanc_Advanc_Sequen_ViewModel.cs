/*
 * Backs a tab page whose fields choose how often calculations execute (@main.Input.EXECUTE), where
 * they run in the order (@main.Input.WHEN), and a block type and block name. Each static
 * declaration registers a bindable property with the framework, and a matching instance property
 * reads it back through GetValue. Each multi-map declaration pairs a displayed option with the
 * keyword stored at its variable's data path. When the block-type choice changes,
 * OnSubPropertyDataChanged sets the "blktype" parameter. The block-name field's data path names
 * that parameter through its "@blktype" segment.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    public class MMBalanc_Advanc_Sequen_ViewModel : MMTabPageViewModel
    {
        #region Properties
        public static readonly CxvPropertyDeclaration orgExe_MultiMap_Property =
            CxvPropertyDeclaration.Register("orgExe_MultiMap", typeof(MMBalanc_Advanc_Sequen_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable() {Name = "orgExe_execute", DataPath = "@main.Input.EXECUTE"} 
                },
                Options =
                {
                    new CxvMultiMapOption() { Display = "Every time", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Every_time", Value = "orgExe_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "orgExe_execute", Value = "ALWAYS" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Only once", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Only_once", Value = "orgExe_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "orgExe_execute", Value = "ONCE" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Skip calculations", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Skip_calculations", Value = "orgExe_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "orgExe_execute", Value = "NEVER" }
                        }
                    }
                }
            });

        /// <summary>
        /// Like the other instance properties below, this has no setter and only returns GetValue
        /// for its own declaration.
        /// </summary>
        public object orgExe_MultiMap
        {
            get { return GetValue(orgExe_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration cboBlkType_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboBlkType_MultiMap", typeof(MMBalanc_Advanc_Sequen_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable() {Name = "cboBlkType_var1", DataPath = "@main.Input.BL_TYPE"}
                },
                Options =
                {
                    new CxvMultiMapOption() { Display = "Unit operation", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation", Value = "cboBlkType_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboBlkType_var1", Value = "BLOCK" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Convergence", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence", Value = "cboBlkType_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboBlkType_var1", Value = "CONV" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Calculator", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator", Value = "cboBlkType_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboBlkType_var1", Value = "CALCULATOR" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Transfer", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer", Value = "cboBlkType_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboBlkType_var1", Value = "TRANSFER" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Balance", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Balance", Value = "cboBlkType_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboBlkType_var1", Value = "BALANCE" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Utility", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Utility", Value = "cboBlkType_MultiMapOption_6",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboBlkType_var1", Value = "UTILITY" }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest ()
                {
                    DataPath = "@main.CC Nodes.BLKTYPE"
                }
            });

        public object cboBlkType_MultiMap
        {
            get { return GetValue(cboBlkType_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration cboBlockName_var1_Property =
            CxvPropertyDeclaration.Register("cboBlockName_var1", typeof(MMBalanc_Advanc_Sequen_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.IdPop,
                DataPath = "@main.Input.@blktype",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.BLKTYPE"
                }
            });

        /// <summary>
        /// Reads the block-name value bound through the parameterised path above.
        /// </summary>
        public object cboBlockName_var1
        {
            get { return GetValue(cboBlockName_var1_Property); }
        }

        /// <summary>
        /// This label declaration holds nothing but the shared BLKTYPE enabling condition, so its
        /// state is driven by the same test as the block type and block name fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel2_state_Property =
            CxvPropertyDeclaration.Register("MMLabel2_state", typeof(MMBalanc_Advanc_Sequen_ViewModel),
            new CxvLabelProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.BLKTYPE"
                }
            });

        public object MMLabel2_state
        {
            get { return GetValue(MMLabel2_state_Property); }
        }

        /// <summary>
        /// Declared the same way as MMLabel2_state; the two differ only in their registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel1_state_Property =
            CxvPropertyDeclaration.Register("MMLabel1_state", typeof(MMBalanc_Advanc_Sequen_ViewModel),
            new CxvLabelProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.BLKTYPE"
                }
            });

        public object MMLabel1_state
        {
            get { return GetValue(MMLabel1_state_Property); }
        }

        public static readonly CxvPropertyDeclaration cboWhen_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboWhen_MultiMap", typeof(MMBalanc_Advanc_Sequen_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable() {Name = "cboWhen_display", DataPath = "@main.Input.WHEN"}
                },
                Options =
                {
                    new CxvMultiMapOption() { Display = "Automatically sequenced", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Automatically_sequenced", Value = "cboWhen_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboWhen_display", Value = "AUTOMATIC" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "First", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_First", Value = "cboWhen_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboWhen_display", Value = "FIRST" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Before", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Before", Value = "cboWhen_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboWhen_display", Value = "BEFORE" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "After", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_After", Value = "cboWhen_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboWhen_display", Value = "AFTER" }
                        }
                    },
                    new CxvMultiMapOption() { Display = "Last", DisplayResourceKey = "MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Last", Value = "cboWhen_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "cboWhen_display", Value = "LAST" }
                        }
                    }
                }
            });

        public object cboWhen_MultiMap
        {
            get { return GetValue(cboWhen_MultiMap_Property); }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Turns a block-type selection into a value for the blktype parameter. Every other
        /// property change is handled only by the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling runs first for every change, before the block-type check below.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Only a change to the selected option of the block-type map is handled here. Other
            // sub-properties of that map, and all other declarations, fall through with no further
            // action.
            if (pd.Name == "cboBlkType_MultiMap" && subPropertyName == "Value")
            {
                // Reads the current option id back through the view path and converts it to a
                // string. The cases compare option ids such as cboBlkType_MultiMapOption_3, not
                // BL_TYPE keywords. An id that matches no case leaves blktype unchanged, because
                // the switch has no default.
                switch (CxsConverter.ValueToString(ResolveViewPropertyPath("cboBlkType_MultiMap.Value", null)))
                {
                    case "cboBlkType_MultiMapOption_1":
                        this.ResolveUpdateParameter("blktype", "BLOCK_ID");
                        break;
                    case "cboBlkType_MultiMapOption_2":
                        this.ResolveUpdateParameter("blktype", "CV_ID");
                        break;
                    case "cboBlkType_MultiMapOption_3":
                        // Calculator (option 3) maps to FORTRAN_ID, which differs from its
                        // CALCULATOR keyword. These case-to-id pairs must follow the option ids
                        // declared in cboBlkType_MultiMap_Property.
                        this.ResolveUpdateParameter("blktype", "FORTRAN_ID");
                        break;
                    case "cboBlkType_MultiMapOption_4":
                        this.ResolveUpdateParameter("blktype", "TRANS_ID");
                        break;
                    case "cboBlkType_MultiMapOption_5":
                        this.ResolveUpdateParameter("blktype", "BAL_ID");
                        break;
                    case "cboBlkType_MultiMapOption_6":
                        this.ResolveUpdateParameter("blktype", "UTILITY_ID");
                        break;
                }
            }
        }
        #endregion
    }
}
