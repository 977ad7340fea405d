/*
 * Backs a tab page that summarises column results. It declares properties that the base view model
 * resolves through GetValue: two selection parameters, a fixed two-item view list, and output
 * values read from paths under @main.Output. Values whose paths contain an @_basis_ segment follow
 * the chosen basis: OnSubPropertyDataChanged maps each of nine basis names to a MOLE_, MASS_ or
 * STDVOL_ output name. Which basis choices are offered depends on StdVol, which is 1 when any of
 * seven STDVOL_ outputs yields a number. The basis list is a selector that offers three items for
 * 1 and two items for 0. Reads made for StdVol are tracked by the watch field, whose change event
 * re-raises StdVol and the basis list so the selector is evaluated again.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    //Defining ViewModel and Properties.
    //Use : To update property value in UI.
    public class MMRadfrac_Result_Summar_ViewModel : MMTabPageViewModel
    {
        #region Property Declaration
        /// <summary>
        /// Parameter-backed properties: sumbasis holds the selected basis and sumView holds the
        /// selected view, and the two collection properties write their selections into these
        /// through SelectedItemBinding.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_var1_Property =  CxvPropertyDeclaration.Register("advcboBasis_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvParameterProperty {Parameter = "sumbasis"});
        public static readonly CxvPropertyDeclaration advcboView_var1_Property =  CxvPropertyDeclaration.Register("advcboView_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvParameterProperty {Parameter = "sumView"});
        /// <summary>
        /// A fixed two-item list, with no selector and no dependency on StdVol, whose selection is
        /// written to advcboView_var1.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboView_AdvCollection_Property =  CxvPropertyDeclaration.Register("advcboView_AdvCollection", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvAdvCollectionProperty{Items ={ new CxvAdvCollectionItem{Display = "Condenser / Top stage", DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage"},new CxvAdvCollectionItem{Display = "Reboiler / Bottom stage", DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage"}},UseItemsCollection = true,SelectedItemBinding = "advcboView_var1.Value",CreateNewPrompt = "View:",CreateNewPromptResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" });
        public static readonly CxvPropertyDeclaration lbtuBASIS_VN_var1_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_VN_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_VN"} );
        public static readonly CxvPropertyDeclaration lbtuBASIS_BR_var1_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_BR_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_BR"} );
        /// <summary>
        /// Temperatures and duties are bound directly to a single output name and are not touched
        /// when the basis changes.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_1_BOTTOM_TEMP_Property =  CxvPropertyDeclaration.Register("lbtuTemp_1_BOTTOM_TEMP", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.BOTTOM_TEMP"} );
        public static readonly CxvPropertyDeclaration lbtuRebDuty_REB_DUTY_Property =  CxvPropertyDeclaration.Register("lbtuRebDuty_REB_DUTY", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.REB_DUTY"} );
        public static readonly CxvPropertyDeclaration lbtuBASIS_B_B_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_B_B", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_B"} );
        public static readonly CxvPropertyDeclaration lbtuTemp_2_SCTEMP_Property =  CxvPropertyDeclaration.Register("lbtuTemp_2_SCTEMP", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.SCTEMP"} );
        public static readonly CxvPropertyDeclaration lbtuBASIS_L1_var1_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_L1_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_L1"} );
        public static readonly CxvPropertyDeclaration lbtuRW_RW_Property =  CxvPropertyDeclaration.Register("lbtuRW_RW", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.RW"} );
        public static readonly CxvPropertyDeclaration lbtuBASIS_DW_var1_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_DW_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_DW"} );
        public static readonly CxvPropertyDeclaration lbtuBASIS_D_D_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_D_D", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_D"} );
        public static readonly CxvPropertyDeclaration MMLBUText2_SCDUTY_Property =  CxvPropertyDeclaration.Register("MMLBUText2_SCDUTY", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.SCDUTY"} );
        public static readonly CxvPropertyDeclaration lbtuDuty_COND_DUTY_Property =  CxvPropertyDeclaration.Register("lbtuDuty_COND_DUTY", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.COND_DUTY"} );
        public static readonly CxvPropertyDeclaration lbtuTemp_0_TOP_TEMP_Property =  CxvPropertyDeclaration.Register("lbtuTemp_0_TOP_TEMP", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.TOP_TEMP"} );
        public static readonly CxvPropertyDeclaration lbtuBASIS_RR_var1_Property =  CxvPropertyDeclaration.Register("lbtuBASIS_RR_var1", typeof (MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.@_basis_RR"} );
        /// <summary>
        /// These three have no initializer and are assigned in the static constructor. Static field
        /// initializers run in textual order before the static constructor body, so they register
        /// after every declaration above.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_AdvCollection_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_DFR_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_BFR_var1_Property;
      
        #endregion

        #region Public Properties
        /// <summary>
        /// Each wrapper only returns what GetValue yields for its registered declaration, typed as
        /// object. There are no setters, so edits reach the model through the declaration's own
        /// parameter or variable binding.
        /// </summary>
        public object advcboBasis_var1
        {
            get
            {
                return GetValue(advcboBasis_var1_Property);
            }
            
        }
        public object advcboView_var1
        {
            get
            {
                return GetValue(advcboView_var1_Property);
            }
            
        }
        public object advcboView_AdvCollection
        {
            get
            {
                return GetValue(advcboView_AdvCollection_Property);
            }
            
        }
        public object lbtuBASIS_VN_var1
        {
            get
            {
                return GetValue(lbtuBASIS_VN_var1_Property);
            }
            
        }
        public object lbtuBASIS_BR_var1
        {
            get
            {
                return GetValue(lbtuBASIS_BR_var1_Property);
            }
            
        }
        public object lbtuTemp_1_BOTTOM_TEMP
        {
            get
            {
                return GetValue(lbtuTemp_1_BOTTOM_TEMP_Property);
            }
            
        }
        public object lbtuRebDuty_REB_DUTY
        {
            get
            {
                return GetValue(lbtuRebDuty_REB_DUTY_Property);
            }
            
        }
        public object lbtuBASIS_B_B
        {
            get
            {
                return GetValue(lbtuBASIS_B_B_Property);
            }
            
        }
        public object lbtuTemp_2_SCTEMP
        {
            get
            {
                return GetValue(lbtuTemp_2_SCTEMP_Property);
            }
            
        }
        public object lbtuBASIS_L1_var1
        {
            get
            {
                return GetValue(lbtuBASIS_L1_var1_Property);
            }
            
        }
        public object lbtuRW_RW
        {
            get
            {
                return GetValue(lbtuRW_RW_Property);
            }
            
        }
        public object lbtuBASIS_DW_var1
        {
            get
            {
                return GetValue(lbtuBASIS_DW_var1_Property);
            }
            
        }
        public object lbtuBASIS_D_D
        {
            get
            {
                return GetValue(lbtuBASIS_D_D_Property);
            }
            
        }
        public object MMLBUText2_SCDUTY
        {
            get
            {
                return GetValue(MMLBUText2_SCDUTY_Property);
            }
            
        }
        public object lbtuDuty_COND_DUTY
        {
            get
            {
                return GetValue(lbtuDuty_COND_DUTY_Property);
            }
            
        }
        public object lbtuTemp_0_TOP_TEMP
        {
            get
            {
                return GetValue(lbtuTemp_0_TOP_TEMP_Property);
            }
            
        }
        public object lbtuBASIS_RR_var1
        {
            get
            {
                return GetValue(lbtuBASIS_RR_var1_Property);
            }

        }

        /// <summary>
        /// Wraps IsStdVol in a fresh CxvManualVariableData on every read, so the selector's
        /// "StdVol.Value" test sees the current 0 or 1 rather than a cached value.
        /// </summary>
        public object StdVol
        {
            get
            {
                CxvManualVariableData mvd = new CxvManualVariableData();
                mvd.Value = IsStdVol;

                return mvd;
            }
        }

        /// <summary>
        /// Yields 1 if at least one of the seven STDVOL_ outputs read here converts to a double,
        /// and 0 if none does, for example when all are absent or convert to null.
        /// </summary>
        private int IsStdVol
        {
            get
            {
                // Removing the handler before the reads and adding it once afterwards keeps
                // exactly one subscription, however often this getter runs. On the first call the
                // removal does nothing. Dependency notifications raised while the reads register
                // with watch therefore do not reach the handler.
                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                // Each read passes watch, so later changes to these output paths can raise
                // PropertyDependencyChanged and re-trigger the selector.
                double? d1 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_VN","value",null, watch));
                double? d2 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_B","value",null, watch));
                double? d3 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_BR","value",null, watch));
                double? d4 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_D", "value", null, watch));
                double? d5 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_RR","value",null, watch));
                double? d6 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_L1","value",null, watch));
                double? d7 = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVOL_DW","value",null, watch));
                // Reattached only after all seven reads have completed.
                watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
                
                // A single converted value is enough. If only STDVOL_B has a number, the result is
                // still 1 and the StdVol basis is offered.
                if (d1.HasValue || d2.HasValue || d3.HasValue || d4.HasValue || d5.HasValue || d6.HasValue || d7.HasValue)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
                
            }
        }

        /// <summary>
        /// Runs when a watched STDVOL_ output changes. It announces StdVol first and then the basis
        /// list, so the selector re-tests StdVol.Value and can switch between the three-item and
        /// two-item lists.
        /// </summary>
        private void watch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("StdVol");
            OnPropertyChanged(advcboBasis_AdvCollection_Property.Name);
        }

        public object advcboBasis_AdvCollection
        {
            get
            {
                return GetValue(advcboBasis_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Rebinds the nine basis-dependent outputs whenever the Value of advcboBasis_var1 changes.
        /// Other properties and other sub-properties only go through the base handling.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handling runs before the rebinding below.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (pd.Name == "advcboBasis_var1")
            {
                if (subPropertyName == "Value")
                {
                    // The selected item is read from the basis list's data rather than from
                    // advcboBasis_var1 itself, and is compared against the localized display
                    // strings.
                    var cvad = this.advcboBasis_AdvCollection as CxvAdvCollectionPropertyData;


                    // Each branch passes the same nine basis names and differs only in the prefix
                    // of the target name. For example, choosing Mass maps "_basis_D" to "MASS_D"
                    // and "_basis_BFR" to "MASS_BFR". If the selection matches none of the three
                    // strings, nothing is rebound.
                    if (cvad.SelectedItem == Resources.MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        //MOLE
                        ResolveUpdateParameter("_basis_D", "MOLE_D");
                        // The order of the nine calls is the same in every branch and does not
                        // depend on the prefix.
                        ResolveUpdateParameter("_basis_RR", "MOLE_RR");
                        ResolveUpdateParameter("_basis_L1", "MOLE_L1");
                        ResolveUpdateParameter("_basis_DW", "MOLE_DW");
                        ResolveUpdateParameter("_basis_VN", "MOLE_VN");
                        ResolveUpdateParameter("_basis_B", "MOLE_B");
                        ResolveUpdateParameter("_basis_BR", "MOLE_BR");
                        ResolveUpdateParameter("_basis_DFR", "MOLE_DFR");
                        ResolveUpdateParameter("_basis_BFR", "MOLE_BFR");
                        
                    }
                    else if (cvad.SelectedItem == Resources.MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        // MASS
                        ResolveUpdateParameter("_basis_D", "MASS_D");
                        // Same nine names as the Mole branch, with the MASS_ prefix.
                        ResolveUpdateParameter("_basis_RR", "MASS_RR");
                        ResolveUpdateParameter("_basis_L1", "MASS_L1");
                        ResolveUpdateParameter("_basis_DW", "MASS_DW");
                        ResolveUpdateParameter("_basis_VN", "MASS_VN");
                        ResolveUpdateParameter("_basis_B", "MASS_B");
                        ResolveUpdateParameter("_basis_BR", "MASS_BR");
                        ResolveUpdateParameter("_basis_DFR", "MASS_DFR");
                        ResolveUpdateParameter("_basis_BFR", "MASS_BFR");
                    }
                    else if (cvad.SelectedItem == Resources.MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        // The StdVol item only exists in the selector choice taken when
                        // StdVol.Value is "1", so this branch is reached only while at least one
                        // STDVOL_ output has a value.
                        ResolveUpdateParameter("_basis_D", "STDVOL_D");
                        ResolveUpdateParameter("_basis_RR", "STDVOL_RR");
                        ResolveUpdateParameter("_basis_L1", "STDVOL_L1");
                        ResolveUpdateParameter("_basis_DW", "STDVOL_DW");
                        ResolveUpdateParameter("_basis_VN", "STDVOL_VN");
                        ResolveUpdateParameter("_basis_B", "STDVOL_B");
                        ResolveUpdateParameter("_basis_BR", "STDVOL_BR");
                        ResolveUpdateParameter("_basis_DFR", "STDVOL_DFR");
                        ResolveUpdateParameter("_basis_BFR", "STDVOL_BFR");
                    }
                }
            }
        }

        /// <summary>
        /// Backed by a declaration from the static constructor, and rebound through "_basis_DFR"
        /// like the other basis outputs.
        /// </summary>
        public object lbtuBASIS_DFR_var1
        {
            get
            {
                return GetValue(lbtuBASIS_DFR_var1_Property);
            }

        }

        /// <summary>
        /// Backed by a declaration from the static constructor, and rebound through "_basis_BFR".
        /// </summary>
        public object lbtuBASIS_BFR_var1
        {
            get
            {
                return GetValue(lbtuBASIS_BFR_var1_Property);
            }

        }

      
        #endregion

        #region Static Constructor
        /// <summary>
        /// Registers the basis list selector and the two basis outputs whose declarations have no
        /// field initializer.
        /// </summary>
        static MMRadfrac_Result_Summar_ViewModel()
        {
            // The selector holds two choices that differ only in their StdVol.Value test and in
            // whether the StdVol item is present. Both bind the selection to
            // advcboBasis_var1.Value with the same prompt and IsCalculated set.
            advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMRadfrac_Result_Summar_ViewModel), new CxvPropertySelector
                                                                                 {
                                                                                     Choices =
                                                                                         {
                                                                                             new CxvPropertyChoice
                                                                                                 {
                                                                                                     // With the Equal operator, this choice applies when
                                                                                                     // StdVol.Value equals "1".
                                                                                                     Conditions =
                                                                                                         {
                                                                                                             new CxvLogicalTest
                                                                                                                 {
                                                                                                                     // The tested value is the string "1", while IsStdVol
                                                                                                                     // yields the integer 1.
                                                                                                                     PropertyPath = "StdVol.Value", Value = "1"
                                                                                                                 }
                                                                                                         }, 
                                                                                                         Operator  = CxvLogicalOperator.Equal,
                                                                                                         Property = new CxvAdvCollectionProperty
                                                                                                                        {
                                                                                                                            Items =
                                                                                                                                {
                                                                                                                                    new CxvAdvCollectionItem
                                                                                                                                        {
                                                                                                                                             // The Display texts must match the Resources strings
                                                                                                                                             // compared in OnSubPropertyDataChanged, or selecting
                                                                                                                                             // them rebinds nothing.
                                                                                                                                             Display = "Mole", 
                                                                                                                                             DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole"
                                                                                                                                        },

                                                                                                                                    new CxvAdvCollectionItem
                                                                                                                                        {
                                                                                                                                             Display = "Mass", 
                                                                                                                                             DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass"
                                                                                                                                        },
                                                                                                                                    new CxvAdvCollectionItem
                                                                                                                                        {
                                                                                                                                             Display = "StdVol", 
                                                                                                                                             DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol"
                                                                                                                                        }
                                                                                                                                },
                                                                                                                            UseItemsCollection = true,
                                                                                                                            SelectedItemBinding = "advcboBasis_var1.Value",
                                                                                                                            CreateNewPrompt = "Basis:",
                                                                                                                            CreateNewPromptResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", 
                                                                                                                            IsCalculated = true                                                                                                                         

                                                                                                                        }
                                                                                                 },

                                                                                                         new CxvPropertyChoice
                                                                                                 {
                                                                                                     Conditions =
                                                                                                         {
                                                                                                             new CxvLogicalTest
                                                                                                                 {
                                                                                                                     // This is the fallback list used when no STDVOL_
                                                                                                                     // output holds a number.
                                                                                                                     PropertyPath = "StdVol.Value", Value = "0"
                                                                                                                 }, 
                                                                                                                                                                                                
                                                                                                         }, 
                                                                                                         Operator  = CxvLogicalOperator.Equal,
                                                                                                         Property = new CxvAdvCollectionProperty
                                                                                                                        {
                                                                                                                            Items =
                                                                                                                                {
                                                                                                                                    new CxvAdvCollectionItem
                                                                                                                                        {
                                                                                                                                             // Only Mole and Mass are offered here, so only their
                                                                                                                                             // branches in OnSubPropertyDataChanged can be
                                                                                                                                             // reached.
                                                                                                                                             Display = "Mole", 
                                                                                                                                             DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole"
                                                                                                                                        },

                                                                                                                                    new CxvAdvCollectionItem
                                                                                                                                        {
                                                                                                                                             Display = "Mass", 
                                                                                                                                             DisplayResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass"
                                                                                                                                        }
                                                                                                                                },
                                                                                                                            UseItemsCollection = true,
                                                                                                                            SelectedItemBinding = "advcboBasis_var1.Value",
                                                                                                                            CreateNewPrompt = "Basis:",
                                                                                                                            CreateNewPromptResourceKey = "MMRadfrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", 
                                                                                                                            IsCalculated = true
                                                                                                                        }
                                                                                                 },
                                                                                                                                                    

                                                                                         }
                                                                                 });
            // Uses the same @_basis_ path pattern as the inline declarations above.
            lbtuBASIS_DFR_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_DFR_var1", typeof(MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.@_basis_DFR"
            });
            lbtuBASIS_BFR_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_BFR_var1", typeof(MMRadfrac_Result_Summar_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.@_basis_BFR"
            });
        }

        #endregion

        #region Variables
        /// <summary>
        /// One watch per view model instance, shared by the IsStdVol reads and the handler
        /// subscription. It is created in a field initializer, so it exists before any property
        /// getter runs.
        /// </summary>
        CxvPropertyWatch watch = new CxvPropertyWatch();
        #endregion
    }
}
