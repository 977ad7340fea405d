using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// ViewModel class for "Analysis/Residue Curve Maps/Input" page (MMAnalysis_Res_In.xaml).
    /// </summary>
    public class MMAnalysis_Res_In_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Declaration for property "resd".
        /// </summary>
        public static readonly CxvPropertyDeclaration resd_Property =
            CxvPropertyDeclaration.Register("resd", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.CC Nodes.RESD",
                });
        public object resd
        {
            get { return GetValue(resd_Property); }
        }
        /// <summary>
        /// Declaration for property "entdiag".
        /// </summary>
        public static readonly CxvPropertyDeclaration entdiag_Property =
            CxvPropertyDeclaration.Register("entdiag", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.CC Nodes.ENTDIAG",
                });
        public object entdiag
        {
            get { return GetValue(entdiag_Property); }
        }
        /// <summary>
        /// Declaration for property "accres".
        /// </summary>
        public static readonly CxvPropertyDeclaration accres_Property =
            CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvVariableProperty()   //Variable binding property in view model. Use to define a new variable in MMTab view
                {
                    DataPath = "@main.Output.Prop Data.RESD",
                });
        public object accres
        {
            get { return GetValue(accres_Property); }
        }
        /// <summary>
        /// Declaration for property "tab0_var".
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvTabItemProperty()    //Tab status property in view model. Use to define ActivationStatus field of the corresponding MMTabItem in MMTab view
                {
                    CompleteDataPaths = { "@resd" },
                });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// Declaration for property "tab1_var".
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvTabItemProperty()    //Tab status property in view model. Use to define ActivationStatus field of the corresponding MMTabItem in MMTab view
                {
                    EnteredDataPaths = { "@entdiag" },
                });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// Declaration for property "tab3_var".
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvTabItemProperty()    //Tab status property in view model. Use to define ActivationStatus field of the corresponding MMTabItem in MMTab view
                {
                    AccessibleDataPaths = { "@accres" },
                });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// Declaration for property "status_var".
        /// </summary>
        public static readonly CxvPropertyDeclaration status_var_Property =
            CxvPropertyDeclaration.Register("status_var", typeof(MMAnalysis_Res_In_ViewModel),
                new CxvTabItemProperty()    //Tab status property in view model. Use to define ActivationStatus field of the corresponding MMTabItem in MMTab view
                {
                    AccessibleDataPaths = { "@accres" },
                });
        public object status_var
        {
            get { return GetValue(status_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMAnalysis_Res_In.xaml
    /// </summary>
    [ProgId("MMAnalysis_Res.MMAnalysis_Res_In")]
    public partial class MMAnalysis_Res_In : MMTabTemplate
    {
        /// <summary>
        /// Public constructor.
        /// </summary>
        public MMAnalysis_Res_In()
        {
            // The view model type is assigned before InitializeComponent, so it is already in
            // place while the XAML content and its named tab items are built.
            ViewModelType = typeof(MMAnalysis_Res_In_ViewModel);
            this.InitializeComponent();
        }
    }
}
