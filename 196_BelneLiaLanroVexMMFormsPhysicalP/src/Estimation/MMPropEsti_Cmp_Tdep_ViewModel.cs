/*
 * Drives a tab page that shows one TEMP entry at a time, with values read from the TEMP,
 * EXP_VALUE2, ESTVALUE4, PER_ERROR3, ESTMETHOD5 and PROPNAME4 output trees. Every display value is
 * a CxvPropertyDeclaration whose data path is keyed by two parameters: idx is a "#n" position
 * among the children of @main.Estimate.Output.TEMP, and choice_Tdep is the id of that entry's
 * first child. On the initial update, OnUpdateData points both at the first entry. The Prev and
 * Next commands move idx by one, re-derive choice_Tdep, and toggle the cmdPrev_Enable and
 * cmdNext_Enable parameters at the list ends.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    public class MMPropEsti_Cmp_Tdep_ViewModel : MMTabPageViewModel
    {
        #region constructor
      
        #endregion constructor
        #region fields
        public static readonly CxvPropertyDeclaration fraMethods_idx_Property = CxvPropertyDeclaration.Register("fraMethods_idx", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvParameterProperty()                                                                                           
                                                                                                               {
                                                                                                                   Parameter = "idx" //@VbRef fraMethods.idx
                                                                                                               });
        /// <summary>
        /// Builds one grdCompareT_GridData_ItemTemplate row for each child of the current TEMP
        /// entry's first child (#0) and hands each row its index as y. The row cells read
        /// TEMP.@idx.@choice_Tdep.@y, which names the same node because every write of choice_Tdep
        /// in this class uses the id of #0.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCompareT_GridData_Property = CxvPropertyDeclaration.Register("grdCompareT_GridData", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvVectorProperty()                                                                                           
                                                                                                                      {
                                                                                                                          ItemType = typeof(grdCompareT_GridData_ItemTemplate),
                                                                                                                          IndexBasis = new CxvChildCountIndexBasis
                                                                                                                            {
                                                                                                                                Name = "y",
                                                                                                                                DataPath = "@main.Estimate.Output.TEMP.@idx.#0", //@VbRef grdCompareT.y
                                                                                                                                UseChildId = false
                                                                                                                            }
                                                                                                                      });
        /// <summary>
        /// Stays null until cmdPrev_Command is first read; after that the same command instance is
        /// returned on every read.
        /// </summary>
        private System.Windows.Input.ICommand _cmdPrev_Command;
        
        /// <summary>
        /// Lazily wraps cmdPrev_CommandExecute in a CxvDelegateCommand and caches it in the backing
        /// field, so repeated bindings share one instance.
        /// </summary>
        public System.Windows.Input.ICommand cmdPrev_Command
        {
            get
            {
                if(this._cmdPrev_Command == null)
                    this._cmdPrev_Command = new CxvDelegateCommand<object>(this.cmdPrev_CommandExecute) ;
                return this._cmdPrev_Command;
            }
        }
        
        /// <summary>
        /// Backing field for the lazily created Next command; it is null until the first read of
        /// cmdNext_Command.
        /// </summary>
        private System.Windows.Input.ICommand _cmdNext_Command;
        
        /// <summary>
        /// Lazily wraps cmdNext_CommandExecute in the same way as the Prev command, creating it
        /// once and caching it.
        /// </summary>
        public System.Windows.Input.ICommand cmdNext_Command
        {
            get
            {
                if(this._cmdNext_Command == null)
                    this._cmdNext_Command = new CxvDelegateCommand<object>(this.cmdNext_CommandExecute) ;
                return this._cmdNext_Command;
            }
        }
        /// <summary>
        /// Holds the Prev button's enabled state as a parameter. OnUpdateData sets it false on the
        /// first entry, a Next step sets it true, and a Prev step that lands on position 0 sets it
        /// false.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdPrev_Enable_Property = CxvPropertyDeclaration.Register("cmdPrev_Enable", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvParameterProperty()                                                                                           
                                                                                                               {
                                                                                                                   Parameter = "cmdPrev_Enable" //@VbRef cmdPrev.Enable
                                                                                                               });
        /// <summary>
        /// Holds the Next button's enabled state. OnUpdateData sets it true only when there are at
        /// least two TEMP entries, a Prev step sets it true, and a Next step that lands on the last
        /// position sets it false.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdNext_Enable_Property = CxvPropertyDeclaration.Register("cmdNext_Enable", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvParameterProperty()                                                                                           
                                                                                                               {
                                                                                                                   Parameter = "cmdNext_Enable" //@VbRef cmdNext.Enable
                                                                                                               });
        public static readonly CxvPropertyDeclaration fraMethods_choice_Property = CxvPropertyDeclaration.Register("fraMethods_choice", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvParameterProperty()                                                                                           
                                                                                                                   {
                                                                                                                       Parameter = "choice_Tdep" //@VbRef fraMethods.choice
                                                                                                                   });
        /// <summary>
        /// Reads the method text for the current entry from ESTMETHOD5 at the same idx and
        /// choice_Tdep keys as TEMP. It therefore follows the selection whenever navigation updates
        /// those two parameters.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtMeth_meth_Property = CxvPropertyDeclaration.Register("txtMeth_meth", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvVariableProperty()                                                                                           
                                                                                                              {
                                                                                                                  DataPath = "@main.Estimate.Output.ESTMETHOD5.@idx.@choice_Tdep", //@VbRef txtMeth.meth
                                                                                                                  DisplayedCase = CxsDisplayedCase.NoCase //@VbRef txtMeth.meth
                                                                                                              });
        /// <summary>
        /// Reads the text at PROPNAME4.@idx.@choice_Tdep, keyed exactly like the method text above.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtProp_prop_Property = CxvPropertyDeclaration.Register("txtProp_prop", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvVariableProperty()                                                                                           
                                                                                                              {
                                                                                                                  DataPath = "@main.Estimate.Output.PROPNAME4.@idx.@choice_Tdep", //@VbRef txtProp.prop
                                                                                                                  DisplayedCase = CxsDisplayedCase.NoCase //@VbRef txtProp.prop
                                                                                                              });
        /// <summary>
        /// Declared read-only and calculated, so the view cannot write a value back through this
        /// property.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtComponent_component_Property = CxvPropertyDeclaration.Register("txtComponent_component", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvParameterProperty()                                                                                           
                                                                                                                         {
                                                                                                                             Parameter = "choice_Tdep.Estimate.Output.TEMP.@idx", //@VbRef txtComponent.component
                                                                                                                             IsReadOnly = true,
                                                                                                                             IsCalculated = true
                                                                                                                         });
        public static readonly CxvPropertyDeclaration lbtuTemperature_var1_Property = CxvPropertyDeclaration.Register("lbtuTemperature_var1", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvVariableProperty()                                                                                           
                                                                                                                      {
                                                                                                                          DataPath = "@main.Estimate.Output.TEMP.@idx.@choice_Tdep" //@VbRef lbtuTemperature.var1
                                                                                                                      });
        public static readonly CxvPropertyDeclaration lbtuData_var1_Property = CxvPropertyDeclaration.Register("lbtuData_var1", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvVariableProperty()                                                                                           
                                                                                                                  {
                                                                                                                      DataPath = "@main.Estimate.Output.EXP_VALUE2.@idx.@choice_Tdep" //@VbRef lbtuData.var1
                                                                                                                  });
        public static readonly CxvPropertyDeclaration lbtuEstimatedValue_var1_Property = CxvPropertyDeclaration.Register("lbtuEstimatedValue_var1", typeof(MMPropEsti_Cmp_Tdep_ViewModel), new CxvVariableProperty()                                                                                           
                                                                                                                            {
                                                                                                                                DataPath = "@main.Estimate.Output.ESTVALUE4.@idx.@choice_Tdep" //@VbRef lbtuEstimatedValue.var1
                                                                                                                            });
        #endregion
        /// <summary>
        /// Like every property in this class, this is get-only and reads through GetValue. The view
        /// changes state only through the parameters that the commands and OnUpdateData update.
        /// </summary>
        public object fraMethods_idx
        {
            get{ return GetValue(fraMethods_idx_Property); }
        }
        public object grdCompareT_GridData
        {
            get{ return GetValue(grdCompareT_GridData_Property); }
        }
        /// <summary>
        /// Steps to the previous TEMP entry. It parses idx from its "#n" form, decrements it,
        /// writes it back, and re-derives choice_Tdep. For example, idx "#2" becomes 1 and is
        /// stored as "#1", choice_Tdep takes the id of TEMP.#1.#0, Next is enabled, and Prev stays
        /// enabled because 1 is not 0.
        /// </summary>
        private void cmdPrev_CommandExecute(object parameter)
        {
            // Any exception ends the command silently. Parameters updated before the failure keep
            // their new values.
            try
            {
                // Here count only serves as a presence check; the backward step never compares idx
                // against it.
                var count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Output.TEMP", "child_count"));
                
                if (count == null)
                {
                    return; // if there are no child nodes that exist, we can't go on
                }
                
                // ResolveParameter returns the stored idx, which this class writes as "#n". It is
                // converted to a string so the prefix can be stripped.
                var idxValue = CxsConverter.ValueToString(ResolveParameter("idx"));
                if (idxValue == null)
                {
                    return; // should not be null
                }
                // Removes a leading '#' when present, so both "#2" and "2" parse to 2.
                if(idxValue.StartsWith("#")) idxValue = idxValue.Substring(1);
                // Convert.ToInt32 throws on a non-numeric value, and the catch then ends the
                // command before idx is changed.
                var idx = Convert.ToInt32(idxValue);
                idx--;
                ResolveUpdateParameter("idx", "#" + idx);
                 // The lookup builds its path from the local idx, so choice_Tdep names the first
                 // child of the entry just selected. Next is enabled because stepping back always
                 // leaves the entry just left after the new position.
                 ResolveUpdateParameter("choice_Tdep", ExpandDataPathAndGet("@main.Estimate.Output.TEMP.#" + idx + ".#0", "id"));ResolveUpdateParameter("cmdNext_Enable", true);
                // Only reaching position 0 disables Prev; at any other position Prev keeps its
                // current value.
                if(idx == 0) ResolveUpdateParameter("cmdPrev_Enable", false);
            }
            catch { }
        }
        /// <summary>
        /// Mirrors the Prev handler but steps forward, and here count also decides when Next turns
        /// off. With count 3 and idx "#1", idx becomes 2 and is stored as "#2", choice_Tdep takes
        /// the id of TEMP.#2.#0, Prev is enabled, and because 2 equals count - 1 Next is disabled.
        /// </summary>
        private void cmdNext_CommandExecute(object parameter)
        {
            try
            {
                var count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Output.TEMP", "child_count"));
                
                if (count == null)
                {
                    return; // if there are no child nodes that exist, we can't go on
                }
                
                var idxValue = CxsConverter.ValueToString(ResolveParameter("idx"));
                if (idxValue == null)
                {
                    return; // should not be null
                }
                // The same prefix strip as in the Prev handler, so a stored "#1" and a bare "1"
                // both give 1.
                if(idxValue.StartsWith("#")) idxValue = idxValue.Substring(1);
                var idx = Convert.ToInt32(idxValue);
                idx++;
                ResolveUpdateParameter("idx", "#" + idx);
                 ResolveUpdateParameter("choice_Tdep", ExpandDataPathAndGet("@main.Estimate.Output.TEMP.#" + idx + ".#0", "id"));ResolveUpdateParameter("cmdPrev_Enable", true);
                // Positions start at #0, so the last entry sits at count - 1. At any earlier
                // position Next keeps its current value.
                if(idx == (count - 1)) ResolveUpdateParameter("cmdNext_Enable", false);
            }
            catch { }
        }              
        /// <summary>
        /// Calls base.OnUpdateData first, then only on the initial update selects the first TEMP
        /// entry and sets both buttons. With count 1, idx becomes "#0", choice_Tdep gets the id of
        /// TEMP.#0.#0, and Prev and Next are both disabled; with count 4, Next is enabled instead.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // This section will only evaluate when the form is initially loaded.
            if (this.IsInitialUpdate)
            {
                // When the child count is null, idx, choice_Tdep and both enable parameters are
                // left as they were.
                var count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Output.TEMP", "child_count"));
                
                if (count == null)
                {
                    return; // if there are no child nodes that exist, we can't go on
                }
                // Stores idx as the string "#0", the same "#n" form that the navigation handlers
                // parse and write.
                ResolveUpdateParameter("idx", "#0");
                var idx = 0;
                 ResolveUpdateParameter("choice_Tdep", ExpandDataPathAndGet("@main.Estimate.Output.TEMP.#" + idx + ".#0", "id"));ResolveUpdateParameter("cmdPrev_Enable", false);
                // Next is enabled only when a second entry exists to step to.
                if(count > 1)
                    ResolveUpdateParameter("cmdNext_Enable", true);
                else
                    ResolveUpdateParameter("cmdNext_Enable", false);
            }
           
        }

        public object cmdPrev_Enable
        {
            get{ return GetValue(cmdPrev_Enable_Property); }
        }
        public object cmdNext_Enable
        {
            get{ return GetValue(cmdNext_Enable_Property); }
        }
        public object fraMethods_choice
        {
            get{ return GetValue(fraMethods_choice_Property); }
        }
        public object txtMeth_meth
        {
            get{ return GetValue(txtMeth_meth_Property); }
        }
        public object txtProp_prop
        {
            get{ return GetValue(txtProp_prop_Property); }
        }
        public object txtComponent_component
        {
            get{ return GetValue(txtComponent_component_Property); }
        }
        public object lbtuTemperature_var1
        {
            get{ return GetValue(lbtuTemperature_var1_Property); }
        }
        public object lbtuData_var1
        {
            get{ return GetValue(lbtuData_var1_Property); }
        }
        public object lbtuEstimatedValue_var1
        {
            get{ return GetValue(lbtuEstimatedValue_var1_Property); }
        }
        /// <summary>
        /// Defines the members for the grdCompareT_GridData table row.
        /// </summary>
        public class grdCompareT_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtrownum_var1_Property = CxvPropertyDeclaration.Register("txtrownum_var1", typeof(grdCompareT_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                    {
                                                                                                                        DataPath = "@main.Estimate.Output.TEMP.@idx.@choice_Tdep.@y", //@VbRef txtrownum.var1
                                                                                                                        ExposeAs = CxvVariableTypeCode.ReportInteger //@VbRef txtrownum.var1
                                                                                                                    });
            /// <summary>
            /// The error, estimated and experimental cells read the parallel PER_ERROR3, ESTVALUE4
            /// and EXP_VALUE2 trees at the same three keys as the temperature cell. Each row
            /// therefore pairs values stored under matching idx, choice_Tdep and y keys.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtError_var1_Property = CxvPropertyDeclaration.Register("txtError_var1", typeof(grdCompareT_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                    {
                                                                                                                        DataPath = "@main.Estimate.Output.PER_ERROR3.@idx.@choice_Tdep.@y" //@VbRef txtError.var1
                                                                                                                    });
            public static readonly CxvPropertyDeclaration txtEstData_var1_Property = CxvPropertyDeclaration.Register("txtEstData_var1", typeof(grdCompareT_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                       {
                                                                                                                           DataPath = "@main.Estimate.Output.ESTVALUE4.@idx.@choice_Tdep.@y" //@VbRef txtEstData.var1
                                                                                                                       });
            public static readonly CxvPropertyDeclaration txtExpData_var1_Property = CxvPropertyDeclaration.Register("txtExpData_var1", typeof(grdCompareT_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                       {
                                                                                                                           DataPath = "@main.Estimate.Output.EXP_VALUE2.@idx.@choice_Tdep.@y" //@VbRef txtExpData.var1
                                                                                                                       });
            public static readonly CxvPropertyDeclaration txtTemp_var1_Property = CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdCompareT_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                      {
                                                                                                                          DataPath = "@main.Estimate.Output.TEMP.@idx.@choice_Tdep.@y" //@VbRef txtTemp.var1
                                                                                                                      });
            public object txtrownum_var1
            {
                get{ return GetValue(txtrownum_var1_Property); }
            }
            public object txtError_var1
            {
                get{ return GetValue(txtError_var1_Property); }
            }
            public object txtEstData_var1
            {
                get{ return GetValue(txtEstData_var1_Property); }
            }
            public object txtExpData_var1
            {
                get{ return GetValue(txtExpData_var1_Property); }
            }
            public object txtTemp_var1
            {
                get{ return GetValue(txtTemp_var1_Property); }
            }
        }
    }
}
