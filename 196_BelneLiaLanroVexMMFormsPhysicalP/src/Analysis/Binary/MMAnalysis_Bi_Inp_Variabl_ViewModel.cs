/*
 * Declares the view model for a form page that edits two parallel groups of input settings, a
 * P-prefixed and a T-prefixed group. Each group is chosen as a list of values or an overall range,
 * and each has a unit label; the page also has a GVARYCC-gated pair, GUNITLABEL and PRES. Each
 * static declaration registers a named property with a data path under @main.Input. Where set, a
 * test path under @main.CC Nodes decides whether that property is enabled or visible. The instance
 * getters read every value through GetValue and hold no instance fields. Two nested item types
 * each describe one row of a list grid.
 */
#pragma warning disable
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// View model for Forms page MMAnalysis_Bi_Inp_Variabl.
    /// </summary>
    public class MMAnalysis_Bi_Inp_Variabl_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        #region MMScrollArea1_GridData_ItemTemplate Class Definition Area
        public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
        #region CxvPropertyMetadata Declaration Area
        #region Variable Properties

        /// <summary>
        /// Property metadata for MMTextBox1_var1
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.PLIST.@x",
        }
        );
        #endregion
        #endregion
        #region Exposing ViewModel Property Area
        /// <summary>
        /// Expose the ViewModel variable of MMTextBox1_var1
        /// </summary>
        public object MMTextBox1_var1 {
            // Returns object, not a typed value: this declaration sets no ExposeAs, unlike the
            // three unit-label properties of the outer class. The property has no setter, so this
            // class offers only a read path to the row's value.
            get { return this.GetValue(MMTextBox1_var1_Property);}
        }
        #endregion
        #region Process Group Area
        /// <summary>
        /// Create a new instance of the BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_Variabl_ViewModel.MMScrollArea1_GridData_ItemTemplate.
        /// </summary>
        public MMScrollArea1_GridData_ItemTemplate() {
        }
        #endregion
        }
        #endregion

        #region grdList_GridData_ItemTemplate Class Definition Area
        public class grdList_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
        #region CxvPropertyMetadata Declaration Area
        #region Variable Properties

        /// <summary>
        /// Property metadata for txtList_var1
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtList_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtList_var1", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel.grdList_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.TLIST.@x",
        }
        );
        #endregion
        #endregion
        #region Exposing ViewModel Property Area
        /// <summary>
        /// Expose the ViewModel variable of txtList_var1
        /// </summary>
        public object txtList_var1 {
            // Read-only and typed as object, like the PLIST row value. The string passed to
            // Register is "txtList_var1", the same as this property's name, and the two are kept
            // identical for each property in the class.
            get { return this.GetValue(txtList_var1_Property);}
        }
        #endregion
        #region Process Group Area
        /// <summary>
        /// Create a new instance of the BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_Variabl_ViewModel.grdList_GridData_ItemTemplate.
        /// </summary>
        public grdList_GridData_ItemTemplate() {
        }
        #endregion
        }
        #endregion

        #region Analysis Bi Inp Variabl View Model Area
        #region CxvPropertyMetadata Declaration Area
        #region Variable Properties

        /// <summary>
        /// Property metadata for cboGibbsEnergyUnits_var1
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboGibbsEnergyUnits_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboGibbsEnergyUnits_var1", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
            DataPath = "@main.Input.GUNITLABEL",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.GVARYCC",
            },
        }
        );

        /// <summary>
        /// Property metadata for lbtuPressure_pres
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuPressure_pres_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuPressure_pres", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.PRES",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.GVARYCC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMOptionGroup1_MultiMap
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
        {
            Variables = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                    // This Name is the key that the Variable field of each CxvMultiMapValue below
                    // refers to. Renaming it means changing both of those entries as well, or they
                    // would no longer match any declared variable. The DataPath gives the place
                    // where the chosen value lands.
                    Name = "MMOptionGroup1_pvarvalue",
                    DataPath = "@main.Input.PVARVALUE",
                }, 
            },
            Options = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                    // Display gives the label text, and DisplayResourceKey gives a resource key
                    // for that label. Value is the option's own identifier,
                    // "MMOptionGroup1_MultiMapOption_1". The data stored is the one set in the
                    // Values list below.
                    Display = "List of values",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_List_of_values",
                    Value = "MMOptionGroup1_MultiMapOption_1",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                            // Example: picking "List of values" maps MMOptionGroup1_pvarvalue, and
                            // through it @main.Input.PVARVALUE, to "LIST". Picking "Overall range"
                            // maps the same variable to "RANGE". Each option sets exactly one
                            // variable.
                            Variable = "MMOptionGroup1_pvarvalue",
                            Value = "LIST",
                        }, 
                    },
                }, 
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                    Display = "Overall range",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_Overall_range",
                    Value = "MMOptionGroup1_MultiMapOption_2",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                            // The RANGE counterpart. The range fields below are gated by PRANGECC,
                            // and the PLIST grid is gated by PLISTCC. Nothing in this declaration
                            // ties the chosen option to those two conditions.
                            Variable = "MMOptionGroup1_pvarvalue",
                            Value = "RANGE",
                        }, 
                    },
                }, 
            },
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PVARYCC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMScrollArea1_GridData
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea1_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
        {
            ItemType = typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel.MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis()
            {
                DataPath = "@main.Input.PLIST",
                UseChildId = true,
                Name = "x",
            },
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PLISTCC",
            },
        }
        );

        /// <summary>
        /// Property metadata for cboTUnit_1_punitlabel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTUnit_1_punitlabel_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTUnit_1_punitlabel", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
            DataPath = "@main.Input.PUNITLABEL",
        }
        );

        /// <summary>
        /// Property metadata for MMLBUText4_plower
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_plower_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_plower", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.PLOWER",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMLBUText5_pupper
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_pupper_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_pupper", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.PUPPER",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMSpinBox2_pnpoint
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox2_pnpoint_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox2_pnpoint", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.PNPOINT",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMLBUText6_pincr
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_pincr_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_pincr", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.PINCR",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for ogrTemp_MultiMap
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrTemp_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrTemp_MultiMap", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
        {
            Variables = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                    // The T group's variable key, distinct from "MMOptionGroup1_pvarvalue". Both
                    // entries in the Values lists below must name it exactly. It writes to
                    // @main.Input.TVARVALUE.
                    Name = "ogrTemp_tvarvalue",
                    DataPath = "@main.Input.TVARVALUE",
                }, 
            },
            Options = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                    // This label text is the same as the P group's first option. The resource key
                    // carries a "_1" suffix, so it stays distinct from that group's key despite
                    // the identical label. The same holds for the second option.
                    Display = "List of values",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_List_of_values_1",
                    Value = "ogrTemp_MultiMapOption_1",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                            // Choosing this option maps ogrTemp_tvarvalue, and so
                            // @main.Input.TVARVALUE, to "LIST". This mirrors the P group's list
                            // option.
                            Variable = "ogrTemp_tvarvalue",
                            Value = "LIST",
                        }, 
                    },
                }, 
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                    Display = "Overall range",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_Overall_range_1",
                    Value = "ogrTemp_MultiMapOption_2",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                            // Choosing this option maps TVARVALUE to "RANGE". The T range fields
                            // are gated separately by TRANGECC, and the TLIST grid by TLISTCC.
                            Variable = "ogrTemp_tvarvalue",
                            Value = "RANGE",
                        }, 
                    },
                }, 
            },
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.TVARYCC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMLBUText3_tincr
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_tincr_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_tincr", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.TINCR",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.TRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMSpinBox1_tnpoint
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_tnpoint_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_tnpoint", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.TNPOINT",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.TRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMLBUText1_tupper
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_tupper_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_tupper", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.TUPPER",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.TRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for MMLBUText2_tlower
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_tlower_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_tlower", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Input.TLOWER",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.TRANGECC",
            },
        }
        );

        /// <summary>
        /// Property metadata for cboTUnit_0_tunitlabel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTUnit_0_tunitlabel_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTUnit_0_tunitlabel", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
            DataPath = "@main.Input.TUNITLABEL",
        }
        );

        /// <summary>
        /// Property metadata for grdList_GridData
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdList_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdList_GridData", typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
        {
            ItemType = typeof(MMAnalysis_Bi_Inp_Variabl_ViewModel.grdList_GridData_ItemTemplate),
            IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis()
            {
                DataPath = "@main.Input.TLIST",
                UseChildId = true,
                Name = "x",
            },
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.TLISTCC",
            },
        }
        );
        #endregion
        #endregion
        #region Exposing ViewModel Property Area
        /// <summary>
        /// Expose the ViewModel variable of cboGibbsEnergyUnits_var1
        /// </summary>
        public object cboGibbsEnergyUnits_var1 {
            // Exposed as a string because of ExposeAs. It is enabled only while the logical test
            // on @main.CC Nodes.GVARYCC holds. The string registered for each property equals the
            // getter's name, so renaming one without the other leaves them out of step.
            get { return this.GetValue(cboGibbsEnergyUnits_var1_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of lbtuPressure_pres
        /// </summary>
        public object lbtuPressure_pres {
            // Shares the GVARYCC enable condition with cboGibbsEnergyUnits_var1, so both controls
            // switch on and off together. No ExposeAs is set here, so the value comes back in
            // whatever form the declaration yields.
            get { return this.GetValue(lbtuPressure_pres_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMOptionGroup1_MultiMap
        /// </summary>
        public object MMOptionGroup1_MultiMap {
            // Carries the list-or-range choice for PVARVALUE. It uses IsVisibleCondition rather
            // than IsEnabledCondition, so when the PVARYCC test fails the whole option group is
            // hidden instead of greyed out.
            get { return this.GetValue(MMOptionGroup1_MultiMap_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMScrollArea1_GridData
        /// </summary>
        public object MMScrollArea1_GridData {
            // The row collection for the PLIST grid, whose items are
            // MMScrollArea1_GridData_ItemTemplate instances. Its index basis counts the children
            // under @main.Input.PLIST and uses their child id. The grid as a whole is enabled by
            // the PLISTCC test.
            get { return this.GetValue(MMScrollArea1_GridData_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of cboTUnit_1_punitlabel
        /// </summary>
        public object cboTUnit_1_punitlabel {
            // No enable or visibility condition is declared. Unlike PRES and the P range fields,
            // this unit label is not gated by any CC Nodes test here. It is exposed as a string.
            get { return this.GetValue(cboTUnit_1_punitlabel_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMLBUText4_plower
        /// </summary>
        public object MMLBUText4_plower {
            // PLOWER is one of four P range properties: PLOWER, PUPPER, PNPOINT and PINCR. All
            // four share the PRANGECC enable test, so they toggle as a set.
            get { return this.GetValue(MMLBUText4_plower_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMLBUText5_pupper
        /// </summary>
        public object MMLBUText5_pupper {
            // Gated by PRANGECC like PLOWER. Nothing in this class checks the value against PLOWER
            // or enforces any order between them.
            get { return this.GetValue(MMLBUText5_pupper_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMSpinBox2_pnpoint
        /// </summary>
        public object MMSpinBox2_pnpoint {
            // PNPOINT shares PRANGECC with the other range fields. Any relation to PINCR, PLOWER
            // or PUPPER is not computed in this class.
            get { return this.GetValue(MMSpinBox2_pnpoint_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMLBUText6_pincr
        /// </summary>
        public object MMLBUText6_pincr {
            // PINCR is the last of the four PRANGECC-gated fields. It is read through GetValue
            // like all the others, with no setter and no conversion here.
            get { return this.GetValue(MMLBUText6_pincr_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of ogrTemp_MultiMap
        /// </summary>
        public object ogrTemp_MultiMap {
            // The T group's counterpart to MMOptionGroup1_MultiMap. Its visibility follows the
            // TVARYCC test, and it writes "LIST" or "RANGE" into @main.Input.TVARVALUE.
            get { return this.GetValue(ogrTemp_MultiMap_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMLBUText3_tincr
        /// </summary>
        public object MMLBUText3_tincr {
            // TINCR is one of the four T range fields. TINCR, TNPOINT, TUPPER and TLOWER are all
            // enabled by the same TRANGECC test.
            get { return this.GetValue(MMLBUText3_tincr_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMSpinBox1_tnpoint
        /// </summary>
        public object MMSpinBox1_tnpoint {
            // TNPOINT is gated by TRANGECC. Its declaration sits in a different order from the P
            // group's PNPOINT, but each getter reads only its own declaration.
            get { return this.GetValue(MMSpinBox1_tnpoint_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMLBUText1_tupper
        /// </summary>
        public object MMLBUText1_tupper {
            // TUPPER shares TRANGECC with the other T range fields. No bound check against TLOWER
            // is made here.
            get { return this.GetValue(MMLBUText1_tupper_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of MMLBUText2_tlower
        /// </summary>
        public object MMLBUText2_tlower {
            // TLOWER completes the T range set gated by TRANGECC.
            get { return this.GetValue(MMLBUText2_tlower_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of cboTUnit_0_tunitlabel
        /// </summary>
        public object cboTUnit_0_tunitlabel {
            // Exposed as a string like the other two unit labels. It has no enable or visibility
            // condition, matching cboTUnit_1_punitlabel.
            get { return this.GetValue(cboTUnit_0_tunitlabel_Property);}
        }

        /// <summary>
        /// Expose the ViewModel variable of grdList_GridData
        /// </summary>
        public object grdList_GridData {
            // The row collection for the TLIST grid, whose items are grdList_GridData_ItemTemplate
            // instances. Its index basis counts the children under @main.Input.TLIST, names the
            // index "x" to match the row path, and enables the grid through the TLISTCC test.
            get { return this.GetValue(grdList_GridData_Property);}
        }
        #endregion
        #region Process Group Area
        /// <summary>
        /// Create a new instance of the BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_Variabl_ViewModel.
        /// </summary>
        public MMAnalysis_Bi_Inp_Variabl_ViewModel() {
        }
        #endregion
        #endregion
    }
}
#pragma warning restore
