/*
 * View model for the MMPetrofrac_Proper template page, which that page's constructor selects.
 * Eight variables each read one node under @main.CC Nodes. Two tab-item properties, one per tab,
 * group those variables into complete, accessible and entered data paths. No property has a
 * setter; each value is only read through GetValue with its declaration.
 */
using System.Data;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Interop;
using Microsoft.Win32;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Proper_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration L2OKM_Property = CxvPropertyDeclaration.Register(
            // property name
            "L2OKM",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.L2OKM"
            });
        public static readonly CxvPropertyDeclaration PSOKM_Property = CxvPropertyDeclaration.Register(
            // property name
            "PSOKM",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PSOKM"
            });
        public static readonly CxvPropertyDeclaration PROPSOLAP_Property = CxvPropertyDeclaration.Register(
            // property name
            "PROPSOLAP",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PROPSOLAP"
            });
        public static readonly CxvPropertyDeclaration L2SOLAP_Property = CxvPropertyDeclaration.Register(
            // property name
            "L2SOLAP",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.L2SOLAP"
            });
        /// <summary>
        /// In this class UENTMFREEW is used only as tab1's entered path, and UENTMPROPSC below is
        /// used only as tab0's.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTMFREEW_Property = CxvPropertyDeclaration.Register(
            // property name
            "UENTMFREEW",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTMFREEW"
            });
        public static readonly CxvPropertyDeclaration UENTMPROPSC_Property = CxvPropertyDeclaration.Register(
            // property name
            "UENTMPROPSC",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTMPROPSC"
            });
        /// <summary>
        /// GEL2STAGES and THEMEFF8 serve as the accessible paths of tab1 and tab0 respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration GEL2STAGES_Property = CxvPropertyDeclaration.Register(
            // property name
            "GEL2STAGES",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.GEL2STAGES"
            });
        public static readonly CxvPropertyDeclaration THEMEFF8_Property = CxvPropertyDeclaration.Register(
            // property name
            "THEMEFF8",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.THEMEFF8"
            });
        /// <summary>
        /// First tab: complete paths are PROPSOLAP and PSOKM, the accessible path is THEMEFF8, and
        /// the entered path is UENTMPROPSC. Each string is @ plus a name registered above, so
        /// renaming a registration means changing its string here too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            // property name
            "tab0_var",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@PROPSOLAP", "@PSOKM" }, AccessibleDataPaths = { "@THEMEFF8" }, EnteredDataPaths = { "@UENTMPROPSC" }
            });
        /// <summary>
        /// Second tab, same pattern with its own set: L2OKM and L2SOLAP as complete paths,
        /// GEL2STAGES as accessible, UENTMFREEW as entered. No variable appears in both tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            // property name
            "tab1_var",
            // property owner (this type)
            typeof(MMPetrofrac_Proper_ViewModel),
            // property value type
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@L2OKM", "@L2SOLAP" }, AccessibleDataPaths = { "@GEL2STAGES" }, EnteredDataPaths = { "@UENTMFREEW" }
            });
        /// <summary>
        /// Read-only wrappers: each returns whatever GetValue yields for its declaration, typed as
        /// object, so bindings must cope with the node's own value type.
        /// </summary>
        public object L2OKM { get { return this.GetValue(L2OKM_Property); } }
        public object PSOKM { get { return this.GetValue(PSOKM_Property); } }
        public object PROPSOLAP { get { return this.GetValue(PROPSOLAP_Property); } }
        public object L2SOLAP { get { return this.GetValue(L2SOLAP_Property); } }
        public object UENTMFREEW { get { return this.GetValue(UENTMFREEW_Property); } }
        public object UENTMPROPSC { get { return this.GetValue(UENTMPROPSC_Property); } }
        public object GEL2STAGES { get { return this.GetValue(GEL2STAGES_Property); } }
        public object THEMEFF8 { get { return this.GetValue(THEMEFF8_Property); } }
        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }
        public object tab1_var { get { return this.GetValue(tab1_var_Property); } }
    }
}
