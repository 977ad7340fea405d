/*
 * Declares the view model behind the MMRadfrac_Effici_2ndliq tab. A static constructor registers
 * one property declaration per bound control. The static fields hold those declarations, and each
 * instance getter reads its value through GetValue. The grid properties are vectors whose rows are
 * built from nested item template classes, one per child under a data path. The template's data
 * paths fill "@y" and "@x" from the index names set on those vectors. The two combo multimaps both
 * map their options onto @main.Input.EFF. OnSubPropertyDataChanged turns a multimap's SelectedItem
 * change into a change notice for the matching computed SelectedItem wrapper.
 */
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Effici_2ndliq_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once per type, before any instance reads a declaration. It must assign every static
        /// field declared below, or GetValue receives a null declaration.
        /// </summary>
        static MMRadfrac_Effici_2ndliq_ViewModel()
        {
            // The frame's visibility follows the logical value at the SHL12STGEFF node, so the
            // stage grid inside it shows or hides with that flag.
            fraL2StgEff_state_Property = CxvPropertyDeclaration.Register("fraL2StgEff_state", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SHL12STGEFF"}});
            // One row is made per child of L2_STAGEFF. The index name "y" matches the "@y" segment
            // in the row template's paths. With UseChildId set, that segment takes the child's id.
            grdStage_1_GridData_Property = CxvPropertyDeclaration.Register("grdStage_1_GridData", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvVectorProperty{ ItemType = typeof(grdStage_1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{DataPath = "@main.Input.L2_STAGEFF", UseChildId = true, Name = "y"}});
            
            // Works like the stage frame above, but it tests the SHTLCMPEFF node and wraps the
            // component grid.
            fraL2CmpEff_state_Property = CxvPropertyDeclaration.Register("fraL2CmpEff_state", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvGroupBoxProperty{IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SHTLCMPEFF"}});
            // Gives the outer rows of the component grid, one per child of L2_CEFF, exposed as
            // "y". Each row adds its own inner vector for the columns.
            grdComp2_GridData_Property = CxvPropertyDeclaration.Register("grdComp2_GridData", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvVectorProperty{ ItemType = typeof(grdComp2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{DataPath = "@main.Input.L2_CEFF", UseChildId = true, Name = "y"}});
            // Maps display text onto the value stored at @main.Input.EFF. Picking "Murphree"
            // writes "MURPHREE" to that path.
            cboEFF_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_0_MultiMap", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // Option values refer to this variable by name, so the Variable strings
                        // below must spell it exactly.
                        Name = "cboEFF_0_EFF",
                        DataPath = "@main.Input.EFF"
                    }
                }, 
                Options = 
                {
                    new CxvMultiMapOption 
                    {
                        // Display is the shown text and DisplayResourceKey its localized lookup.
                        // Value is the option's own key, apart from the stored data value.
                        Display = "Vaporization", 
                        DisplayResourceKey = "MMRadfrac_Effici_2ndliq_ViewModel__CxvMultiMapOption_Display_Vaporization",
                        Value = "Vaporization", 
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboEFF_0_EFF", 
                                Value = "VAPOR"
                            }
                        }
                    }
                    , 
                    new CxvMultiMapOption 
                    {
                        Display = "Murphree", 
                        DisplayResourceKey = "MMRadfrac_Effici_2ndliq_ViewModel__CxvMultiMapOption_Display_Murphree",
                        Value = "Murphree", 
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboEFF_0_EFF", 
                                Value = "MURPHREE"
                            }
                        }
                    }
                    
                }
            });
            // Repeats the cboEFF_0 mapping on the same data path, so both combos edit one value.
            // Only the variable name and resource keys differ.
            cboEFF_2_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_2_MultiMap", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "cboEFF_2_EFF",
                        DataPath = "@main.Input.EFF"
                    }
                }, 
                Options = 
                {
                    new CxvMultiMapOption 
                    {
                        Display = "Vaporization", 
                        DisplayResourceKey = "MMRadfrac_Effici_2ndliq_ViewModel__CxvMultiMapOption_Display_Vaporization_1",
                        Value = "Vaporization", 
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboEFF_2_EFF", 
                                Value = "VAPOR"
                            }
                        }
                    }
                    , 
                    new CxvMultiMapOption 
                    {
                        Display = "Murphree", 
                        DisplayResourceKey = "MMRadfrac_Effici_2ndliq_ViewModel__CxvMultiMapOption_Display_Murphree_1",
                        Value = "Murphree", 
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboEFF_2_EFF", 
                                Value = "MURPHREE"
                            }
                        }
                    }
                    
                }
            });

            // Gives header columns from the children of L2_CEFF.#0, the same basis the inner cell
            // vectors use, so header and cell counts match. Unlike those vectors, it sets
            // UseChildId to false.
            grdComp_GridHeader_Property = CxvPropertyDeclaration.Register("grdComp_GridHeader", typeof(MMRadfrac_Effici_2ndliq_ViewModel), new CxvVectorProperty{ ItemType = typeof(grdComp_HeaderTemplate), IndexBasis = new CxvChildCountIndexBasis{DataPath = "@main.Input.L2_CEFF.#0", UseChildId = false, Name = "x"}});
            
        }
        public static readonly CxvPropertyDeclaration fraL2StgEff_state_Property;
        public object fraL2StgEff_state { get { return GetValue(fraL2StgEff_state_Property); } }
        public static readonly CxvPropertyDeclaration grdStage_1_GridData_Property;
        public object grdStage_1_GridData { get { return GetValue(grdStage_1_GridData_Property); } }
        public static readonly CxvPropertyDeclaration fraL2CmpEff_state_Property;
        public object fraL2CmpEff_state { get { return GetValue(fraL2CmpEff_state_Property); } }
        public static readonly CxvPropertyDeclaration grdComp2_GridData_Property;
        public object grdComp2_GridData { get { return GetValue(grdComp2_GridData_Property); } }
        public static readonly CxvPropertyDeclaration cboEFF_0_MultiMap_Property;
        public object cboEFF_0_MultiMap { get { return GetValue(cboEFF_0_MultiMap_Property); } }
        /// <summary>
        /// Wraps the multimap's current selection in a new read-only, non-calculated variable
        /// object on every read. It has no property declaration of its own, so its change notice
        /// comes from OnSubPropertyDataChanged.
        /// </summary>
        public object cboEFF_0_SelectedItem {
            get
            {
                return new CxvManualVariableData
                {
                    Value = this.ResolveViewPropertyPath("cboEFF_0_MultiMap.SelectedItem"),
                    IsReadOnly = true,
                    IsCalculated = false
                };
            }
        }
        public static readonly CxvPropertyDeclaration cboEFF_2_MultiMap_Property;
        public object cboEFF_2_MultiMap { get { return GetValue(cboEFF_2_MultiMap_Property); } }
        /// <summary>
        /// Works like cboEFF_0_SelectedItem, but it reads from the cboEFF_2 multimap.
        /// </summary>
        public object cboEFF_2_SelectedItem {
            get
            {
                return new CxvManualVariableData
                {
                    Value = this.ResolveViewPropertyPath("cboEFF_2_MultiMap.SelectedItem"),
                    IsReadOnly = true,
                    IsCalculated = false
                };
            }
        }
        public static readonly CxvPropertyDeclaration grdComp_GridHeader_Property;
        public object grdCom_GridHeader { get { return GetValue(grdComp_GridHeader_Property); } }
        public object grdComp_GridHeader { get { return GetValue(grdComp_GridHeader_Property); } }
        /// <summary>
        /// A change to SelectedItem inside a multimap does not by itself notify bindings on the
        /// derived *_SelectedItem property. Each branch matches the declaration name and raises
        /// that notice by hand.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "cboEFF_0_MultiMap" && subPropertyName == "SelectedItem")
            {
                this.OnPropertyChanged("cboEFF_0_SelectedItem");
            }
            
            if (pd.Name == "cboEFF_1_MultiMap" && subPropertyName == "SelectedItem")
            {
                this.OnPropertyChanged("cboEFF_1_SelectedItem");
            }
            
            if (pd.Name == "cboEFF_2_MultiMap" && subPropertyName == "SelectedItem")
            {
                this.OnPropertyChanged("cboEFF_2_SelectedItem");
            }
            
            // Called after the local checks, so the base handling still runs for every declaration
            // and sub-property, matched or not.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Gives one row of the stage grid. Both declarations point at the same stage entry, one
        /// exposed as a real number and one with no ExposeAs.
        /// </summary>
        public class grdStage_1_GridData_ItemTemplate: MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnSTAGE_EFF_1_var1_Property = CxvPropertyDeclaration.Register("spnSTAGE_EFF_1_var1", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdStage_1_GridData_ItemTemplate), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.EO_VT_REAL, DataPath = "@main.Input.L2_STAGEFF.@y"});
            public object spnSTAGE_EFF_1_var1 { get { return GetValue(spnSTAGE_EFF_1_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtSTAGE_EFF_1_var1_Property = CxvPropertyDeclaration.Register("txtSTAGE_EFF_1_var1", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdStage_1_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.L2_STAGEFF.@y"});
            public object txtSTAGE_EFF_1_var1 { get { return GetValue(txtSTAGE_EFF_1_var1_Property); } }
            
        }
        /// <summary>
        /// Gives one outer row of the component grid. Its static constructor registers a
        /// real-valued cell for the row and a nested vector of per-column cells.
        /// </summary>
        public class grdComp2_GridData_ItemTemplate: MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnL2_CEFF_var1_Property;
            public object spnL2_CEFF_var1 { get { return GetValue(spnL2_CEFF_var1_Property); } }
            public static readonly CxvPropertyDeclaration inner_Property;
            public object inner { get { return GetValue(inner_Property); } }
            /// <summary>
            /// Assigns both static fields declared above. Until it runs, their getters would pass
            /// null declarations.
            /// </summary>
            static grdComp2_GridData_ItemTemplate()
            {
                spnL2_CEFF_var1_Property = CxvPropertyDeclaration.Register("spnL2_CEFF_var1", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdComp2_GridData_ItemTemplate), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.EO_VT_REAL, DataPath = "@main.Input.L2_CEFF.@y"});
                // Adds "x" next to the row's "y", so inner items can reach L2_CEFF.@y.@x. With 2
                // children under L2_CEFF and 4 under its #0 child, the grid has 2 rows of 4 cells.
                inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdComp2_GridData_ItemTemplate), new CxvVectorProperty{ ItemType = typeof(grdComp2_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{DataPath = "@main.Input.L2_CEFF.#0", UseChildId = true, Name = "x"}});
            }
        }
        public class grdComp2_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
        {
            /// <summary>
            /// Holds the "x" index parameter itself rather than a data value, so the cell carries
            /// its column key.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboL2_CEFF_var1_Property = CxvPropertyDeclaration.Register("cboL2_CEFF_var1", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdComp2_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty{Parameter = "x"});
            public object cboL2_CEFF_var1 { get { return GetValue(cboL2_CEFF_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtL2_CEFF_var1_Property = CxvPropertyDeclaration.Register("txtL2_CEFF_var1", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdComp2_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.L2_CEFF.@y.@x"});
            public object txtL2_CEFF_var1 { get { return GetValue(txtL2_CEFF_var1_Property); } }
            
        }
        /// <summary>
        /// Gives one header column. Its one path reads the entry under L2_CEFF.#0 picked by the
        /// column index "x".
        /// </summary>
        public class grdComp_HeaderTemplate: MMViewModel
        {
            public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMRadfrac_Effici_2ndliq_ViewModel.grdComp_HeaderTemplate), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.EO_VT_REAL, DataPath = "@main.Input.L2_CEFF.#0.@x"});
            public object var1 { get { return GetValue(var1_Property); } }
            
        }
    }
}
