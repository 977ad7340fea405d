/*
 * Declares the view model for a reference-values tab. Five variable properties read REF_T, REF_H,
 * REF_S, REF_G and REF_P under '@main.Input', each keyed by a '@reference' segment. That segment
 * matches the 'reference' parameter exposed by mnuComponentID_var2. The collection menu
 * mnuComponentID_var1 lists entries under REF_T and binds its selection to that parameter's Value.
 * The group box is enabled only under a RequireValue test on the same parameter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using WPF = System.Windows.Controls;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Tabpoly
{
  /// <summary>
  /// view model for MMAdv_Tabp_Input_Ref
  /// </summary>
  public class MMAdv_Tabp_Input_Ref_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// fraReferencePoints_state view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration fraReferencePoints_state_Property =
        CxvPropertyDeclaration.Register("fraReferencePoints_state",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvGroupBoxProperty
            {
              // Object is currently in Read-Only mode and cannot be modified.
              IsEnabledCondition = new CxvLogicalTest
                {
                  Parameter = "reference", Operator = CxvLogicalOperator.RequireValue
                }
            });

    /// <summary>
    /// fraReferencePoints_state property
    /// </summary>
    public object fraReferencePoints_state
    {
      // Only this group box carries an enable test. None of the variable properties below declares
      // an enable or visibility condition of its own.
      get { return GetValue(fraReferencePoints_state_Property); }
    }


    /// <summary>
    /// txtPressure_refPressure view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtPressure_refPressure_Property =
        CxvPropertyDeclaration.Register("txtPressure_refPressure",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.REF_P.@reference"
            });

    /// <summary>
    /// txtPressure_refPressure property
    /// </summary>
    public object txtPressure_refPressure
    {
      // REF_P is the only pressure path. Like the other four, it ends in '@reference', the
      // parameter declared by mnuComponentID_var2.
      get { return GetValue(txtPressure_refPressure_Property); }
    }


    /// <summary>
    /// txtGibbsFreeEnergy_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtGibbsFreeEnergy_var1_Property =
        CxvPropertyDeclaration.Register("txtGibbsFreeEnergy_var1",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.REF_G.@reference"
            });

    /// <summary>
    /// txtGibbsFreeEnergy_var1 property
    /// </summary>
    public object txtGibbsFreeEnergy_var1
    {
      // Reads REF_G for the current 'reference' value. No property in this view model sets
      // ExposeAs, unlike the temperature field in the tabular page's grid rows.
      get { return GetValue(txtGibbsFreeEnergy_var1_Property); }
    }


    /// <summary>
    /// txtEntropy_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtEntropy_var1_Property =
        CxvPropertyDeclaration.Register("txtEntropy_var1",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.REF_S.@reference"
            });

    /// <summary>
    /// txtEntropy_var1 property
    /// </summary>
    public object txtEntropy_var1
    {
      // Reads REF_S under the same '@reference' key as its neighbours.
      get { return GetValue(txtEntropy_var1_Property); }
    }


    /// <summary>
    /// txtEnthalpy_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtEnthalpy_var1_Property =
        CxvPropertyDeclaration.Register("txtEnthalpy_var1",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.REF_H.@reference"
            });

    /// <summary>
    /// txtEnthalpy_var1 property
    /// </summary>
    public object txtEnthalpy_var1
    {
      // Reads REF_H under the same '@reference' key.
      get { return GetValue(txtEnthalpy_var1_Property); }
    }


    /// <summary>
    /// txtTemperature_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtTemperature_var1_Property =
        CxvPropertyDeclaration.Register("txtTemperature_var1",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.REF_T.@reference"
            });

    /// <summary>
    /// txtTemperature_var1 property
    /// </summary>
    public object txtTemperature_var1
    {
      // REF_T is also the collection named by the component menu's DataPath, so the entries
      // offered there come from this node.
      get { return GetValue(txtTemperature_var1_Property); }
    }


    /// <summary>
    /// mnuComponentID_var2 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration mnuComponentID_var2_Property =
        CxvPropertyDeclaration.Register("mnuComponentID_var2",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvParameterProperty
            {
              Parameter = "reference",
            });

    /// <summary>
    /// mnuComponentID_var2 property
    /// </summary>
    public object mnuComponentID_var2
    {
      // Exposes the 'reference' parameter. mnuComponentID_var1 writes its selection into this
      // property's Value through SelectedItemBinding.
      get { return GetValue(mnuComponentID_var2_Property); }
    }


    /// <summary>
    /// mnuComponentID_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration mnuComponentID_var1_Property =
        CxvPropertyDeclaration.Register("mnuComponentID_var1",
            typeof(MMAdv_Tabp_Input_Ref_ViewModel),
            new CxvAdvCollectionProperty
            {
              DataPath = "@main.Input.REF_T",
              SelectedItemBinding = "mnuComponentID_var2.Value",
              CreateNewPrompt = "Component:",
              CreateNewPromptResourceKey = "MMAdv_Tabp_Input_Ref_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_"
            });

    /// <summary>
    /// mnuComponentID_var1 property
    /// </summary>
    public object mnuComponentID_var1
    {
      // Lists entries under '@main.Input.REF_T' only, not under REF_H, REF_S, REF_G or REF_P. It
      // binds the chosen entry to mnuComponentID_var2.Value and carries 'Component:' as its
      // CreateNewPrompt, with a localization resource key.
      get { return GetValue(mnuComponentID_var1_Property); }
    }
  }
}
