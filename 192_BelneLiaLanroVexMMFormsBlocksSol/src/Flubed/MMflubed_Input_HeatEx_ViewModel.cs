/*
 * View model for the HeatEx input page, exposing nine read-only properties that each link a page
 * control to a value under the @main.Input data path. Each property is registered once as a static
 * CxvPropertyDeclaration tied to this type, and its getter reads the current value through
 * GetValue with that declaration. Eight of them use CxvVariableProperty, and the checkbox uses
 * CxvBooleanProperty.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    public class MMflubed_Input_HeatEx_ViewModel : MMTabPageViewModel
    {
        #region Variable and Value Edit Controls

        /// <summary>
        /// The registered name matches the C# property below, and DataPath selects the input field
        /// behind it; the declaration is static, so every instance of this view model shares it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit1_var1_Property = CxvPropertyDeclaration.Register(
         "MMVariableEdit1_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.HX_START_LOC"
         });

        public object MMVariableEdit1_var1
        {
            // No setter is declared, so the value is exposed only through GetValue with the
            // matching declaration.
            get { return GetValue(MMVariableEdit1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit2_var1_Property = CxvPropertyDeclaration.Register(
         "MMVariableEdit2_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.HX_END_LOC"
         });

        public object MMVariableEdit2_var1
        {
            get { return GetValue(MMVariableEdit2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit3_var1_Property = CxvPropertyDeclaration.Register(
         "MMVariableEdit3_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.TUBE_PITCH"
         });

        public object MMVariableEdit3_var1
        {
            get { return GetValue(MMVariableEdit3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit4_var1_Property = CxvPropertyDeclaration.Register(
         "MMVariableEdit4_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.TUBE_LENGTH"
         });

        public object MMVariableEdit4_var1
        {
            get { return GetValue(MMVariableEdit4_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit5_var1_Property = CxvPropertyDeclaration.Register(
         "MMVariableEdit5_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.TUBE_OD"
         });

        public object MMVariableEdit5_var1
        {
            get { return GetValue(MMVariableEdit5_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit9_var1_Property = CxvPropertyDeclaration.Register(
         "MMVariableEdit9_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.HT_COEFF"
         });

        public object MMVariableEdit9_var1
        {
            get { return GetValue(MMVariableEdit9_var1_Property); }
        }

        #endregion

        #region Spinner Edit Controls

        /// <summary>
        /// The spinner controls use the same kind of CxvVariableProperty as the edits above; only
        /// the naming differs, with a _display suffix instead of _var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNotubun_display_Property = CxvPropertyDeclaration.Register(
         "spnNotubun_display",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.NUM_TUBES"
         });

        public object spnNotubun_display
        {
            get { return GetValue(spnNotubun_display_Property); }
        }

        public static readonly CxvPropertyDeclaration spnNotulay_display_Property = CxvPropertyDeclaration.Register(
         "spnNotulay_display",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.NUM_LAYERS"
         });

        public object spnNotulay_display
        {
            get { return GetValue(spnNotulay_display_Property); }
        }

        #endregion

        #region CheckBox Controls

        /// <summary>
        /// Unlike the other declarations, this one is a CxvBooleanProperty, so besides its DataPath
        /// it carries the text values that stand for true and false and a default of false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkUsetemp_var1_Property = CxvPropertyDeclaration.Register(
         "chkUsetemp_var1",
         typeof(MMflubed_Input_HeatEx_ViewModel),
         new CxvBooleanProperty
         {
             DataPath = "@main.Input.USE_LMTD",
             TrueValue = "YES",
             FalseValue = "NO",
             DefaultValue = false
         });

        /// <summary>
        /// Typed as object like the others rather than bool, so callers get whatever GetValue
        /// returns for the boolean declaration.
        /// </summary>
        public object chkUsetemp_var1
        {
            get { return GetValue(chkUsetemp_var1_Property); }
        }

        #endregion
    }
}
