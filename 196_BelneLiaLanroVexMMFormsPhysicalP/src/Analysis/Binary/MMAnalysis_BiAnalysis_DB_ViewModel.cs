/*
 * Backs a binary analysis tab form. A static constructor registers one property declaration per
 * control. Each declaration ties the control to a data path under @main.Input, and many also add a
 * visibility or enabled test on a flag under @main.CC Nodes. The instance properties only pass
 * those declarations to GetValue. Combo boxes and option groups use multi-map declarations, where
 * each option stands for fixed values of one or more input variables. Save confirms once and
 * records the SavedFlag and cmdClose parameters, Go runs two reference checks, and Close closes
 * the form. OnUpdateData resets both parameters on the first update, and cmdCloseContent reads
 * cmdClose back.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
/// <summary>
/// Tab page view model whose controls are all declared statically. Its only instance fields are the
/// three lazily built commands, and every control value passes through the base class calls
/// GetValue, ResolveParameter and ResolveUpdateParameter.
/// </summary>
public class MMAnalysis_BiAnalysis_DB_ViewModel : MMTabPageViewModel 
{
    #region Commands...
    //Commands for Buttons.
    private ICommand _cmdSave_Command = null;
    private ICommand _cmdGo_Command = null;
    private ICommand _cmdClose_Command = null;
    #endregion
    
    #region Declarations

    #region Properties
    /// <summary>
    /// These declarations are static readonly, so C# lets them be assigned only in a field
    /// initializer or the static constructor. Each is registered there under its own name without
    /// the _Property suffix, and the matching get-only property below hands it to GetValue.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraValidPhases_state_Property;
    public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboGibbsEnergyUnits_var1_Property;
    public static readonly CxvPropertyDeclaration lbtuPressure_pres_Property;
    public static readonly CxvPropertyDeclaration cboanaltype_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboComp1Gibbs_comp1_Property;
    public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property;
    public static readonly CxvPropertyDeclaration cboSimulationApproach_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property;
    public static readonly CxvPropertyDeclaration cboHenryCompsGibbs_henry_comps_Property;
    public static readonly CxvPropertyDeclaration cboChemistryGibbs_chemistry_Property;
    /// <summary>
    /// This declaration covers only the Go button's enabled state. The click itself runs through
    /// cmdGo_Command.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmdGo_var1_Property;
    public static readonly CxvPropertyDeclaration ogrComp_MultiMap_Property;
    public static readonly CxvPropertyDeclaration grdList_GridData_Property;
    public static readonly CxvPropertyDeclaration MMLBUText2_clower_Property;
    public static readonly CxvPropertyDeclaration MMLBUText1_cupper_Property;
    public static readonly CxvPropertyDeclaration MMSpinBox1_cnpoint_Property;
    public static readonly CxvPropertyDeclaration MMLBUText3_cincr_Property;
    public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboComponent_components_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup1_0_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboTUnit_0_tunitlabel_Property;
    public static readonly CxvPropertyDeclaration MMLBUText6_0_tincr_Property;
    public static readonly CxvPropertyDeclaration MMSpinBox2_0_tnpoint_Property;
    public static readonly CxvPropertyDeclaration MMLBUText5_0_tupper_Property;
    public static readonly CxvPropertyDeclaration MMLBUText4_0_tlower_Property;
    public static readonly CxvPropertyDeclaration MMScrollArea1_0_GridData_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup1_1_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboTUnit_1_punitlabel_Property;
    public static readonly CxvPropertyDeclaration MMScrollArea1_1_GridData_Property;
    public static readonly CxvPropertyDeclaration MMLBUText4_1_plower_Property;
    public static readonly CxvPropertyDeclaration MMLBUText5_1_pupper_Property;
    public static readonly CxvPropertyDeclaration MMSpinBox2_1_pnpoint_Property;
    public static readonly CxvPropertyDeclaration MMLBUText6_1_pincr_Property;
    /// <summary>
    /// Unlike the other declarations, this one is bound to the form parameter cmdClose instead of a
    /// data path. Its property sits with the commands further down.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmdCloseContent_Property;
    #endregion

    /// <summary>
    /// Built on first access and then cached, so every read returns the same command object. The
    /// button's parameter is passed through but cmdSave_CommandExecute never uses it.
    /// </summary>
    public ICommand cmdSave_Command
    {
        get
        {
            if (_cmdSave_Command == null)
            {
                _cmdSave_Command = new CxvDelegateCommand<object>(cmdSave_CommandExecute);
            }
            return _cmdSave_Command;
        }
    }

    /// <summary>
    /// Same lazy pattern as cmdSave_Command. The wrapped method only validates and shows warnings.
    /// </summary>
    public ICommand cmdGo_Command
    {
        get
        {
            if (_cmdGo_Command == null)
            {
                _cmdGo_Command = new CxvDelegateCommand<object>(cmdGo_CommandExecute);
            }
            return _cmdGo_Command;
        }
    }

    /// <summary>
    /// Same lazy pattern. The wrapped method closes the form with no checks.
    /// </summary>
    public ICommand cmdClose_Command
    {
        get
        {
            if (_cmdClose_Command == null)
            {
                _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
            }
            return _cmdClose_Command;
        }
    }

    #region Properties
    /// <summary>
    /// Each property in this region is get-only and forwards its declaration to GetValue. What it
    /// returns depends on the declaration type registered in the static constructor: a group box,
    /// variable, multi-map, vector or button property.
    /// </summary>
    public object fraValidPhases_state
    {
        get { return GetValue(fraValidPhases_state_Property); }
    }
    public object cboValidPhases_MultiMap
    {
        get { return GetValue(cboValidPhases_MultiMap_Property); }
    }
    public object cboGibbsEnergyUnits_var1
    {
        get { return GetValue(cboGibbsEnergyUnits_var1_Property); }
    }
    public object lbtuPressure_pres
    {
        get { return GetValue(lbtuPressure_pres_Property); }
    }
    public object cboanaltype_MultiMap
    {
        get { return GetValue(cboanaltype_MultiMap_Property); }
    }
    public object cboComp1Gibbs_comp1
    {
        get { return GetValue(cboComp1Gibbs_comp1_Property); }
    }
    public object cboComp2Gibbs_comp2
    {
        get { return GetValue(cboComp2Gibbs_comp2_Property); }
    }
    public object cboSimulationApproach_MultiMap
    {
        get { return GetValue(cboSimulationApproach_MultiMap_Property); }
    }
    public object cboMethodsGibbs_localprop
    {
        get { return GetValue(cboMethodsGibbs_localprop_Property); }
    }
    public object cboHenryCompsGibbs_henry_comps
    {
        get { return GetValue(cboHenryCompsGibbs_henry_comps_Property); }
    }
    public object cboChemistryGibbs_chemistry
    {
        get { return GetValue(cboChemistryGibbs_chemistry_Property); }
    }
    public object cmdGo_var1
    {
        get { return GetValue(cmdGo_var1_Property); }
    }
    public object ogrComp_MultiMap
    {
        get { return GetValue(ogrComp_MultiMap_Property); }
    }
    public object grdList_GridData
    {
        get { return GetValue(grdList_GridData_Property); }
    }
    public object MMLBUText2_clower
    {
        get { return GetValue(MMLBUText2_clower_Property); }
    }
    public object MMLBUText1_cupper
    {
        get { return GetValue(MMLBUText1_cupper_Property); }
    }
    public object MMSpinBox1_cnpoint
    {
        get { return GetValue(MMSpinBox1_cnpoint_Property); }
    }
    public object MMLBUText3_cincr
    {
        get { return GetValue(MMLBUText3_cincr_Property); }
    }
    public object MMComboBox1_MultiMap
    {
        get { return GetValue(MMComboBox1_MultiMap_Property); }
    }
    public object cboComponent_components
    {
        get { return GetValue(cboComponent_components_Property); }
    }
    /// <summary>
    /// Controls with _0 in their names bind to temperature inputs such as TVARVALUE, TLIST and
    /// TLOWER. Controls with _1 bind to the matching pressure inputs.
    /// </summary>
    public object MMOptionGroup1_0_MultiMap
    {
        get { return GetValue(MMOptionGroup1_0_MultiMap_Property); }
    }
    public object cboTUnit_0_tunitlabel
    {
        get { return GetValue(cboTUnit_0_tunitlabel_Property); }
    }
    public object MMLBUText6_0_tincr
    {
        get { return GetValue(MMLBUText6_0_tincr_Property); }
    }
    public object MMSpinBox2_0_tnpoint
    {
        get { return GetValue(MMSpinBox2_0_tnpoint_Property); }
    }
    public object MMLBUText5_0_tupper
    {
        get { return GetValue(MMLBUText5_0_tupper_Property); }
    }
    public object MMLBUText4_0_tlower
    {
        get { return GetValue(MMLBUText4_0_tlower_Property); }
    }
    public object MMScrollArea1_0_GridData
    {
        get { return GetValue(MMScrollArea1_0_GridData_Property); }
    }
    public object MMOptionGroup1_1_MultiMap
    {
        get { return GetValue(MMOptionGroup1_1_MultiMap_Property); }
    }
    public object cboTUnit_1_punitlabel
    {
        get { return GetValue(cboTUnit_1_punitlabel_Property); }
    }
    public object MMScrollArea1_1_GridData
    {
        get { return GetValue(MMScrollArea1_1_GridData_Property); }
    }
    public object MMLBUText4_1_plower
    {
        get { return GetValue(MMLBUText4_1_plower_Property); }
    }
    public object MMLBUText5_1_pupper
    {
        get { return GetValue(MMLBUText5_1_pupper_Property); }
    }
    public object MMSpinBox2_1_pnpoint
    {
        get { return GetValue(MMSpinBox2_1_pnpoint_Property); }
    }
    public object MMLBUText6_1_pincr
    {
        get { return GetValue(MMLBUText6_1_pincr_Property); }
    }
    #endregion
    #endregion

    #region Command Implementation
    
    /// <summary>
    /// Confirms a save at most once per form session. If SavedFlag is already "1", the user only
    /// gets a warning. Otherwise an OK/Cancel prompt is shown, and only OK changes state.
    /// </summary>
    private void cmdSave_CommandExecute(object parameter)
    {
        #region UserCode-Source: "cmdSave_CommandExecute"

            #region Global Code for Save Button
            // The flag is compared as text, so only the exact string "1" counts as saved. Any
            // other value, including the "0" that OnUpdateData writes, falls through to the
            // prompt.
            string savedparam = CxsConverter.ValueToString(ResolveParameter("SavedFlag"));
            // The form's display name is read once from @main and used in both message texts. The
            // product name is used as the title.
            string formName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "display_name"));
            string productName = GetProductName();
            if (savedparam == "1")
            {
                // This warning offers only OK and is followed by a return, so an already confirmed
                // save is never asked about again.
                ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = string.Format(Resources.MsgBox_Message15, formName),
                    MsgBoxImage = MessageBoxImage.Warning,
                    MsgBoxButton = MessageBoxButton.OK,
                    Title = productName
                });
                return;
            }
            // The args object is kept in a variable because the user's choice is read from
            // args.DialogResult after ShowMessageBox returns.
            var args = new ShowMessageBoxEventArgs()
            {
                Message = string.Format(Resources.MsgBox_Message14, formName),
                MsgBoxImage = MessageBoxImage.Warning,
                MsgBoxButton = MessageBoxButton.OKCancel,
                Title = productName
            };      
            ShowMessageBox(args);
            // Cancel, or any result other than OK, leaves both parameters unchanged, so the next
            // Save click prompts again.
            if (args.DialogResult == MessageBoxResult.OK)
            {
                    // Setting SavedFlag to "1" sends any later Save click to the early warning.
                    // Setting cmdClose to "Close" changes what cmdCloseContent returns from its
                    // initial "Cancel".
                    ResolveUpdateParameter("SavedFlag", "1");
                    ResolveUpdateParameter("cmdClose", "Close");
            }        
            #endregion
        #endregion
    }

    /// <summary>
    /// Runs two checks in order and stops at the first failure with a warning. The selected Henry
    /// component set must resolve when Henry components are on, and the selected chemistry must
    /// have a nonzero REAC node. When both checks pass, the method returns without showing
    /// anything.
    /// </summary>
    private void cmdGo_CommandExecute(object parameter)
    {
        #region UserCode-Source: "cmdGo_CommandExecute"

            #region Global Code for Go Button
            int? intValue;
            // HENRYL is the same node that enables the Henry components combo. A null result is
            // treated as 0, which skips the Henry check.
            intValue = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.CC Nodes" + '.' + "HENRYL", "value"));
            if (!intValue.HasValue) intValue = 0;

            // Only the exact value 1 turns on the Henry check. Any other number skips straight to
            // the chemistry check.
            if (intValue == 1)
            {
                string compName;
                // For example, if HENRY_COMPS holds HC-1, the probe below reads
                // Top.Data.Components.Henry-Comps.HC-1.Input.CID.#0.
                compName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input" + '.' + "HENRY_COMPS", "value"));

                // An empty name skips the probe, and Go moves on to the chemistry check.
                if (compName != "")
                {
                    // The value read here is discarded, because the lookup serves only as a probe.
                    // Any exception it throws is caught and turned into the warning below.
                    try
                    {
                        CxsConverter.ValueToString(ExpandDataPathAndGet("Top.Data.Components.Henry-Comps" + '.' +
                                                                        compName + '.' +
                                                                        "Input.CID.#0",
                                                                        "value"));
                    }
                    catch (Exception)
                    {
                        // The warning names the Henry set. The return after it also skips the
                        // chemistry check.
                        ShowMessageBox(new ShowMessageBoxEventArgs()
                        {
                            Message = string.Format(Resources.MsgBox_Message10, compName.ToString()),
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Warning,
                            Title = GetProductName()
                        });
                        return;
                    }
                }
            }

            string reacName;
            // The chemistry check runs whether or not the Henry check ran. An empty chemistry name
            // skips it.
            reacName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input" + '.' + "CHEMISTRY", "value"));
            intValue = 0;
            if (reacName != "")
            {
                // For example, chemistry R-1 is looked up at Top.Data.Reactions.Chemistry.R-1.CC
                // Nodes.REAC.
                intValue = CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.Data.Reactions" + '.' + "Chemistry" + '.' + 
                                                                          reacName + '.' + "CC Nodes" + '.' + "REAC",
                                                                          "value"));
                if (!intValue.HasValue) intValue = 0;
                // A null REAC, already mapped to 0, is handled the same as an explicit 0. Both
                // show the warning naming the chemistry and end Go.
                if (intValue == 0)
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs()
                    {
                        Message = string.Format(Resources.MsgBox_Message12, reacName),
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Warning,
                        Title = GetProductName()
                    });
                    return;
                }
            }
            #endregion
            return;
        #endregion
    }

    /// <summary>
    /// Close calls CloseForm directly, with no SavedFlag check and no prompt of its own.
    /// </summary>
    private void cmdClose_CommandExecute(object parameter)
    {
        #region UserCode-Source: "cmdClose_CommandExecute"

            #region Global Code for Close Button
            CloseForm();
            #endregion
        #endregion
    }

    /// <summary>
    /// Reads the cmdClose form parameter: "Cancel" after the initial update, and "Close" once a
    /// save is confirmed, as written by OnUpdateData and cmdSave_CommandExecute.
    /// </summary>
    public object cmdCloseContent
    {
        get { return GetValue(cmdCloseContent_Property); }
    }

    #endregion

    /// <summary>
    /// On the first update only, both form parameters are reset before the base update runs.
    /// SavedFlag goes to "0" so Save will prompt, and cmdClose goes to "Cancel". Later updates
    /// leave whatever Save wrote.
    /// </summary>
    protected override void OnUpdateData()
    {
        if (IsInitialUpdate)
        {
            ResolveUpdateParameter("SavedFlag", "0");
            ResolveUpdateParameter("cmdClose", "Cancel");
        }
        base.OnUpdateData();
    }

    /// <summary>
    /// All setup lives in the static constructor, so instances need nothing of their own.
    /// </summary>
    public MMAnalysis_BiAnalysis_DB_ViewModel()
    {
    }

    #region Property Registration
    /// <summary>
    /// Pairs a multi-map variable name with the value that variable takes under one option. Every
    /// call below uses a name that was added as a variable to the same multi-map.
    /// </summary>
    private static CxvMultiMapValue MapValue(string variable, string value)
    {
        return new CxvMultiMapValue() { Variable = variable, Value = value };
    }

    /// <summary>
    /// Builds one option from its display text, localisation resource key and option id. It then
    /// adds the given variable values in order; with no values the option carries none.
    /// </summary>
    private static CxvMultiMapOption MapOption(string display, string displayResourceKey, string value, params CxvMultiMapValue[] values)
    {
        var option = new CxvMultiMapOption() { Display = display, DisplayResourceKey = displayResourceKey, Value = value };
        foreach (var mapValue in values)
        {
            option.Values.Add(mapValue);
        }
        return option;
    }

    static MMAnalysis_BiAnalysis_DB_ViewModel()
    {
        Type ownerType = typeof(MMAnalysis_BiAnalysis_DB_ViewModel);

        // The valid phases frame is shown only while the PTVARYCC node tests true.
        fraValidPhases_state_Property = CxvPropertyDeclaration.Register("fraValidPhases_state", ownerType,
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PTVARYCC" }
            });

        // Valid phases span two variables, so each option is defined by the pair of values it
        // sets. Vapor-Liquid-FreeWater gives NPHASE "2" with BLKOPFREWAT "YES", Vapor-Liquid keeps
        // NPHASE "2" with "NO", and Vapor-Liquid-Liquid is the only option with NPHASE "3".
        var validPhases = new CxvMultiMapProperty();
        // These variable names are the ones each MapValue call below refers to.
        validPhases.Variables.Add(new CxvMultiMapVariable() { Name = "cboValidPhases_var1", DataPath = "@main.Input.NPHASE" });
        validPhases.Variables.Add(new CxvMultiMapVariable() { Name = "cboValidPhases_var2", DataPath = "@main.Input.BLKOPFREWAT" });
        validPhases.Options.Add(MapOption("Vapor-Liquid", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", "cboValidPhases_MultiMapOption_1",
            MapValue("cboValidPhases_var1", "2"), MapValue("cboValidPhases_var2", "NO")));
        validPhases.Options.Add(MapOption("Vapor-Liquid-Liquid", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", "cboValidPhases_MultiMapOption_2",
            MapValue("cboValidPhases_var1", "3"), MapValue("cboValidPhases_var2", "NO")));
        validPhases.Options.Add(MapOption("Vapor-Liquid-FreeWater", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", "cboValidPhases_MultiMapOption_3",
            MapValue("cboValidPhases_var1", "2"), MapValue("cboValidPhases_var2", "YES")));
        validPhases.Options.Add(MapOption("Vapor-Liquid-DirtyWater", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", "cboValidPhases_MultiMapOption_4",
            MapValue("cboValidPhases_var1", "2"), MapValue("cboValidPhases_var2", "DIRTY")));
        cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", ownerType, validPhases);

        // Gibbs energy units and the pressure field share the GVARYCC visibility test, so they
        // appear or hide together.
        cboGibbsEnergyUnits_var1_Property = CxvPropertyDeclaration.Register("cboGibbsEnergyUnits_var1", ownerType,
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Variable,
                DataPath = "@main.Input.GUNITLABEL",
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GVARYCC" }
            });

        lbtuPressure_pres_Property = CxvPropertyDeclaration.Register("lbtuPressure_pres", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PRES",
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GVARYCC" }
            });

        // Each analysis type stands for one code in ANALTYPE: TXY, PXY or GIBBS-ENERGY.
        var analysisType = new CxvMultiMapProperty();
        analysisType.Variables.Add(new CxvMultiMapVariable() { Name = "cboanaltype_analtype", DataPath = "@main.Input.ANALTYPE" });
        analysisType.Options.Add(MapOption("Txy", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Txy", "cboanaltype_MultiMapOption_1",
            MapValue("cboanaltype_analtype", "TXY")));
        analysisType.Options.Add(MapOption("Pxy", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Pxy", "cboanaltype_MultiMapOption_2",
            MapValue("cboanaltype_analtype", "PXY")));
        analysisType.Options.Add(MapOption("Gibbs energy of mixing", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing", "cboanaltype_MultiMapOption_3",
            MapValue("cboanaltype_analtype", "GIBBS-ENERGY")));
        cboanaltype_MultiMap_Property = CxvPropertyDeclaration.Register("cboanaltype_MultiMap", ownerType, analysisType);

        cboComp1Gibbs_comp1_Property = CxvPropertyDeclaration.Register("cboComp1Gibbs_comp1", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.COMP1" });
        cboComp2Gibbs_comp2_Property = CxvPropertyDeclaration.Register("cboComp2Gibbs_comp2", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.COMP2" });

        // The two display names map to a yes/no flag in TRUE_COMPS: True components is YES and
        // Apparent components is NO.
        var simulationApproach = new CxvMultiMapProperty();
        simulationApproach.Variables.Add(new CxvMultiMapVariable() { Name = "cboSimulationApproach_var1", DataPath = "@main.Input.TRUE_COMPS" });
        simulationApproach.Options.Add(MapOption("True components", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_True_components", "cboSimulationApproach_MultiMapOption_1",
            MapValue("cboSimulationApproach_var1", "YES")));
        simulationApproach.Options.Add(MapOption("Apparent components", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Apparent_components", "cboSimulationApproach_MultiMapOption_2",
            MapValue("cboSimulationApproach_var1", "NO")));
        cboSimulationApproach_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimulationApproach_MultiMap", ownerType, simulationApproach);

        cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.LOCALPROP" });

        // Henry components are enabled by the same HENRYL node that cmdGo_CommandExecute reads
        // before it probes the chosen set.
        cboHenryCompsGibbs_henry_comps_Property = CxvPropertyDeclaration.Register("cboHenryCompsGibbs_henry_comps", ownerType,
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Variable,
                DataPath = "@main.Input.HENRY_COMPS",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HENRYL" }
            });

        cboChemistryGibbs_chemistry_Property = CxvPropertyDeclaration.Register("cboChemistryGibbs_chemistry", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.CHEMISTRY" });

        // The Go button is enabled by the MAIN1 node. Its click is handled separately by
        // cmdGo_Command.
        cmdGo_var1_Property = CxvPropertyDeclaration.Register("cmdGo_var1", ownerType,
            new CxvCmdButtonProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.MAIN1" }
            });

        // Composition values come from either the CLIST grid or the CLOWER, CUPPER, CNPOINT and
        // CINCR range fields, chosen through the CVARVALUE codes LIST or RANGE. The grid and the
        // range fields each have their own enable node, CLISTCC and CRANGECC.
        var compositionGroup = new CxvMultiMapProperty();
        compositionGroup.Variables.Add(new CxvMultiMapVariable() { Name = "ogrComp_cvarvalue", DataPath = "@main.Input.CVARVALUE" });
        compositionGroup.Options.Add(MapOption("List of values", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values", "ogrComp_MultiMapOption_1",
            MapValue("ogrComp_cvarvalue", "LIST")));
        compositionGroup.Options.Add(MapOption("Overall range", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range", "ogrComp_MultiMapOption_2",
            MapValue("ogrComp_cvarvalue", "RANGE")));
        ogrComp_MultiMap_Property = CxvPropertyDeclaration.Register("ogrComp_MultiMap", ownerType, compositionGroup);

        // Rows are indexed over the children of CLIST with UseChildId set. The index is named x,
        // which is the name the item template's @main.Input.CLIST.@x path uses.
        grdList_GridData_Property = CxvPropertyDeclaration.Register("grdList_GridData", ownerType,
            new CxvVectorProperty()
            {
                ItemType = typeof(grdList_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.CLIST", UseChildId = true, Name = "x" },
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CLISTCC" }
            });

        // All four composition range fields share the CRANGECC test, so they enable and disable
        // together.
        MMLBUText2_clower_Property = CxvPropertyDeclaration.Register("MMLBUText2_clower", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CLOWER",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" }
            });
        MMLBUText1_cupper_Property = CxvPropertyDeclaration.Register("MMLBUText1_cupper", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CUPPER",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" }
            });
        MMSpinBox1_cnpoint_Property = CxvPropertyDeclaration.Register("MMSpinBox1_cnpoint", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CNPOINT",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" }
            });
        MMLBUText3_cincr_Property = CxvPropertyDeclaration.Register("MMLBUText3_cincr", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CINCR",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" }
            });

        // The composition basis stands for one code in CVARNAME: MOLEFRAC or MASSFRAC.
        var compositionBasis = new CxvMultiMapProperty();
        compositionBasis.Variables.Add(new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.CVARNAME" });
        compositionBasis.Options.Add(MapOption("Mole fraction", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Mole_fraction", "MMComboBox1_MultiMapOption_1",
            MapValue("MMComboBox1_var1", "MOLEFRAC")));
        compositionBasis.Options.Add(MapOption("Mass fraction", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Mass_fraction", "MMComboBox1_MultiMapOption_2",
            MapValue("MMComboBox1_var1", "MASSFRAC")));
        MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", ownerType, compositionBasis);

        cboComponent_components_Property = CxvPropertyDeclaration.Register("cboComponent_components", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.CCOMP" });

        // The temperature option group repeats the composition pattern on TVARVALUE but also has a
        // visibility test on TVARYCC. Its resource keys end in _1, which keeps them apart from the
        // composition group's keys for the same display text.
        var temperatureGroup = new CxvMultiMapProperty();
        temperatureGroup.Variables.Add(new CxvMultiMapVariable() { Name = "MMOptionGroup1_0_tvarvalue", DataPath = "@main.Input.TVARVALUE" });
        temperatureGroup.Options.Add(MapOption("List of values", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values_1", "MMOptionGroup1_0_MultiMapOption_1",
            MapValue("MMOptionGroup1_0_tvarvalue", "LIST")));
        temperatureGroup.Options.Add(MapOption("Overall range", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range_1", "MMOptionGroup1_0_MultiMapOption_2",
            MapValue("MMOptionGroup1_0_tvarvalue", "RANGE")));
        temperatureGroup.IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TVARYCC" };
        MMOptionGroup1_0_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_0_MultiMap", ownerType, temperatureGroup);

        cboTUnit_0_tunitlabel_Property = CxvPropertyDeclaration.Register("cboTUnit_0_tunitlabel", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.TUNITLABEL" });

        // The four temperature range fields share the TRANGECC test.
        MMLBUText6_0_tincr_Property = CxvPropertyDeclaration.Register("MMLBUText6_0_tincr", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TINCR",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TRANGECC" }
            });
        MMSpinBox2_0_tnpoint_Property = CxvPropertyDeclaration.Register("MMSpinBox2_0_tnpoint", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TNPOINT",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TRANGECC" }
            });
        MMLBUText5_0_tupper_Property = CxvPropertyDeclaration.Register("MMLBUText5_0_tupper", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TUPPER",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TRANGECC" }
            });
        MMLBUText4_0_tlower_Property = CxvPropertyDeclaration.Register("MMLBUText4_0_tlower", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TLOWER",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TRANGECC" }
            });

        // Temperature list rows follow the CLIST pattern over TLIST, named x again, and are
        // enabled by TLISTCC.
        MMScrollArea1_0_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_0_GridData", ownerType,
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea1_0_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.TLIST", UseChildId = true, Name = "x" },
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TLISTCC" }
            });

        // Pressure mirrors temperature, using PVARVALUE with visibility on PVARYCC. Its resource
        // keys end in _2.
        var pressureGroup = new CxvMultiMapProperty();
        pressureGroup.Variables.Add(new CxvMultiMapVariable() { Name = "MMOptionGroup1_1_pvarvalue", DataPath = "@main.Input.PVARVALUE" });
        pressureGroup.Options.Add(MapOption("List of values", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values_2", "MMOptionGroup1_1_MultiMapOption_1",
            MapValue("MMOptionGroup1_1_pvarvalue", "LIST")));
        pressureGroup.Options.Add(MapOption("Overall range", "MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range_2", "MMOptionGroup1_1_MultiMapOption_2",
            MapValue("MMOptionGroup1_1_pvarvalue", "RANGE")));
        pressureGroup.IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PVARYCC" };
        MMOptionGroup1_1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_1_MultiMap", ownerType, pressureGroup);

        // Despite the TUnit in its name, this control binds the pressure unit label PUNITLABEL.
        cboTUnit_1_punitlabel_Property = CxvPropertyDeclaration.Register("cboTUnit_1_punitlabel", ownerType,
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.PUNITLABEL" });

        MMScrollArea1_1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_1_GridData", ownerType,
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea1_1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.PLIST", UseChildId = true, Name = "x" },
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PLISTCC" }
            });

        // The four pressure range fields share the PRANGECC test.
        MMLBUText4_1_plower_Property = CxvPropertyDeclaration.Register("MMLBUText4_1_plower", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PLOWER",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRANGECC" }
            });
        MMLBUText5_1_pupper_Property = CxvPropertyDeclaration.Register("MMLBUText5_1_pupper", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PUPPER",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRANGECC" }
            });
        MMSpinBox2_1_pnpoint_Property = CxvPropertyDeclaration.Register("MMSpinBox2_1_pnpoint", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PNPOINT",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRANGECC" }
            });
        MMLBUText6_1_pincr_Property = CxvPropertyDeclaration.Register("MMLBUText6_1_pincr", ownerType,
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PINCR",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRANGECC" }
            });

        // Its value follows whatever OnUpdateData and the Save command write to the cmdClose
        // parameter.
        cmdCloseContent_Property = CxvPropertyDeclaration.Register("cmdCloseContent", ownerType,
            new CxvParameterProperty() { Parameter = "cmdClose" });
    }
    #endregion

    #region Item Templates
    /// <summary>
    /// Row view model for the composition list. Each row reads CLIST at the child picked by x,
    /// which comes from the grdList_GridData index basis.
    /// </summary>
    public class grdList_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtList_var1_Property =
            CxvPropertyDeclaration.Register("txtList_var1", typeof(grdList_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Input.CLIST.@x" });

        public object txtList_var1
        {
            get { return GetValue(txtList_var1_Property); }
        }

        public grdList_GridData_ItemTemplate()
        {
        }
    }

    public class MMScrollArea1_0_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox1_0_var1", typeof(MMScrollArea1_0_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Input.TLIST.@x" });

        public object MMTextBox1_0_var1
        {
            get { return GetValue(MMTextBox1_0_var1_Property); }
        }

        public MMScrollArea1_0_GridData_ItemTemplate()
        {
        }
    }

    public class MMScrollArea1_1_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Input.PLIST.@x" });

        public object MMTextBox1_1_var1
        {
            get { return GetValue(MMTextBox1_1_var1_Property); }
        }

        public MMScrollArea1_1_GridData_ItemTemplate()
        {
        }
    }
    #endregion
}
}
