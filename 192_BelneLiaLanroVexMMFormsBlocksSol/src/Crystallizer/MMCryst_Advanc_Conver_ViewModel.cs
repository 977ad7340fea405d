/*
 * Declares the read-only view model properties for a crystallizer settings page, each tied to one
 * input variable under "@main.Input". Every member follows one pattern: a static
 * CxvPropertyDeclaration registered with the property name, this class as owner and a
 * CxvVariableProperty carrying a DataPath, plus an instance getter that hands that declaration to
 * GetValue and returns the result as object. Only the combo box entry adds extra settings. No
 * setters are declared, so values are only read through the getters here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;


#pragma warning disable 1591
#pragma warning disable 1570

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer {
    /// <summary>
    /// MMCryst_Advanc_Conver_ViewModel
    /// </summary>
    public class MMCryst_Advanc_Conver_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        #region Properties
        
        /// <summary>
        /// The string passed to Register matches the C# property name below it, and the getter
        /// looks the value up through this field, so the name, the owner type and the field used by
        /// the getter have to stay in step. The DataPath points at the DS_ITERS input.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_dsiters_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox2_dsiters", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.DS_ITERS"}
        );

        
        /// <summary>
        /// Get the MMSpinBox2_dsiters property value.
        /// </summary>
        public object MMSpinBox2_dsiters {
            // Returns whatever GetValue yields for the declaration, typed as object; any
            // conversion to a number or text is left to the caller or binding.
            get {
                return ((object)(this.GetValue(MMSpinBox2_dsiters_Property)));
            }
        }
        
        /// <summary>
        /// Same pattern, bound to QMAX; the MMLBUText9 declaration that follows binds QMIN in a
        /// separate declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText8_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.QMAX"}
        );

        
        /// <summary>
        /// Get the MMLBUText8_var1 property value.
        /// </summary>
        public object MMLBUText8_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText8_var1_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText9_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.QMIN"}
        );

        
        /// <summary>
        /// Get the MMLBUText9_var1 property value.
        /// </summary>
        public object MMLBUText9_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText9_var1_Property)));
            }
        }
        
        /// <summary>
        /// Besides the DataPath to TEAR_METHOD, this declaration sets ExposeAs and DisplayedCase,
        /// both given as numeric values cast to their enum types; it is the only declaration in
        /// this class with settings beyond DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                ExposeAs = (CxvVariableTypeCode)2, 
                DataPath = "@main.Input.TEAR_METHOD", 
                DisplayedCase = (CxsDisplayedCase)2}
        );

        
        /// <summary>
        /// Get the MMComboBox1_var1 property value.
        /// </summary>
        public object MMComboBox1_var1 {
            get {
                return ((object)(this.GetValue(MMComboBox1_var1_Property)));
            }
        }
        
        /// <summary>
        /// Bound to MAXIT; like the other spin box entry it is a plain variable property with no
        /// extra settings.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_maxit_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox1_maxit", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.MAXIT"}
        );

        
        /// <summary>
        /// Get the MMSpinBox1_maxit property value.
        /// </summary>
        public object MMSpinBox1_maxit {
            get {
                return ((object)(this.GetValue(MMSpinBox1_maxit_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.MAX_TSTEP"}
        );

        
        /// <summary>
        /// Get the MMLBUText1_var1 property value.
        /// </summary>
        public object MMLBUText1_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText1_var1_Property)));
            }
        }
        
        /// <summary>
        /// TLOWER here and TUPPER in the next declaration are registered independently; nothing in
        /// this class checks one against the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.TLOWER"}
        );

        
        /// <summary>
        /// Get the MMLBUText2_var1 property value.
        /// </summary>
        public object MMLBUText2_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText2_var1_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.TUPPER"}
        );

        
        /// <summary>
        /// Get the MMLBUText3_var1 property value.
        /// </summary>
        public object MMLBUText3_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText3_var1_Property)));
            }
        }
        
        /// <summary>
        /// TOL here and TOL_RATIO in the MMLBUText4 declaration below are separate variables; the
        /// numbering in the property names does not follow declaration order.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText5_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.TOL"}
        );

        
        /// <summary>
        /// Get the MMLBUText5_var1 property value.
        /// </summary>
        public object MMLBUText5_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText5_var1_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText4_var1", typeof(MMCryst_Advanc_Conver_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.Input.TOL_RATIO"}
        );

        
        /// <summary>
        /// Get the MMLBUText4_var1 property value.
        /// </summary>
        public object MMLBUText4_var1 {
            // Last getter of the class; adding a field means adding both a registered declaration
            // and a getter that reads it.
            get {
                return ((object)(this.GetValue(MMLBUText4_var1_Property)));
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
#pragma warning restore 1570
