/*
 * A stream-keyed tab page of options, built from read-only properties whose values come from the
 * base class through GetValue, with each property described by a static declaration registered
 * under its own name. Most declarations bind a control to a data path ending in "@strStrm", so
 * they act on whichever stream the strStrm parameter names. The menu button's collection property
 * binds its selected item to MMMenuButton1_var2, the property declared over that same strStrm
 * parameter. The group boxes and several controls carry enable tests on strStrm or on a
 * stream-keyed node path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
  /// <summary>
  /// Declares no constructor, fields or setters: every value is read through the base class's
  /// GetValue using one of the static declarations below.
  /// </summary>
  public class MMUser2_PChar_Option_ViewModel: MMTabPageViewModel
  {
    /// <summary>
    /// Has no control binding of its own; its declaration only carries an enable test for the
    /// frame.
    /// </summary>
    public object MMFrame2_state
    {
      get { return GetValue(MMFrame2_state_Property); }
    }
    /// <summary>
    /// Registers the frame with an enable test that uses the Exists operator on the strStrm
    /// parameter rather than on a data path. MMFrame1_state_Property repeats the same test, so the
    /// two frames are tied to the same condition.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMUser2_PChar_Option_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition     = new CxvLogicalTest{Parameter  = "strStrm", Operator = CxvLogicalOperator.Exists}});
    public object MMComboBox4_MultiMap
    {
      // Reads the current multi-map value through the static declaration registered below; nameof
      // keeps the registered name matched to this property if it is renamed.
      get { return GetValue(MMComboBox4_MultiMap_Property); }
    }
    /// <summary>
    /// Maps the two combo options onto one variable bound to GRAV_TYPE for the current stream. For
    /// example, the "API gravity" option pairs MMComboBox4_var1 with "API", so that option
    /// corresponds to GRAV_TYPE.@strStrm holding API. The enable test gives only the ENOCPCCHA node
    /// path under CC Nodes, keyed by stream, and sets no operator.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox4_MultiMap), typeof(MMUser2_PChar_Option_ViewModel), new CxvMultiMapProperty {IsEnabledCondition     = new CxvLogicalTest{DataPath = "@main.CC Nodes.ENOCPCCHA.@strStrm"}, Variables = { new CxvMultiMapVariable{ Name = "MMComboBox4_var1", DataPath = "@main.Input.GRAV_TYPE.@strStrm"} }, Options = { new CxvMultiMapOption { Display = "Specific gravity", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity", Value = "MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "MMComboBox4_var1", Value = "SG"} } }, new CxvMultiMapOption { Display = "API gravity", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_API_gravity", Value = "MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "MMComboBox4_var1", Value = "API"} } } }});
    public object MMComboBox3_MultiMap
    {
      get { return GetValue(MMComboBox3_MultiMap_Property); }
    }
    /// <summary>
    /// Pairs the two true-boiling-point options with the values STDVOL and WEIGHT of TBP_BASIS for
    /// the current stream. It uses the same ENOCPCCHA-based enable test as the gravity combo.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_MultiMap), typeof(MMUser2_PChar_Option_ViewModel), new CxvMultiMapProperty {IsEnabledCondition     = new CxvLogicalTest{DataPath = "@main.CC Nodes.ENOCPCCHA.@strStrm"}, Variables = { new CxvMultiMapVariable{ Name = "MMComboBox3_var1", DataPath = "@main.Input.TBP_BASIS.@strStrm"} }, Options = { new CxvMultiMapOption { Display = "True boiling point (liquid volume basis)", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_", Value = "MMComboBox3_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "MMComboBox3_var1", Value = "STDVOL"} } }, new CxvMultiMapOption { Display = "True boiling point (weight basis)", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_", Value = "MMComboBox3_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "MMComboBox3_var1", Value = "WEIGHT"} } } }});
    public object lbtuTol_var1
    {
      get { return GetValue(lbtuTol_var1_Property); }
    }
    /// <summary>
    /// Binds directly to PCHAR_TOL for the current stream with no option mapping, and uses the same
    /// ENOCPCCHA enable test as the combos above.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTol_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTol_var1), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {IsEnabledCondition     = new CxvLogicalTest{DataPath = "@main.CC Nodes.ENOCPCCHA.@strStrm"}, DataPath = "@main.Input.PCHAR_TOL.@strStrm"});
    public object spnMaxit_var1
    {
      get { return GetValue(spnMaxit_var1_Property); }
    }
    /// <summary>
    /// Binds directly to PCHAR_MAXIT for the current stream under the same enable test as the
    /// tolerance.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnMaxit_var1_Property = CxvPropertyDeclaration.Register(nameof(spnMaxit_var1), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {IsEnabledCondition     = new CxvLogicalTest{DataPath = "@main.CC Nodes.ENOCPCCHA.@strStrm"}, DataPath = "@main.Input.PCHAR_MAXIT.@strStrm"});
    public object MMComboBox2_MultiMap
    {
      get { return GetValue(MMComboBox2_MultiMap_Property); }
    }
    /// <summary>
    /// Maps three options onto COMP_BASIS for the current stream: ALLCOMP, ALLPCS and PC-IN-ASSAY.
    /// The third option's display text mentions Assay/Blend, and the assay ID is bound separately
    /// by MMComboBox1_var1.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_MultiMap), typeof(MMUser2_PChar_Option_ViewModel), new CxvMultiMapProperty {IsEnabledCondition     = new CxvLogicalTest{DataPath = "@main.CC Nodes.ENOCPCCHA.@strStrm"}, Variables = { new CxvMultiMapVariable{ Name = "MMComboBox2_var1", DataPath = "@main.Input.COMP_BASIS.@strStrm"} }, Options = { new CxvMultiMapOption { Display = "All components", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_components", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "MMComboBox2_var1", Value = "ALLCOMP"} } }, new CxvMultiMapOption { Display = "All pseudocomponents", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_pseudocomponents", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "MMComboBox2_var1", Value = "ALLPCS"} } }, new CxvMultiMapOption { Display = "Pseudocomponents in Assay/Blend", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Pseudocomponents_in_Assay_Blend", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue{ Variable = "MMComboBox2_var1", Value = "PC-IN-ASSAY"} } } }});
    public object MMComboBox1_var1
    {
      get { return GetValue(MMComboBox1_var1_Property); }
    }
    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.ASSAY_ID.@strStrm"});
    public object MMMenuButton1_var2
    {
      get { return GetValue(MMMenuButton1_var2_Property); }
    }
    /// <summary>
    /// Wraps the strStrm parameter itself. The collection declaration below names
    /// "MMMenuButton1_var2.Value" as its selected-item binding, so this property's name is
    /// load-bearing.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_var2), typeof(MMUser2_PChar_Option_ViewModel), new CxvParameterProperty {Parameter = "strStrm"});
    public object MMMenuButton1_UNOCOPTIONB
    {
      get { return GetValue(MMMenuButton1_UNOCOPTIONB_Property); }
    }
    /// <summary>
    /// Points at the UNOCOPTION node, the same path listed as the only EnteredPaths entry of the
    /// collection declaration below.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_UNOCOPTIONB_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_UNOCOPTIONB), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.UNOCOPTION"});
    public object MMMenuButton1_CPOCPCHARB
    {
      get { return GetValue(MMMenuButton1_CPOCPCHARB_Property); }
    }
    /// <summary>
    /// Points at the CPOCPCHAR node, the first of the five CompletePaths in the collection
    /// declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_CPOCPCHARB_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_CPOCPCHARB), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPOCPCHAR"});
    public object MMMenuButton1_CPOCPCH2B
    {
      get { return GetValue(MMMenuButton1_CPOCPCH2B_Property); }
    }
    /// <summary>
    /// Points at CPOCPCH2, which also appears in the collection's CompletePaths.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_CPOCPCH2B_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_CPOCPCH2B), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPOCPCH2"});
    public object MMMenuButton1_CPOCPCH3B
    {
      get { return GetValue(MMMenuButton1_CPOCPCH3B_Property); }
    }
    /// <summary>
    /// Points at CPOCPCH3, which also appears in the collection's CompletePaths.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_CPOCPCH3B_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_CPOCPCH3B), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPOCPCH3"});
    public object MMMenuButton1_CPOCPCH4B
    {
      get { return GetValue(MMMenuButton1_CPOCPCH4B_Property); }
    }
    /// <summary>
    /// Points at CPOCPCH4, which also appears in the collection's CompletePaths.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_CPOCPCH4B_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_CPOCPCH4B), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPOCPCH4"});
    public object MMMenuButton1_CPOCPCH5B
    {
      get { return GetValue(MMMenuButton1_CPOCPCH5B_Property); }
    }
    /// <summary>
    /// Points at CPOCPCH5, the last of the collection's CompletePaths. The six node properties and
    /// the path lists in MMMenuButton1_var1_Property name the same paths and should change
    /// together.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_CPOCPCH5B_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_CPOCPCH5B), typeof(MMUser2_PChar_Option_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPOCPCH5"});
    public object MMMenuButton1_var1
    {
      get { return GetValue(MMMenuButton1_var1_Property); }
    }
    /// <summary>
    /// Declares the menu button's collection over DATA_SOURCE as a whole, not keyed by stream, with
    /// "Stream:" as the prompt for creating a new entry. It binds the selected entry to the strStrm
    /// parameter property, and it lists the five CPOCP node paths as complete and the UNOCOPTION
    /// node as entered.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_var1), typeof(MMUser2_PChar_Option_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.DATA_SOURCE", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Stream:", CreateNewPromptResourceKey = "MMUser2_PChar_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", CompletePaths = {
        "@main.CC Nodes.CPOCPCHAR",
        "@main.CC Nodes.CPOCPCH2",
        "@main.CC Nodes.CPOCPCH3",
        "@main.CC Nodes.CPOCPCH4",
        "@main.CC Nodes.CPOCPCH5"}, EnteredPaths = {
        "@main.CC Nodes.UNOCOPTION"}});
    public object MMFrame1_state
    {
      get { return GetValue(MMFrame1_state_Property); }
    }
    /// <summary>
    /// Uses the same Exists test on strStrm as MMFrame2_state_Property.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMUser2_PChar_Option_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition     = new CxvLogicalTest{Parameter  = "strStrm", Operator = CxvLogicalOperator.Exists}});
    public object MMComboBox5_MultiMap
    {
      get { return GetValue(MMComboBox5_MultiMap_Property); }
    }
    /// <summary>
    /// Maps absolute and kinematic viscosity to DYNAMIC and KINEMATIC in VISC_TYPE for the current
    /// stream. Unlike the other combos, it declares no IsEnabledCondition.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox5_MultiMap), typeof(MMUser2_PChar_Option_ViewModel), new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable{ Name = "MMComboBox5_var1", DataPath = "@main.Input.VISC_TYPE.@strStrm"} }, Options = { new CxvMultiMapOption { Display = "Absolute viscosity", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity", Value = "MMComboBox5_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "MMComboBox5_var1", Value = "DYNAMIC"} } }, new CxvMultiMapOption { Display = "Kinematic viscosity", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", Value = "MMComboBox5_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "MMComboBox5_var1", Value = "KINEMATIC"} } } }});
    public object MMComboBox6_MultiMap
    {
      get { return GetValue(MMComboBox6_MultiMap_Property); }
    }
    public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox6_MultiMap), typeof(MMUser2_PChar_Option_ViewModel), new CxvMultiMapProperty {IsEnabledCondition     = new CxvLogicalTest{Parameter  = "strStrm", Operator = CxvLogicalOperator.Exists}, Variables = { new CxvMultiMapVariable{ Name = "MMComboBox6_var1", DataPath = "@main.Input.DATA_SOURCE.@strStrm"} }, Options = { new CxvMultiMapOption { Display = "Input", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Input", Value = "MMComboBox6_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "MMComboBox6_var1", Value = "INPUT"} } }, new CxvMultiMapOption { Display = "User routine", DisplayResourceKey = "MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_User_routine", Value = "MMComboBox6_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "MMComboBox6_var1", Value = "USER"} } } }});
  }
}
