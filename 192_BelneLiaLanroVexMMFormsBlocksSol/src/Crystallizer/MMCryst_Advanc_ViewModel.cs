/*
 * Supplies the view model for the MMCryst_Advanc tab template, which assigns this type as its
 * ViewModelType before loading its XAML. Three kinds of registered properties appear: variable
 * properties bound to nodes under "@main.CC Nodes", parameter properties that carry the substream,
 * comp and attrib parameters by name, and tab item properties whose path lists name variable
 * properties of this same class with an @ prefix. The tab items therefore depend on those property
 * names, so the variable declarations and the strings inside the tab item declarations must be
 * changed together.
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
    /// MMCryst_Advanc_ViewModel
    /// </summary>
    public class MMCryst_Advanc_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        
        #region Properties
        
        /// <summary>
        /// Bound to the FST1 node; like conv and flopt below, it is not referenced by any of the
        /// tab item declarations in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration estim_Property = CxvPropertyDeclaration.Register(
            "estim", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.FST1"}
        );

        
        /// <summary>
        /// Get the estim property value.
        /// </summary>
        public object estim {
            get {
                // Each getter passes its own static declaration to GetValue; no property in this
                // class has a setter.
                return ((object)(this.GetValue(estim_Property)));
            }
        }
        
        /// <summary>
        /// Bound to the ADCONV node and read through the conv getter as a plain object.
        /// </summary>
        public static readonly CxvPropertyDeclaration conv_Property = CxvPropertyDeclaration.Register(
            "conv", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.ADCONV"}
        );

        
        /// <summary>
        /// Get the conv property value.
        /// </summary>
        public object conv {
            get {
                return ((object)(this.GetValue(conv_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration flopt_Property = CxvPropertyDeclaration.Register(
            "flopt", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.FLOPT"}
        );

        
        /// <summary>
        /// Get the flopt property value.
        /// </summary>
        public object flopt {
            get {
                return ((object)(this.GetValue(flopt_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration substream_Property = CxvPropertyDeclaration.Register(
            "substream", typeof(MMCryst_Advanc_ViewModel), 
            new CxvParameterProperty() {
                Parameter = "substream"}
        );

        
        /// <summary>
        /// Get the substream property value.
        /// </summary>
        public object substream {
            // Read the same way as the variable properties, through GetValue with the parameter
            // declaration.
            get {
                return ((object)(this.GetValue(substream_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration comp_Property = CxvPropertyDeclaration.Register(
            "comp", typeof(MMCryst_Advanc_ViewModel), 
            new CxvParameterProperty() {
                Parameter = "comp"}
        );

        
        /// <summary>
        /// Get the comp property value.
        /// </summary>
        public object comp {
            get {
                return ((object)(this.GetValue(comp_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration attrib_Property = CxvPropertyDeclaration.Register(
            "attrib", typeof(MMCryst_Advanc_ViewModel), 
            new CxvParameterProperty() {
                Parameter = "attrib"}
        );

        
        /// <summary>
        /// Get the attrib property value.
        /// </summary>
        public object attrib {
            get {
                return ((object)(this.GetValue(attrib_Property)));
            }
        }
        
        /// <summary>
        /// SUBROUT, ENTSUB and SUBR back the third tab item: SUBROUT feeds its accessible list,
        /// ENTSUB its entered list and SUBR its complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration subrout_Property = CxvPropertyDeclaration.Register(
            "subrout", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.SUBROUT"}
        );

        
        /// <summary>
        /// Get the subrout property value.
        /// </summary>
        public object subrout {
            get {
                return ((object)(this.GetValue(subrout_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration entsub_Property = CxvPropertyDeclaration.Register(
            "entsub", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.ENTSUB"}
        );

        
        /// <summary>
        /// Get the entsub property value.
        /// </summary>
        public object entsub {
            get {
                return ((object)(this.GetValue(entsub_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration subr_Property = CxvPropertyDeclaration.Register(
            "subr", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.SUBR"}
        );

        
        /// <summary>
        /// Get the subr property value.
        /// </summary>
        public object subr {
            get {
                return ((object)(this.GetValue(subr_Property)));
            }
        }
        
        /// <summary>
        /// CATTR here and ENTCAT next are the complete and entered paths of the first tab item.
        /// </summary>
        public static readonly CxvPropertyDeclaration cattr_Property = CxvPropertyDeclaration.Register(
            "cattr", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CATTR"}
        );

        
        /// <summary>
        /// Get the cattr property value.
        /// </summary>
        public object cattr {
            get {
                return ((object)(this.GetValue(cattr_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration entcat_Property = CxvPropertyDeclaration.Register(
            "entcat", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.ENTCAT"}
        );

        
        /// <summary>
        /// Get the entcat property value.
        /// </summary>
        public object entcat {
            get {
                return ((object)(this.GetValue(entcat_Property)));
            }
        }
        
        /// <summary>
        /// ENTCONV is the only path used by the second tab item.
        /// </summary>
        public static readonly CxvPropertyDeclaration entconv_Property = CxvPropertyDeclaration.Register(
            "entconv", typeof(MMCryst_Advanc_ViewModel), 
            new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.ENTCONV"}
        );

        
        /// <summary>
        /// Get the entconv property value.
        /// </summary>
        public object entconv {
            get {
                return ((object)(this.GetValue(entconv_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMCryst_Advanc_ViewModel), 
            new CxvTabItemProperty() {
                CompleteDataPaths = {
                    "@cattr"},
                EnteredDataPaths = {
                    "@entcat"}}
        );

        
        /// <summary>
        /// Get the tab0_var property value.
        /// </summary>
        public object tab0_var {
            get {
                return ((object)(this.GetValue(tab0_var_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMCryst_Advanc_ViewModel), 
            new CxvTabItemProperty() {
                EnteredDataPaths = {
                    "@entconv"}}
        );

        
        /// <summary>
        /// Get the tab1_var property value.
        /// </summary>
        public object tab1_var {
            get {
                return ((object)(this.GetValue(tab1_var_Property)));
            }
        }
        
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMCryst_Advanc_ViewModel), 
            new CxvTabItemProperty() {
                CompleteDataPaths = {
                    "@subr"},
                AccessibleDataPaths = {
                    "@subrout"},
                EnteredDataPaths = {
                    "@entsub"}}
        );

        
        /// <summary>
        /// Get the tab2_var property value.
        /// </summary>
        public object tab2_var {
            // Returns the tab item value through GetValue as object, in the same way as the
            // variable getters above.
            get {
                return ((object)(this.GetValue(tab2_var_Property)));
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
#pragma warning restore 1570
