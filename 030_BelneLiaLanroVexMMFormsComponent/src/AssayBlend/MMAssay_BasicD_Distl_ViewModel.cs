/*
 * Declares the view model behind a distillation-curve input tab, built only from static property
 * declarations tied to data paths under @main.Input and @main.CC Nodes. Two multi-map properties
 * turn one chosen option into a single code written to DISTTYPE or OPT_GRAVTYPE. Plain variable
 * properties bind the temperature node, API gravity, specific gravity and vacuum pressure. A
 * vector property builds the grid's rows from @main.Input.TEMP using a nested item template. Each
 * public property is a read-only getter that passes its declaration to GetValue.
 */
using System.ComponentModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    /// <summary>
    /// There are no instance fields and no constructor here; each public property only exposes what
    /// GetValue returns for the static declaration whose registered name matches the property name.
    /// </summary>
    public class MMAssay_BasicD_Distl_ViewModel : MMTabPageViewModel
    {

        #region General Variables

        public static readonly CxvPropertyDeclaration cboDCurve_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboDCurve_MultiMap",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() {Name = "cboDCurve_DISTTYPE", DataPath = "@main.Input.DISTTYPE"}                        
                    },

                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Each option pairs literal Display text with a DisplayResourceKey
                            // formed from the view model's name and that text, and every later
                            // option repeats this shape.
                            Display = "ASTM D86",
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D86",  
                            Value = "cboDCurve_MultiMapOption_1",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "D86"}        
                            }                 
                        },
                        new CxvMultiMapOption() 
                        {
                            Display = "ASTM D1160",
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D1160",
                            Value = "cboDCurve_MultiMapOption_2",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "D1160"}        
                            }                                                                                  
                        },                        
                        new CxvMultiMapOption()
                        {
                            Display = "True boiling point (liquid volume basis)", 
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_",
                            Value = "cboDCurve_MultiMapOption_3",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "TBPLV"}        
                            }                           
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "True boiling point (weight basis)", 
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_",
                            Value = "cboDCurve_MultiMapOption_4",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "TBPWT"}        
                            }                                                                                  
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vacuum (liquid volume basis)", 
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Vacuum__liquid_volume_basis_",
                            Value = "cboDCurve_MultiMapOption_5",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "VACLV"}        
                            }                                                                                                                                   
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vacuum (weight basis)", 
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Vacuum__weight_basis_",
                            Value = "cboDCurve_MultiMapOption_6",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "VACWT"}        
                            }                           
                        },

                        new CxvMultiMapOption()
                        {
                            Display = "ASTM D2887", 
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D2887",
                            Value = "cboDCurve_MultiMapOption_7",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "cboDCurve_DISTTYPE", Value = "D2887"}        
                            }                                                                                  
                        }                                                        

                    }
                });
        /// <summary>
        /// Read-only: the getter hands the declaration to GetValue and returns the result as
        /// object, so the combo binds to whatever the multi-map property yields.
        /// </summary>
        public object cboDCurve_MultiMap
        {
            get { return this.GetValue(cboDCurve_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property =
            CxvPropertyDeclaration.Register("lbtuTemp_var1",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP"
            });
        public object lbtuTemp_var1
        {
            get { return this.GetValue(lbtuTemp_var1_Property); }
        }


        #endregion
        #region Component Smart Variables

        public class grdDistCurve_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Marked ExposeAs Real, and its path is the same as txtTEMP_var1's, so within a row
            /// both properties are tied to the same TEMP child.
            /// </summary>
            public static readonly CxvPropertyDeclaration _txtPCTDIST_PCT_DIST_Property =
            CxvPropertyDeclaration.Register("_txtPCTDIST_PCT_DIST",
            typeof(MMAssay_BasicD_Distl_ViewModel.grdDistCurve_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Real,
                    DataPath = "@main.Input.TEMP.@y"
                });
            public object _txtPCTDIST_PCT_DIST
            {
                get { return this.GetValue(_txtPCTDIST_PCT_DIST_Property); }
            }


            /// <summary>
            /// Shares the row path with the declaration above but sets no ExposeAs, so the two
            /// properties can differ only in how that value is exposed.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTEMP_var1_Property =
            CxvPropertyDeclaration.Register("txtTEMP_var1",
            typeof(MMAssay_BasicD_Distl_ViewModel.grdDistCurve_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Input.TEMP.@y"
                });
            public object txtTEMP_var1
            {
                get { return this.GetValue(txtTEMP_var1_Property); }
            }


        }
        public static readonly CxvPropertyDeclaration grdDistCurve_GridData_Property =
            CxvPropertyDeclaration.Register("grdDistCurve_GridData",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvVectorProperty
                {
                    ItemType = typeof(grdDistCurve_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name="y",
                        DataPath = "@main.Input.TEMP",
                        UseChildId = true
                    }
                });
        public object grdDistCurve_GridData
        {
            get { return this.GetValue(grdDistCurve_GridData_Property); }
        }




        #endregion
        #region Component Smart Actions


        #endregion

        #region Component Tree Variables
        public static readonly CxvPropertyDeclaration grdBulkGrav_MultiMap_Property =
            CxvPropertyDeclaration.Register("grdBulkGrav_MultiMap",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() {Name = "grdBulkGrav_GRAVTYPE", DataPath = "@main.Input.OPT_GRAVTYPE"}                        
                    },

                    Options = 
                    {
                        new CxvMultiMapOption() 
                        {
                            // Uses the same Display plus DisplayResourceKey pattern as the
                            // distillation options, with the key built from the view model name
                            // and the display text.
                            Display = "Specific gravity",
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Specific_gravity",
                            Value = "grdBulkGrav_MultiMapOption_1",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "grdBulkGrav_GRAVTYPE", Value = "GRAV"}        
                            }                                                                                  
                        },
                        new CxvMultiMapOption() 
                        {
                            Display = "API gravity",
                            DisplayResourceKey = "MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_API_gravity",
                            Value = "grdBulkGrav_MultiMapOption_2",  
                            Values = 
                            {
                                new CxvMultiMapValue() {Variable = "grdBulkGrav_GRAVTYPE", Value = "API"}        
                            }                                                                                  
                        },
                    }

                });
        public object grdBulkGrav_MultiMap
        {
            get { return this.GetValue(grdBulkGrav_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration txtAPI_API_Property =
            CxvPropertyDeclaration.Register("txtAPI_API",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.API",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GTYPEB" }
            });
        public object txtAPI_API
        {
            get { return this.GetValue(txtAPI_API_Property); }
        }


        public static readonly CxvPropertyDeclaration txtGravVal_GRAV_Property =
            CxvPropertyDeclaration.Register("txtGravVal_GRAV",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.GRAV",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GTYPEA" }
            });
        public object txtGravVal_GRAV
        {
            get { return this.GetValue(txtGravVal_GRAV_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_var1",
            typeof(MMAssay_BasicD_Distl_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.VACPRES",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VPRESENABLE" }
            });
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        #endregion

        #region Component Tree Actions

        #endregion

    }

}
