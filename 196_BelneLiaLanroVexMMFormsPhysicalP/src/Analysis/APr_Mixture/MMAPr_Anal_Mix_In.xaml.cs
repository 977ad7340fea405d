/*
 * Declares the view model for a mixture analysis input form and the tab template that uses it.
 * Each static declaration registers a named property on the view model type. Some are variables
 * bound to a data path under @main, and the rest describe tab items that refer back to those
 * variables by their registered names with an @ prefix. Read-only instance properties expose every
 * registered value through GetValue. The template's constructor attaches the view model type
 * before loading its XAML.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_Mixture
{
    /// <summary>
    /// Interaction logic for MMAPr_Anal_Mix_In.xaml
    /// </summary>
    public class MMAPr_Anal_Mix_In_ViewModel : MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Select Streams
        /// </summary>
        public static readonly CxvPropertyDeclaration STRM_Property = CxvPropertyDeclaration.Register("STRM", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRM" });

        /// <summary>
        /// Select Components
        /// </summary>
        public static readonly CxvPropertyDeclaration COMPVARY_Property = CxvPropertyDeclaration.Register("COMPVARY", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.COMPVARY" });

        public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register("entdiag", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTDIAG" });

        /// <summary>
        /// Unlike the other variables, this one points at the output property table rather than at
        /// a CC Nodes entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Output.Prop Data.PROPTAB" });

        public static readonly CxvPropertyDeclaration entcalc_Property = CxvPropertyDeclaration.Register("entcalc", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCALC" });

        /// <summary>
        /// Select the mixture basis
        /// </summary>
        public static readonly CxvPropertyDeclaration bkop_Property = CxvPropertyDeclaration.Register("bkop", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.BKOP" });

        /// <summary>
        /// Select the type of calculation for thermodynamic properties
        /// </summary>
        public static readonly CxvPropertyDeclaration CALCOPT_Property = CxvPropertyDeclaration.Register("CALCOPT", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.CALCOPT" });

        /// <summary>
        /// Tab item entries are strings that match registration names, so renaming any Register
        /// call above means changing these lists too. This tab lists the stream and component
        /// selections as complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@STRM", "@COMPVARY" } });

        /// <summary>
        /// Mixes two lists: the basis and calculation option go under CompleteDataPaths, and the
        /// entcalc variable goes under EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@bkop", "@CALCOPT" }, EnteredDataPaths = { "@entcalc" } });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvTabItemProperty() { EnteredDataPaths = { "@entdiag" } });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvTabItemProperty() { AccessibleDataPaths = { "@accres" } }); 

        public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register("status_var", typeof(MMAPr_Anal_Mix_In_ViewModel),
            new CxvTabItemProperty() { AccessibleDataPaths = { "@accres" } });

        /// <summary>
        /// Each property is get-only and returns whatever GetValue yields for its declaration as an
        /// untyped object. Each property name equals the name it was registered under.
        /// </summary>
        public object STRM { get { return this.GetValue(STRM_Property); } }

        public object COMPVARY { get { return this.GetValue(COMPVARY_Property); } }

        public object entdiag { get { return this.GetValue(entdiag_Property); } }

        public object accres { get { return this.GetValue(accres_Property); } }

        public object entcalc { get { return this.GetValue(entcalc_Property); } }

        public object bkop { get { return this.GetValue(bkop_Property); } }

        public object CALCOPT { get { return this.GetValue(CALCOPT_Property); } }

        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }

        public object tab1_var { get { return this.GetValue(tab1_var_Property); } }

        public object tab2_var { get { return this.GetValue(tab2_var_Property); } }

        public object tab3_var { get { return this.GetValue(tab3_var_Property); } }

        public object status_var { get { return this.GetValue(status_var_Property); } }
    }

    [ProgId("MMAPr_Anal_Mix.MMAPr_Anal_Mix_In")]
    public partial class MMAPr_Anal_Mix_In : MMControls.MMTabTemplate
    {
        public MMAPr_Anal_Mix_In()
            : base()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // when the XAML content is built.
            this.ViewModelType = typeof(MMAPr_Anal_Mix_In_ViewModel);
            this.InitializeComponent();
        }
    }
}
