/*
 * Declares a view model that reads five values from data paths under "@main" and builds tab and
 * status items on top of them, plus the view class that uses it. The first five declarations bind
 * directly to data paths. The remaining six are tab-item declarations that refer to those five by
 * their registered names with an "@" prefix, so renaming a registered name means editing every
 * path string that points at it. Each public property is a getter-only wrapper that returns
 * GetValue for its declaration.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows.Threading;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using global::BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMAnalysis_Ter_In_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The first two declarations read from "CC Nodes" (TERN, ENTDIAG), while the three "acc"
        /// declarations that follow read from "Output.Prop Data" (TERN, TIEN, AZET).
        /// </summary>
        public static readonly CxvPropertyDeclaration tern_Property = CxvPropertyDeclaration.Register("tern", typeof(MMAnalysis_Ter_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TERN" });
        public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register("entdiag", typeof(MMAnalysis_Ter_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDIAG" });
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Ter_In_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.TERN" });
        public static readonly CxvPropertyDeclaration accrestie_Property = CxvPropertyDeclaration.Register("accrestie", typeof(MMAnalysis_Ter_In_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.TIEN" });
        public static readonly CxvPropertyDeclaration accreaze_Property = CxvPropertyDeclaration.Register("accreaze", typeof(MMAnalysis_Ter_In_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.AZET" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Ter_In_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@tern" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMAnalysis_Ter_In_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entdiag" } });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMAnalysis_Ter_In_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accres" } });
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMAnalysis_Ter_In_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accrestie" } });
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMAnalysis_Ter_In_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accreaze" } });
        /// <summary>
        /// status_var lists the three output paths together, so it depends on the same data as
        /// tab2, tab3 and tab4 combined.
        /// </summary>
        public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register("status_var", typeof(MMAnalysis_Ter_In_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accres", "@accrestie", "@accreaze" } });

        /// <summary>
        /// Values come back typed as object, so bindings or callers must convert them; none of
        /// these properties has a setter.
        /// </summary>
        public object tern
        {
            get
            {
                return this.GetValue(tern_Property);
            }
        }
        public object entdiag
        {
            get
            {
                return this.GetValue(entdiag_Property);
            }
        }
        public object accres
        {
            get
            {
                return this.GetValue(accres_Property);
            }
        }
        public object accrestie
        {
            get
            {
                return this.GetValue(accrestie_Property);
            }
        }
        public object accreaze
        {
            get
            {
                return this.GetValue(accreaze_Property);
            }
        }
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }
        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }
        public object status_var
        {
            get
            {
                return this.GetValue(status_var_Property);
            }
        }
    }

    /// <summary>Interaction logic for MMAnalysis_Ter_In.xaml</summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Ter.MMAnalysis_Ter_In")]
    public partial class MMAnalysis_Ter_In : MMTabTemplate
    {
        /// <summary>
        /// Sets ViewModelType before InitializeComponent, so the type is already in place while the
        /// markup loads.
        /// </summary>
        public MMAnalysis_Ter_In()
        {
            this.ViewModelType = typeof(MMAnalysis_Ter_In_ViewModel);
            this.InitializeComponent();
        }
    }
}
