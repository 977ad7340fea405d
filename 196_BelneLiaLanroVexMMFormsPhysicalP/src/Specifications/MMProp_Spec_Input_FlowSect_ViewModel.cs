/*
 * Declares a bindable view model for a flowsheet-section form, registering each control's property
 * against a data path under @main.Input or against the "choice" and "ModifyVisibility" parameters.
 * Most controls are enabled only when "choice" is non-empty or when the test on "@main.CC
 * Nodes.RHS.@choice" passes. A left-button release on the chkModifyflow checkbox is intercepted
 * and routed to ChkModifyChanged, which rewrites FMODIFY, and sometimes OPSETNAME, for the
 * selected section instead of letting the checkbox toggle itself. OnUpdateData recomputes
 * ModifyVisibility on every data load, and ChkModifyChanged does nothing while that parameter
 * reads "false", so the load must run before clicks take effect.
 */
using BelneLia;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    /// <summary>
    /// View model for SECTIONVIEW_TP form.
    /// </summary>
    public class MMProp_Spec_Input_FlowSect_ViewModel : MMTabPageViewModel
    {
        #region Public interface

        /// <summary>
        /// Backing field for CmdAssistant_Command; it stays null until the getter first creates the
        /// command.
        /// </summary>
        private ICommand _CmdAssistant_Command;
        /// <summary>
        /// Maps FMODIFY to a boolean through "YES"/"NO" and is enabled only while a section is
        /// chosen. Because the mouse handler marks the release as handled, this binding is written
        /// by ChkModifyChanged rather than by the checkbox's own toggle.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkModifyflow_fmodify_Property = CxvPropertyDeclaration.Register("chkModifyflow_fmodify", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.FMODIFY.@choice", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest { Parameter = "choice", Operator = CxvLogicalOperator.IsNotNullOrEmpty } });
        /// <summary>
        /// Exposes the "choice" parameter; mnuSectionID_var1 names mnuSectionID_var2.Value as its
        /// SelectedItemBinding, which links the collection's selection to the section name used by
        /// the enabling tests and by ChkModifyChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuSectionID_var2_Property = CxvPropertyDeclaration.Register("mnuSectionID_var2", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvParameterProperty { Parameter = "choice" });
        /// <summary>
        /// Collection over the OPSETNAME entries, with a localized prompt used when a new section
        /// ID is created.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuSectionID_var1_Property = CxvPropertyDeclaration.Register("mnuSectionID_var1", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.OPSETNAME", SelectedItemBinding = "mnuSectionID_var2.Value", CreateNewPrompt = "Flowsheet section ID:", CreateNewPromptResourceKey = "MMProp_Spec_Input_FlowSect_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Flowsheet_section_ID_", });
        /// <summary>
        /// Group box that is enabled only when "choice" holds a non-empty value, which is the same
        /// test used by the checkbox and the property method combo.
        /// </summary>
        public static readonly CxvPropertyDeclaration fra_Property_Methods_Models_state_Property = CxvPropertyDeclaration.Register("fra_Property_Methods_Models_state", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "choice", Operator = CxvLogicalOperator.IsNotNullOrEmpty } });
        public static readonly CxvPropertyDeclaration cboHenryComps_H_COMPS_Property = CxvPropertyDeclaration.Register("cboHenryComps_H_COMPS", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.H_COMPS.@choice" });
        public static readonly CxvPropertyDeclaration chkUseTrueComponents_UseTrue_Property = CxvPropertyDeclaration.Register("chkUseTrueComponents_UseTrue", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.TRUE_COMPS.@choice", TrueValue = "YES", FalseValue = "NO" });
        public static readonly CxvPropertyDeclaration cboChemistryID_chem_Property = CxvPropertyDeclaration.Register("cboChemistryID_chem", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.CHEMISTRY.@choice" });
        public static readonly CxvPropertyDeclaration cboSolu_Water_soluwater_Property = CxvPropertyDeclaration.Register("cboSolu_Water_soluwater", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.SOLU_WATER.@choice" });
        public static readonly CxvPropertyDeclaration cboFreeWaterPhase_freewater_Property = CxvPropertyDeclaration.Register("cboFreeWaterPhase_freewater", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.FREE_WATER.@choice" });
        public static readonly CxvPropertyDeclaration cboBase_Method_opsetname_Property = CxvPropertyDeclaration.Register("cboBase_Method_opsetname", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.BASEOPSET.@choice" });
        public static readonly CxvPropertyDeclaration cbo_ProcessType_var1_Property = CxvPropertyDeclaration.Register("cbo_ProcessType_var1", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.PPROCTYPE.@choice" });
        /// <summary>
        /// Enabled by a test on the RHS node and shown by a test on ISEOS; the label's enabled and
        /// visible states are governed separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblVaporEOS_state_Property = CxvPropertyDeclaration.Register("lblVaporEOS_state", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvLabelProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Input.ISEOS.@choice" } });
        public static readonly CxvPropertyDeclaration MMSpinBox1_eossetno_Property = CxvPropertyDeclaration.Register("MMSpinBox1_eossetno", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EOSSETNO.@choice", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration spnData_Set_lgammasetno_Property = CxvPropertyDeclaration.Register("spnData_Set_lgammasetno", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.LGAMMASETNO.@choice", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration cbo_VaporEOS_vaporeos_Property = CxvPropertyDeclaration.Register("cbo_VaporEOS_vaporeos", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.VAPOREOS.@choice", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration cbo_LiquidGamma_liqgamma_Property = CxvPropertyDeclaration.Register("cbo_LiquidGamma_liqgamma", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.LIQGAMMA.@choice", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration cbo_LiquidEnthalpy_liqenthalpy_Property = CxvPropertyDeclaration.Register("cbo_LiquidEnthalpy_liqenthalpy", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.LIQENTHALPY.@choice", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration cbo_LiquidDensity_liqdensity_Property = CxvPropertyDeclaration.Register("cbo_LiquidDensity_liqdensity", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.LIQDENSITY.@choice", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        /// <summary>
        /// Boolean inputs here use the same "YES"/"NO" mapping as FMODIFY, but they declare no
        /// DefaultValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration chk_PoyntingCorrection_poynting_Property = CxvPropertyDeclaration.Register("chk_PoyntingCorrection_poynting", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.POYNTING.@choice", TrueValue = "YES", FalseValue = "NO", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration chk_HeatOfMixing_heatofmix_Property = CxvPropertyDeclaration.Register("chk_HeatOfMixing_heatofmix", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.HEATOFMIX.@choice", TrueValue = "YES", FalseValue = "NO", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        public static readonly CxvPropertyDeclaration chk_LiqRefState_liqrefstate_Property = CxvPropertyDeclaration.Register("chk_LiqRefState_liqrefstate", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.LIQREFSTATE.@choice", TrueValue = "YES", FalseValue = "NO", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" } });
        /// <summary>
        /// Reads OPSETNAME for the chosen section; ChkModifyChanged compares this attribute with
        /// BASEOPSET to decide how the Modify checkbox behaves.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboProperty_Method_ID_var1_Property = CxvPropertyDeclaration.Register("cboProperty_Method_ID_var1", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ExposeAsString, DataPath = "@main.Input.OPSETNAME.@choice", IsEnabledCondition = new CxvLogicalTest { Parameter = "choice", Operator = CxvLogicalOperator.IsNotNullOrEmpty } });
        /// <summary>
        /// Supplies only the tooltip for the assistant button; the action comes from
        /// CmdAssistant_Command.
        /// </summary>
        public static readonly CxvPropertyDeclaration CmdAssistant_var1_Property = CxvPropertyDeclaration.Register("CmdAssistant_var1", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvCmdButtonProperty { ToolTipText = "Property Method Selection Assistant", ToolTipTextResourceKey = "MMProp_Spec_Input_FlowSect_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Ass" });
        /// <summary>
        /// Logical property whose Value is true and which carries a single test requiring a
        /// non-empty "choice".
        /// </summary>
        public static readonly CxvPropertyDeclaration fra_Models_state_Property = CxvPropertyDeclaration.Register("fra_Models_state", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvLogicalProperty { Value = true, Tests = { new CxvLogicalTest { Parameter = "choice", Operator = CxvLogicalOperator.IsNotNullOrEmpty } } });
        /// <summary>
        /// Visible only when both sub-tests on ISEOS pass under AND; enabled by the same RHS test
        /// as the other EOS controls.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblEOS_state_Property = CxvPropertyDeclaration.Register("lblEOS_state", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvLabelProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RHS.@choice" }, IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest { DataPath = "@main.Input.ISEOS.@choice", Operator = CxvLogicalOperator.IsEqualTo, Value = false }, new CxvLogicalTest { DataPath = "@main.Input.ISEOS.@choice", Operator = CxvLogicalOperator.IsNullOrEmpty } } } });
        public ICommand CmdAssistant_Command
        {
            get
            {
                // The null-coalescing assignment builds the command on the first get and returns
                // the cached instance afterwards, so every binding shares one command object.
                return _CmdAssistant_Command ?? (_CmdAssistant_Command = new CxvDelegateCommand<object>(CmdAssistant_CommandExecute));
            }
        }
        /// <summary>
        /// Each getter below reads through GetValue with its registered declaration, and none has a
        /// setter. Values change only through the data paths and parameters named in the
        /// declarations.
        /// </summary>
        public object chkModifyflow_fmodify
        {
            get { return GetValue(chkModifyflow_fmodify_Property); }
        }
        public object mnuSectionID_var2
        {
            get { return GetValue(mnuSectionID_var2_Property); }
        }
        public object mnuSectionID_var1
        {
            get { return GetValue(mnuSectionID_var1_Property); }
        }
        public object fra_Property_Methods_Models_state
        {
            get { return GetValue(fra_Property_Methods_Models_state_Property); }
        }
        public object cboHenryComps_H_COMPS
        {
            get { return GetValue(cboHenryComps_H_COMPS_Property); }
        }
        public object chkUseTrueComponents_UseTrue
        {
            get { return GetValue(chkUseTrueComponents_UseTrue_Property); }
        }
        public object cboChemistryID_chem
        {
            get { return GetValue(cboChemistryID_chem_Property); }
        }
        public object cboSolu_Water_soluwater
        {
            get { return GetValue(cboSolu_Water_soluwater_Property); }
        }
        public object cboFreeWaterPhase_freewater
        {
            get { return GetValue(cboFreeWaterPhase_freewater_Property); }
        }
        public object cboBase_Method_opsetname
        {
            get { return GetValue(cboBase_Method_opsetname_Property); }
        }
        public object cbo_ProcessType_var1
        {
            get { return GetValue(cbo_ProcessType_var1_Property); }
        }
        public object lblVaporEOS_state
        {
            get { return GetValue(lblVaporEOS_state_Property); }
        }
        public object MMSpinBox1_eossetno
        {
            get { return GetValue(MMSpinBox1_eossetno_Property); }
        }
        public object spnData_Set_lgammasetno
        {
            get { return GetValue(spnData_Set_lgammasetno_Property); }
        }
        public object cbo_VaporEOS_vaporeos
        {
            get { return GetValue(cbo_VaporEOS_vaporeos_Property); }
        }
        public object cbo_LiquidGamma_liqgamma
        {
            get { return GetValue(cbo_LiquidGamma_liqgamma_Property); }
        }
        public object cbo_LiquidEnthalpy_liqenthalpy
        {
            get { return GetValue(cbo_LiquidEnthalpy_liqenthalpy_Property); }
        }
        public object cbo_LiquidDensity_liqdensity
        {
            get { return GetValue(cbo_LiquidDensity_liqdensity_Property); }
        }
        public object chk_PoyntingCorrection_poynting
        {
            get { return GetValue(chk_PoyntingCorrection_poynting_Property); }
        }
        public object chk_HeatOfMixing_heatofmix
        {
            get { return GetValue(chk_HeatOfMixing_heatofmix_Property); }
        }
        public object chk_LiqRefState_liqrefstate
        {
            get { return GetValue(chk_LiqRefState_liqrefstate_Property); }
        }
        public object cboProperty_Method_ID_var1
        {
            get { return GetValue(cboProperty_Method_ID_var1_Property); }
        }
        public object CmdAssistant_var1
        {
            get { return GetValue(CmdAssistant_var1_Property); }
        }
        public object fra_Models_state
        {
            get { return GetValue(fra_Models_state_Property); }
        }
        public object lblEOS_state
        {
            get { return GetValue(lblEOS_state_Property); }
        }
        #endregion

        #region Private implementation

        /// <summary>
        /// Opens the property method selection assistant.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        private void CmdAssistant_CommandExecute(object parameter)
        {
            // Delegates the assistant's work to AssistVw; the command parameter is ignored.
            this.AssistVw();
            return;
        }

        protected override void OnViewChanged()
        {
            // Base processing runs first, so the base class has finished with the new view before
            // the handler is attached.
            base.OnViewChanged();

            // The as-cast leaves view null for any other view type, and in that case no handler is
            // wired.
            var view = this.View as MMProp_Spec_Input_FlowSect;
            if (view != null)
            {
                // Removing before adding keeps exactly one subscription when OnViewChanged runs
                // again for the same view; in C#, removing a handler that is not attached does
                // nothing.
                view.chkModifyflow.PreviewMouseLeftButtonUp -= this.chkModifyflow_PreviewMouseLeftButtonUp;
                view.chkModifyflow.PreviewMouseLeftButtonUp += this.chkModifyflow_PreviewMouseLeftButtonUp;
            }
            return;
        }

        private void chkModifyflow_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The Modify logic runs first, and its result reaches the checkbox through the FMODIFY
            // binding.
            this.ChkModifyChanged();
            // Marking the preview event handled stops the checkbox's own mouse-up handling, so the
            // click does not toggle it and does not write FMODIFY a second time.
            e.Handled = true;
            FrameworkElement dependencyObject = sender as FrameworkElement;
            // The button takes mouse capture on press and its own release handler is now skipped,
            // so capture has to be released here or the control would keep receiving mouse input.
            if (dependencyObject != null && dependencyObject.IsMouseCaptureWithin)
            {
                dependencyObject.ReleaseMouseCapture();
                // Capture is also released on the keyboard-focused element, which may be a
                // different element from the sender.
                IInputElement focusedElement = Keyboard.FocusedElement;
                if (focusedElement != null)
                {
                    focusedElement.ReleaseMouseCapture();
                }
            }
        }

        /// <summary>
        /// Called when the form loads data.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Recomputing after the base load ensures ModifyVisibility matches the current
            // container before ChkModifyChanged reads it.
            this.SetVisibilities();
            return;
        }

        /// <summary>
        /// Processes Modify checkbox change.
        /// </summary>
        private void ChkModifyChanged()
        {
            // ToLower makes the test case-insensitive, so "False" and "false" both block the
            // change; any other value, including an unset one, lets it proceed.
            if (!CxsConverter.ValueToString(ResolveParameter("ModifyVisibility")).ToLower().Equals("false"))
            {
                // With no section chosen there are no per-section paths to read, so the method
                // returns without changing data.
                string sectionName = CxsConverter.ValueToString(ResolveParameter("choice"));
                if (string.IsNullOrEmpty(sectionName))
                {
                    return;
                }
                // Each path appends the section name to the attribute path; for section "S1" the
                // first read uses "@main.Input.FMODIFY.S1", taking its "value".
                string dpFMODIFY = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FMODIFY." + sectionName, "value"));
                string dpBASEOPSET = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.BASEOPSET." + sectionName, "value"));
                string dpOPSETNAME = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPSETNAME." + sectionName, "value"));
                // Only the exact strings "NO" and "YES" are handled; any other FMODIFY value, for
                // example an empty one, leaves all data unchanged.
                if (dpFMODIFY == "NO")
                {
                    // Equal names mean the base method has not yet been copied under a new name:
                    // with BASEOPSET "A" and OPSETNAME "A", a form opens, whereas OPSETNAME "B"
                    // sets FMODIFY to "YES" directly.
                    if (dpBASEOPSET == dpOPSETNAME)
                    {
                        DisplayFormEventArgs args = new DisplayFormEventArgs
                        {
                            FormType = typeof(MMProp_Spec_OpsetnameDB),
                            LegacyFlags = 1,
                            HelpId = new int?(0),
                            ShowPrompts = false,
                            ShortName = Resources.ShortName_Modify_Property_Method
                        };
                        // The form gets the base method name and the section name as parameters;
                        // this method writes no data on this branch.
                        args.Parameters.Add("OPSET", dpBASEOPSET);
                        args.Parameters.Add("choice", sectionName);
                        this.DisplayForm(args);
                    }
                    else
                    {
                        // OPSETNAME already differs from the base, so the Modify flag is simply
                        // switched on.
                        ExpandDataPathAndSet("@main.Input.FMODIFY." + sectionName, "value", "YES");
                    }
                }
                else if (dpFMODIFY == "YES")
                {
                    // With matching names, turning Modify off needs no further step.
                    if (dpBASEOPSET == dpOPSETNAME)
                    {
                        ExpandDataPathAndSet("@main.Input.FMODIFY." + sectionName, "value", "NO");
                    }
                    else
                    {
                        // The returned code selects the outcome: 1 only clears the flag; 2 or 3
                        // also restore OPSETNAME to the base; any other value falls through and
                        // keeps FMODIFY at "YES".
                        int iResult = this.GxModifyModel(dpBASEOPSET, dpOPSETNAME, 0);
                        switch (iResult)
                        {
                            case 1:
                                {
                                    ExpandDataPathAndSet("@main.Input.FMODIFY." + sectionName, "value", "NO");
                                    return;
                                }
                            case 2:
                            case 3:
                                {
                                    // OPSETNAME is restored before FMODIFY is cleared; for base
                                    // "A" and name "B" with result 2, OPSETNAME becomes "A" and
                                    // FMODIFY becomes "NO".
                                    ExpandDataPathAndSet("@main.Input.OPSETNAME." + sectionName, "value", dpBASEOPSET);
                                    ExpandDataPathAndSet("@main.Input.FMODIFY." + sectionName, "value", "NO");
                                    return;
                                }
                        }
                        // Reached only for codes other than 1, 2 or 3, such as 0, and it rewrites
                        // the flag that was already "YES".
                        ExpandDataPathAndSet("@main.Input.FMODIFY." + sectionName, "value", "YES");
                    }
                }
            }
        }

        /// <summary>
        /// Hides the Modify option when the container block is a hierarchy.
        /// </summary>
        private void SetVisibilities()
        {
            // Resetting to true on every load ensures a false from a previous container cannot
            // persist once the container changes.
            ResolveUpdateParameter("ModifyVisibility", true);
            // An empty container name skips the lookup, and ModifyVisibility stays true.
            string containerName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "container"));
            if (!containerName.Equals(""))
            {
                // For container "B1" this builds "Top.appModelV8.Blocks.B1", whose "is_hierarchy"
                // value is then read.
                string relativeDataPath = "Top.appModelV8.Blocks." + containerName;
                string dpIsHierarchy = CxsConverter.ValueToString(ExpandDataPathAndGet(relativeDataPath, "is_hierarchy"));
                // Only the exact string "1" hides Modify; any other value, including an empty one,
                // leaves it visible.
                if (dpIsHierarchy.Equals("1"))
                {
                    ResolveUpdateParameter("ModifyVisibility", false);
                }
            }
        }

        /// <summary>
        /// Read-only view of the "ModifyVisibility" parameter, which SetVisibilities writes and
        /// ChkModifyChanged checks.
        /// </summary>
        public object ModifyVisibility
        {
            get { return GetValue(ModifyVisibility_Property); }
        }

        /// <summary>
        /// This declaration comes last among the static fields but is read only inside the instance
        /// getter, so it is already initialized by the time any instance uses it.
        /// </summary>
        public static readonly CxvPropertyDeclaration ModifyVisibility_Property = CxvPropertyDeclaration.Register("ModifyVisibility", typeof (MMProp_Spec_Input_FlowSect_ViewModel), new CxvParameterProperty { Parameter = "ModifyVisibility" });

        #endregion
    }

}
