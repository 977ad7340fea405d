/*
 * Backs the kinetic input tab of the LHHW reaction form by registering bound properties that tie
 * controls to data paths, and by exposing three commands that open the solids, driving-force and
 * adsorption forms. The kinetic reaction list binds its selection to strKinet_var3.Value, which is
 * the reactnok2 parameter. When that value changes, OnSubPropertyDataChanged subtracts one and
 * stores "#" plus the result in the reactnok parameter. The commands resolve reactnok and pass it
 * on as "reactno". On the first data update, a watch on the child count of the coefficient path
 * refreshes the reaction list whenever that count changes.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    public class MMLHHW_Input_Kineti_ViewModel : MMTabPageViewModel
    {


        /// <summary>
        /// Backing field for the solids command. It stays null until the getter first runs, and
        /// from then on the getter returns the same instance on every read.
        /// </summary>
        ICommand _cmdSolids_Command;
        /// <summary>
        /// Gets a command.
        /// </summary>
        public ICommand cmdSolids_Command
        {
            get 
            {
                if (_cmdSolids_Command == null)
                {
                    // The command is created only once, on the first read, so every binding shares
                    // it. It calls cmdSolids_CommandExecute with the control's parameter, which
                    // that method does not use.
                    _cmdSolids_Command = new CxvDelegateCommand<Object>(this.cmdSolids_CommandExecute);
                }
                return _cmdSolids_Command;
            }
        }



        /// <summary>
        /// Uses the same lazy pattern as the solids command. The wrapped method opens the
        /// driving-force form for the current reactnok value.
        /// </summary>
        ICommand _cmdDrivin_Command;
        /// <summary>
        /// Gets a command.
        /// </summary>
        public ICommand cmdDrivin_Command
        {
            get 
            {
                if (_cmdDrivin_Command == null)
                {
                    _cmdDrivin_Command = new CxvDelegateCommand<Object>(this.cmdDrivin_CommandExecute);
                }
                return _cmdDrivin_Command;
            }
        }



        /// <summary>
        /// Uses the same lazy pattern. The wrapped method opens the adsorption form for the current
        /// reactnok value.
        /// </summary>
        ICommand _cmdAdsorp_Command;
        /// <summary>
        /// Gets a command.
        /// </summary>
        public ICommand cmdAdsorp_Command
        {
            get 
            {
                if (_cmdAdsorp_Command == null)
                {
                    _cmdAdsorp_Command = new CxvDelegateCommand<Object>(this.cmdAdsorp_CommandExecute);
                }
                return _cmdAdsorp_Command;
            }
        }



        /// <summary>
        /// Each declaration registers a name, the owning type and a data path, and the read-only
        /// wrapper below it reads the value back through GetValue. OnSubPropertyDataChanged
        /// compares pd.Name with nameof(...), so each registered string has to equal its wrapper's
        /// name. This path and the KIN path below carry no reaction token.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_var2_Property =
            CxvPropertyDeclaration.Register("strKinet_var2", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COEF1"
                    
                });

        public object strKinet_var2
        {
            get { return GetValue(strKinet_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration strKinet_var4_Property =
            CxvPropertyDeclaration.Register("strKinet_var4", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.KIN"
                    
                });

        public object strKinet_var4
        {
            get { return GetValue(strKinet_var4_Property); }
        }

        /// <summary>
        /// This path and the next three end in the ".@reactnok" token, as do the phase and rate
        /// combo paths and the DISSOLK condition. That token has the same name as the reactnok
        /// parameter, which OnSubPropertyDataChanged rewrites.
        /// </summary>
        public static readonly CxvPropertyDeclaration _MMLBUText1_t_ref_Property =
            CxvPropertyDeclaration.Register("_MMLBUText1_t_ref", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.T_REF.@reactnok"
                    
                });

        public object _MMLBUText1_t_ref
        {
            get { return GetValue(_MMLBUText1_t_ref_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuE_act_energy_Property =
            CxvPropertyDeclaration.Register("_lbtuE_act_energy", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.ACT_ENERGY.@reactnok"
                    
                });

        public object _lbtuE_act_energy
        {
            get { return GetValue(_lbtuE_act_energy_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuN_t_exp_Property =
            CxvPropertyDeclaration.Register("_lbtuN_t_exp", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.T_EXP.@reactnok"
                    
                });

        public object _lbtuN_t_exp
        {
            get { return GetValue(_lbtuN_t_exp_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuK_pre_exp_Property =
            CxvPropertyDeclaration.Register("_lbtuK_pre_exp", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PRE_EXP.@reactnok"
                    
                });

        public object _lbtuK_pre_exp
        {
            get { return GetValue(_lbtuK_pre_exp_Property); }
        }

        /// <summary>
        /// Maps the phase combo box onto the PHASE path. Each of the five options writes one code
        /// into the single variable cboPhase_phase; for example, choosing "Liquid 2" stores "L2"
        /// and "Liquid &amp; solid" stores "LS".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvMultiMapProperty()
                {   Variables = { 
                    new CxvMultiMapVariable()
                        {Name = "cboPhase_phase",
                        DataPath = "@main.Input.PHASE.@reactnok"
                        
                    }
                    
                }
, Options = {                   new CxvMultiMapOption()
                        {Display = "Liquid",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboPhase_MultiMapOption_1", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboPhase_phase",
                            Value = "L"
                            
                        }
                        }
                        
                    },                    new CxvMultiMapOption()
                        {Display = "Liquid 1",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", Value = "cboPhase_MultiMapOption_2", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboPhase_phase",
                            Value = "L1"
                            
                        }
                        }
                        
                    },                    new CxvMultiMapOption()
                        {Display = "Liquid 2",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", Value = "cboPhase_MultiMapOption_3", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboPhase_phase",
                            Value = "L2"
                            
                        }
                        }
                        
                    },                    new CxvMultiMapOption()
                        {Display = "Vapor",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboPhase_MultiMapOption_4", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboPhase_phase",
                            Value = "V"
                            
                        }
                        }
                        
                    },                    new CxvMultiMapOption()
                        {Display = "Liquid & solid",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid", Value = "cboPhase_MultiMapOption_5", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboPhase_phase",
                            Value = "LS"
                            
                        }
                        }
                        
                    }
                    
                }}
                );

        public object cboPhase_MultiMap
        {
            get { return GetValue(cboPhase_MultiMap_Property); }
        }

        /// <summary>
        /// Sets the solids button state through a logical test on the DISSOLK path.
        /// cmdSolids_CommandExecute itself does not check this condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdSolids_var1_Property =
            CxvPropertyDeclaration.Register("cmdSolids_var1", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvCmdButtonProperty()
                {IsEnabledCondition = new CxvLogicalTest()
                    {DataPath = "@main.CC Nodes.DISSOLK.@reactnok"
                    
                }
                
                });

        public object cmdSolids_var1
        {
            get { return GetValue(cmdSolids_var1_Property); }
        }

        /// <summary>
        /// Rate basis combo box with two options, which write either "REAC-VOL" or "CAT-WT" into
        /// R_D_RBASIS.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRate_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboRate_MultiMap", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvMultiMapProperty()
                {   Variables = { 
                    new CxvMultiMapVariable()
                        {Name = "cboRate_var1",
                        DataPath = "@main.Input.R_D_RBASIS.@reactnok"
                        
                    }
                    
                }
, Options = {                   new CxvMultiMapOption()
                        {Display = "Reac (vol)",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_", Value = "cboRate_MultiMapOption_1", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboRate_var1",
                            Value = "REAC-VOL"
                            
                        }
                        }
                        
                    },                    new CxvMultiMapOption()
                        {Display = "Cat (wt)",
                        DisplayResourceKey = "MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_", Value = "cboRate_MultiMapOption_2", Values = {                        new CxvMultiMapValue()
                            {Variable = "cboRate_var1",
                            Value = "CAT-WT"
                            
                        }
                        }
                        
                    }
                    
                }}
                );

        public object cboRate_MultiMap
        {
            get { return GetValue(cboRate_MultiMap_Property); }
        }

        /// <summary>
        /// One-way converter that turns any non-null value into its string form with a leading "#",
        /// which is the same prefix used when reactnok is updated.
        /// </summary>
        public class MMLHHW_Input_Kineti_ViewModel_Converter : System.Windows.Data.IValueConverter
        {
            #region IValueConverter Members

            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // A null value passes through as null instead of becoming "#".
                if (value == null)
                {
                    return null;
                }

                string val = value.ToString();
                // For example, an input of 2 yields "#2" and an empty string yields "#".
                val = "#" + val;

                return val;
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Converting back is not supported, so a two-way binding through this converter
                // throws as soon as the target pushes a value back.
                throw new NotSupportedException();
            }

            #endregion
        }



        /// <summary>
        /// Kinetic reaction list built from the COEF path and filtered by the KIN node. Its
        /// selected item is bound to strKinet_var3.Value, and that binding is where a choice made
        /// in the list enters the parameter chain handled in OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_var1_Property =
            CxvPropertyDeclaration.Register("strKinet_var1", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvReactionListProperty()
                {
                    DataPath = "@main.Input.COEF",
                    ReactionType = CxvReactionListProperty.eReactionType.Kinetic,
                    SelectedItemBinding = "strKinet_var3.Value",
                    FilterDataPath = "@main.CC Nodes.KIN"
                    
                });

        public object strKinet_var1
        {
            get { return GetValue(strKinet_var1_Property); }
        }

        /// <summary>
        /// Holds the reactnok2 parameter, which receives the list selection. A change to its Value
        /// is the only thing that triggers the reactnok update.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_var3_Property =
            CxvPropertyDeclaration.Register("strKinet_var3", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvParameterProperty()
                {
                    Parameter = "reactnok2"
                    
                });

        public object strKinet_var3
        {
            get { return GetValue(strKinet_var3_Property); }
        }

        /// <summary>
        /// Holds the reactnok parameter, which all three commands resolve and forward as "reactno".
        /// </summary>
        public static readonly CxvPropertyDeclaration reactnok_Property =
            CxvPropertyDeclaration.Register("reactnok", typeof(MMLHHW_Input_Kineti_ViewModel), new CxvParameterProperty()
                {
                    Parameter = "reactnok"
                    
                });

        public object reactnok
        {
            get { return GetValue(reactnok_Property); }
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling runs first for every property, and only after it is the reactnok2 case
            // handled here.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // Only a change to the Value sub-property of strKinet_var3 is acted on. Changes to any
            // other property or sub-property go no further than the base call.
            if (pd.Name == nameof(strKinet_var3) && subPropertyName == nameof(CxvParameterPropertyData.Value))
            {
                // If the property data is not a CxvParameterPropertyData, the cast yields null and
                // reactnok is left unchanged.
                var val = this.strKinet_var3 as CxvParameterPropertyData;
                if (val != null)
                {
                    // Convert.ToInt32 returns 0 for a null Value, which becomes "#-1" after the
                    // decrement. It throws for text that is not a whole number.
                    int index = Convert.ToInt32(val.Value);
                    // Shifts the value down by one. For example, a Value of 3 gives index 2, and
                    // reactnok becomes "#2".
                    index--;
                    ResolveUpdateParameter(nameof(reactnok),
                      "#" + index.ToString());
                }
            }
        }

        /// <summary>
        /// The watch is created on the first data update and held in this field, so the object
        /// whose ValuesChanged event is subscribed stays referenced.
        /// </summary>
        private ICxsDataWatch watch;
        protected override void OnUpdateData()
        {
            // The watch is set up only during the initial update, so later updates do not add a
            // second subscription to watch_ValuesChanged.
            if (this.IsInitialUpdate)
            {
                // If CreateWatch returns null, no watch exists and changes in the coefficient
                // count do not refresh the reaction list.
                this.watch = this.ResolvedCxsProvider.CreateWatch();
                if(this.watch != null)
                {
                    // Tracks the child count of the expanded COEF path, which is the same path the
                    // kinetic reaction list is built from.
                    this.watch.AddWatch(this.ExpandDataPath("@main.Input.COEF"), "child_count");
                    this.watch.ValuesChanged += this.watch_ValuesChanged;
                    var x = this.watch.Values;
                }               
            }

            // The base update runs on every call, whether or not it is the initial one, and always
            // after any watch has been set up.
            base.OnUpdateData();
        }

        private void watch_ValuesChanged(object sender, EventArgs e)
        {
            // Rebuilds the reaction list's data so its entries follow the changed number of COEF
            // children. It does nothing if the list data is not a CxvReactionListPropertyData.
            var lv = this.strKinet_var1 as CxvReactionListPropertyData;
            if (lv != null)
            {
                lv.RefreshData();
            }            
        }

        /// <summary>
        /// Opens the solids form for the current reaction by resolving reactnok to text and passing
        /// it under the name "reactno", for example "#2".
        /// </summary>
        private void cmdSolids_CommandExecute(object parameter)
        {
            string reactnoArg = CxsConverter.ValueToString(ResolveParameter("reactnok"));            
            // FormProgId picks the form to show, while HelpId and HelpFile pick the help that goes
            // with it.
            BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs args = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
            {
                FormProgId = "MMLHHW.MMLHHW_Input_Solids",
                LegacyFlags = 0,
                HelpId = 148,
                HelpFile = "Reaction.hlp",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Solids
            };

            args.Parameters.Add("reactno", reactnoArg);
            this.DisplayForm(args);
        }

        /// <summary>
        /// Opens the driving-force form with the same "reactno" parameter, and also lists four data
        /// paths built from the resolved value.
        /// </summary>
        private void cmdDrivin_CommandExecute(object parameter)
        {
            string reactnoArg = CxsConverter.ValueToString(ResolveParameter("reactnok"));
            // With reactnok at "#2", CompleteDataPaths becomes "DF1.#2", "DF3.#2", "DF4.#2" and
            // "DF6.#2". DF2 and DF5 are not listed.
            BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs args = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
            {
                FormProgId = "MMLHHW.MMLHHW_Input_Drivin",
                LegacyFlags = 0,
                HelpId = 126,
                HelpFile = "Reaction.hlp",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Driving_Force_Expression,
                CompleteDataPaths = new string[] { "DF1." + reactnoArg, "DF3." + reactnoArg, "DF4." + reactnoArg, "DF6." + reactnoArg }
            };

            args.Parameters.Add("reactno", reactnoArg);
            this.DisplayForm(args);
        }

        /// <summary>
        /// Opens the adsorption form in the same way as the other two commands, but the form is
        /// resizable and gets six data paths.
        /// </summary>
        private void cmdAdsorp_CommandExecute(object parameter)
        {
            string reactnoArg = CxsConverter.ValueToString(ResolveParameter("reactnok"));
            // With reactnok at "#0", the paths run from "ADS1.#0" to "ADS6.#0", one for each
            // number from 1 to 6.
            BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs args = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
            {
                FormProgId = "MMLHHW.MMLHHW_Input_Adsorp",
                LegacyFlags = 0,
                HelpId = 133,
                HelpFile = "Reaction.hlp",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Adsorption_Expression,
                ResizeMode = ResizeMode.CanResize,
                CompleteDataPaths = new string[] { "ADS1." + reactnoArg, "ADS2." + reactnoArg, "ADS3." + reactnoArg, "ADS4." + reactnoArg, "ADS5." + reactnoArg, "ADS6." + reactnoArg }
            };

            args.Parameters.Add("reactno", reactnoArg);
            this.DisplayForm(args);
        }
    }
}
