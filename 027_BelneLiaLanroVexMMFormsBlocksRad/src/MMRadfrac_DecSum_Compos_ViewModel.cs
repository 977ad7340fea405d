/*
 * Declares the view model for a composition results page, built only from static property
 * registrations. A combo box sets the "SumComp" parameter to one of three view names. A property
 * selector then points compoutp at Output.X3, X1 or X2 of the block two parents above @main. An
 * outer grid takes one row per child of compoutp, under the index name y. Each row nests an inner
 * vector over the children of compoutp.@y, under the index name x. The grid's shape therefore
 * follows the view chosen in the combo box.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_DecSum_Compos_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Row model for the stage grid: one is made per child of compoutp, and each resolves its
        /// paths against the row's own y index.
        /// </summary>
        public class grdStage_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the value held at compoutp.@y itself and exposes it as Real, separate from the
            /// per-x entries in the inner vector.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX1_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtX1_0_var1", 
                typeof(grdStage_GridData_ItemTemplate), 
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@compoutp.@y" });

            public object txtX1_0_var1
            {
                get { return GetValue(txtX1_0_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner", 
                typeof(grdStage_GridData_ItemTemplate), 
                new CxvVectorProperty 
                { 
                    ItemType = typeof(grdStage_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@compoutp.@y", UseChildId = true }
                });

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        public class grdStage_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the parameter named x, the same name the inner vector declares for its
            /// index, so this cell shows which child the item stands for.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX1_2_var1_Property = CxvPropertyDeclaration.Register(
                "txtX1_2_var1", 
                typeof(grdStage_GridData_ItemTemplate_inner_ItemTemplate), 
                new CxvParameterProperty { Parameter = "x" });

            public object txtX1_2_var1
            {
                get { return GetValue(txtX1_2_var1_Property); }
            }

            /// <summary>
            /// Value two levels down, at compoutp.@y.@x. It depends on both the outer index y and
            /// the inner index x being set.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX1_1_var1_Property = CxvPropertyDeclaration.Register(
                "txtX1_1_var1", 
                typeof(grdStage_GridData_ItemTemplate_inner_ItemTemplate), 
                new CxvVariableProperty { DataPath = "@compoutp.@y.@x" });

            public object txtX1_1_var1
            {
                get { return GetValue(txtX1_1_var1_Property); }
            }
        }

        /// <summary>
        /// Holds the "SumComp" parameter that the combo box writes through SelectedItemBinding and
        /// that the compoutp selector tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register(
            "advcbo1_var1", 
            typeof(MMRadfrac_DecSum_Compos_ViewModel), 
            new CxvParameterProperty { Parameter = "SumComp" });

        public object advcbo1_var1
        {
            get { return GetValue(advcbo1_var1_Property); }
        }

        /// <summary>
        /// Supplies the three combo box choices and binds the selection to advcbo1_var1.Value. The
        /// compoutp selector compares against this same Display text, so a renamed entry must be
        /// renamed there too or no choice will match.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "advcbo1_AdvCollection", 
            typeof(MMRadfrac_DecSum_Compos_ViewModel), 
            new CxvAdvCollectionProperty 
            { 
                UseItemsCollection = true, 
                Items = 
                { 
                    new CxvAdvCollectionItem 
                    { 
                        Display = "Total liquid", 
                        DisplayResourceKey = "MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_Total_liquid" 
                    }, 
                    new CxvAdvCollectionItem 
                    { 
                        Display = "1st liquid", 
                        DisplayResourceKey = "MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid" 
                    }, 
                    new CxvAdvCollectionItem 
                    { 
                        Display = "2nd liquid", 
                        DisplayResourceKey = "MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid" 
                    } 
                }, 
                SelectedItemBinding = "advcbo1_var1.Value",
                CreateNewPrompt = "View:", 
                CreateNewPromptResourceKey = "MMRadfrac_DecSum_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" 
            });

        public object advcbo1_AdvCollection
        {
            get { return GetValue(advcbo1_AdvCollection_Property); }
        }

        /// <summary>
        /// Outer grid vector: one grdStage_GridData_ItemTemplate per child of compoutp, indexed as
        /// y, so switching compoutp rebuilds the rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStage_GridData_Property = CxvPropertyDeclaration.Register(
            "grdStage_GridData", 
            typeof(MMRadfrac_DecSum_Compos_ViewModel), 
            new CxvVectorProperty 
            { 
                ItemType = typeof(grdStage_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@compoutp", UseChildId = true }
            });
            
        public object grdStage_GridData
        {
            get { return GetValue(grdStage_GridData_Property); }
        }

        /// <summary>
        /// Picks the data source from the combo text: "Total liquid" maps to Output.X3, "1st
        /// liquid" to X1 and "2nd liquid" to X2. Each choice has a single condition, so the And
        /// operator joins only that one test.
        /// </summary>
        public static CxvPropertyDeclaration compoutp_Property = CxvPropertyDeclaration.Register(
            "compoutp", 
            typeof(MMRadfrac_DecSum_Compos_ViewModel), 
            new CxvPropertySelector 
            { 
                Choices = 
                { 
                    new CxvPropertyChoice 
                    { 
                        Conditions = { new CxvLogicalTest { PropertyPath = "advcbo1_var1.Value", Value = "Total liquid" } }, 
                        Operator = CxvLogicalOperator.And, 
                        Property = new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.X3" } 
                    }, 
                    new CxvPropertyChoice 
                    { 
                        Conditions = { new CxvLogicalTest { PropertyPath = "advcbo1_var1.Value", Value = "1st liquid" } }, 
                        Operator = CxvLogicalOperator.And, 
                        Property = new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.X1" } 
                    }, 
                    new CxvPropertyChoice 
                    { 
                        Conditions = { new CxvLogicalTest { PropertyPath = "advcbo1_var1.Value", Value = "2nd liquid" } }, 
                        Operator = CxvLogicalOperator.And, 
                        Property = new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.X2" } 
                    } 
                }
            });
            
        public object compoutp
        {
            get { return GetValue(compoutp_Property); }
        }
    }
}
