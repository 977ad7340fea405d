/*
 * Declares the bindable properties behind a tab page that edits cuts either as a list or as ranges
 * with increments, each property tying a control to a data path under @main. Static
 * CxvPropertyDeclaration fields register the bindings against their owner type, and the instance
 * getters read them through GetValue. Two group boxes are shown or hidden by logical tests on
 * separate nodes. Two combo boxes map display options to strings stored in Input. Two vector
 * properties create one row template per child of their data path and expose the child id as
 * parameter y. The range rows are chained: each row's lower value is read from the previous row's
 * upper value, and the first row's from the page-level LTEMP binding.
 */
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using System;
    using System.Collections.Generic;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    
    public class MMPCCalc_Gen_Cuts_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraRANGE_state_Property = CxvPropertyDeclaration.Register("fraRANGE_state", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GENOPTB" } });
        
        public static readonly CxvPropertyDeclaration grdRANGE_GridData_Property = CxvPropertyDeclaration.Register("grdRANGE_GridData", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdRANGE_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.UTEMP", UseChildId = true, Name = "y" } });
        
        public static readonly CxvPropertyDeclaration fraLIST_state_Property = CxvPropertyDeclaration.Register("fraLIST_state", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GENOPTA" } });
        
        /// <summary>
        /// Binds the LIST variable itself, the same path whose children set the rows of
        /// grdLIST_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCutTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuCutTemp_var1", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.LIST" });
        
        public static readonly CxvPropertyDeclaration grdLIST_GridData_Property = CxvPropertyDeclaration.Register("grdLIST_GridData", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdLIST_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.LIST", UseChildId = true, Name = "y" } });
        
        /// <summary>
        /// Each option stores the strings in its Values into PC_GEN_OPT through the variable named
        /// ogrPCGenOpt: choosing In-Range stores IN-RANGE and choosing All stores ALL. Each option
        /// carries a resource key alongside its plain Display label.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_PC_GEN_OPT_Property = CxvPropertyDeclaration.Register("MMComboBox1_PC_GEN_OPT", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvMultiMapProperty() {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    Name = "ogrPCGenOpt", 
                    DataPath = "@main.Input.PC_GEN_OPT"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    Display = "In-Range", 
                    DisplayResourceKey = "PCGenOpt_In_Range", 
                    Value = "ogrPCGenOpt_Range", 
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrPCGenOpt", 
                            Value = "IN-RANGE"
                        }
                    }
                }, 
                new CxvMultiMapOption()
                {
                    Display = "All", 
                    DisplayResourceKey = "PCGenOpt_All", 
                    Value = "ogrPCGenOpt_All", 
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrPCGenOpt", 
                            Value = "ALL"
                        }
                    }
                }
            }
        });
        
        /// <summary>
        /// The same multi-map pattern for OPT_CUTS: List of cuts stores LIST and Range and
        /// increments stores RANGE, through the variable MMComboBox2_OPT_CUTS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvMultiMapProperty() {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMComboBox2_OPT_CUTS", 
                    DataPath = "@main.Input.OPT_CUTS"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    Display = "List of cuts", 
                    DisplayResourceKey = "MMPCCalc_Gen_Cuts_ViewModel__CxvMultiMapOption_Display_List_of_cuts", 
                    Value = "MMComboBox2_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_OPT_CUTS", 
                            Value = "LIST"
                        }
                    }
                }, 
                new CxvMultiMapOption()
                {
                    Display = "Range and increments", 
                    DisplayResourceKey = "MMPCCalc_Gen_Cuts_ViewModel__CxvMultiMapOption_Display_Range_and_increments", 
                    Value = "MMComboBox2_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_OPT_CUTS", 
                            Value = "RANGE"
                        }
                    }
                }
            }
        });
        
        /// <summary>
        /// The primary path is UTEMP, with LTEMP and INCR attached as extra data paths, so this one
        /// binding is tied to all three variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTEMP_1_LTEMP_Units_Property = CxvPropertyDeclaration.Register("lbtuTEMP_1_LTEMP_Units", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.UTEMP", ExtraDataPaths = { "@main.Input.LTEMP", "@main.Input.INCR" } });
        
        public static readonly CxvPropertyDeclaration lbtuTEMP_1_LTEMP_Value_Property = CxvPropertyDeclaration.Register("lbtuTEMP_1_LTEMP_Value", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.LTEMP" });
        
        public static readonly CxvPropertyDeclaration lbtuTemp_1_UTEMP_Units_Property = CxvPropertyDeclaration.Register("lbtuTemp_1_UTEMP_Units", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.UTEMP" });
        
        public static readonly CxvPropertyDeclaration lbtuIncrement_INCR_Property = CxvPropertyDeclaration.Register("lbtuIncrement_INCR", typeof(MMPCCalc_Gen_Cuts_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INCR" });
        
        public object fraRANGE_state
        {
            get
            {
                return this.GetValue(fraRANGE_state_Property);
            }
        }
        
        public object grdRANGE_GridData
        {
            get
            {
                return this.GetValue(grdRANGE_GridData_Property);
            }
        }
        
        public object fraLIST_state
        {
            get
            {
                return this.GetValue(fraLIST_state_Property);
            }
        }
        
        public object lbtuCutTemp_var1
        {
            get
            {
                return this.GetValue(lbtuCutTemp_var1_Property);
            }
        }
        
        public object grdLIST_GridData
        {
            get
            {
                return this.GetValue(grdLIST_GridData_Property);
            }
        }
        
        public object MMComboBox1_PC_GEN_OPT
        {
            get
            {
                return this.GetValue(MMComboBox1_PC_GEN_OPT_Property);
            }
        }
        
        public object MMComboBox2_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        
        public object lbtuTEMP_1_LTEMP_Units
        {
            get
            {
                return this.GetValue(lbtuTEMP_1_LTEMP_Units_Property);
            }
        }
        
        public object lbtuTEMP_1_LTEMP_Value
        {
            get
            {
                return this.GetValue(lbtuTEMP_1_LTEMP_Value_Property);
            }
        }
        
        public object lbtuTemp_1_UTEMP_Units
        {
            get
            {
                // Every read sets IsEnabled to false on the returned data before handing it out,
                // so the bound control stays disabled each time the binding is fetched again;
                // lbtuIncrement_INCR below does the same.
                CxvVariableData result = this.GetValue(lbtuTemp_1_UTEMP_Units_Property) as CxvVariableData;
                ((CxvStatePropertyData)(result)).IsEnabled = false;
                return result;
            }
        }
        
        public object lbtuIncrement_INCR
        {
            get
            {
                CxvVariableData result = this.GetValue(lbtuIncrement_INCR_Property) as CxvVariableData;
                ((CxvStatePropertyData)(result)).IsEnabled = false;
                return result;
            }
        }
        
        /// <summary>
        /// One instance is created per child of UTEMP. Its paths end in .@y, so each row reads the
        /// y-th element of NINC, INCR and UTEMP.
        /// </summary>
        public class grdRANGE_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtNInc_NINC_Property = CxvPropertyDeclaration.Register("txtNInc_NINC", typeof(grdRANGE_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.NINC.@y" });
            
            public static readonly CxvPropertyDeclaration txtIncr_INCR_Property = CxvPropertyDeclaration.Register("txtIncr_INCR", typeof(grdRANGE_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.INCR.@y" });
            
            public static readonly CxvPropertyDeclaration txtUpper_UTEMP_Property = CxvPropertyDeclaration.Register("txtUpper_UTEMP", typeof(grdRANGE_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.UTEMP.@y" });
            
            /// <summary>
            /// Binds the same element as txtUpper_UTEMP under a second name. The next row's
            /// txtLower_LTEMP reads this name by its string path, so renaming it breaks that chain.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtUpper_UTEMP2_Property = CxvPropertyDeclaration.Register("txtUpper_UTEMP2", typeof(grdRANGE_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.UTEMP.@y" });
            
            public object txtNInc_NINC
            {
                get
                {
                    return this.GetValue(txtNInc_NINC_Property);
                }
            }
            
            public object txtIncr_INCR
            {
                get
                {
                    return this.GetValue(txtIncr_INCR_Property);
                }
            }
            
            public object txtUpper_UTEMP
            {
                get
                {
                    return this.GetValue(txtUpper_UTEMP_Property);
                }
            }
            
            public object txtUpper_UTEMP2
            {
                get
                {
                    return this.GetValue(txtUpper_UTEMP2_Property);
                }
            }
            
            public object txtLower_LTEMP
            {
                get
                {
                    // The y parameter is read as text, any '#' is removed, and the rest is
                    // converted to an int: a child id of "#2" gives 2. Text that is still not
                    // numeric makes Convert.ToInt32 throw.
                    var  y =  Convert.ToInt32(ResolveParameter("y").ToString().Replace("#",""));
                    // The first row has no row before it, so its lower value is the page-level
                    // lbtuTEMP_1_LTEMP_Value binding.
                    if(y == 0)
                    {
                        return ResolveViewPropertyPath("lbtuTEMP_1_LTEMP_Value", null);
                    }
                    else
                    {
                        // For every other row the lower value is the upper value of the row
                        // before: for y = 2 the path is grdRANGE_GridData[1].txtUpper_UTEMP2, so
                        // adjacent ranges share a boundary.
                        CxvVariableData result = ((CxvVariableData)(ResolveViewPropertyPath("grdRANGE_GridData[" + (y - 1) + "].txtUpper_UTEMP2", null)));
                        // Marked read-only before it is returned, so the lower cell of every row
                        // after the first cannot be edited.
                        result.IsReadOnly = true;
                        return result;
                    }
                }
                // Writes are discarded; the displayed value comes only from the getter.
                set
                {
                }
            }
        }
        
        /// <summary>
        /// One instance is created per child of LIST, with the child id as y.
        /// </summary>
        public class grdLIST_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Binds the y-th element of LIST, the same vector the page-level lbtuCutTemp_var1
            /// binds as a whole.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCutTemp_var1_Property = CxvPropertyDeclaration.Register("txtCutTemp_var1", typeof(grdLIST_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.LIST.@y" });
            
            public object txtCutTemp_var1
            {
                get
                {
                    return this.GetValue(txtCutTemp_var1_Property);
                }
            }
        }
    }
}
