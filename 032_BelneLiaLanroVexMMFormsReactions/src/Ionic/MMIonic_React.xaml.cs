/*
 * Declares a view model whose read-only properties are bound by name to nodes under "@main.CC
 * Nodes" or to a page parameter, and a tab template that uses that view model. Each public getter
 * returns GetValue on the matching static declaration. The four tab entries refer to the other
 * properties by "@" plus their registered names. The constructor sets the view model type and then
 * loads the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
    /// <summary>
    /// Each property is a pair: a getter with no setter, and a static declaration made through
    /// CxvPropertyDeclaration.Register, which sets its name string, its owner type and how its
    /// value is sourced.
    /// </summary>
    public class MMIonic_React_ViewModel : MMTabPageViewModel
    {
        public object CCSpec
        {
            get { return GetValue(CCSpec_Property); }

        }
        public static readonly CxvPropertyDeclaration CCSpec_Property = CxvPropertyDeclaration.Register("CCSpec", typeof(MMIonic_React_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.SPEC",
          });
        public object CCIorat
        {
            get { return GetValue(CCIorat_Property); }

        }
        public static readonly CxvPropertyDeclaration CCIorat_Property = CxvPropertyDeclaration.Register("CCIorat", typeof(MMIonic_React_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.IORAT",
          });
        public object INDEX
        {
            get { return GetValue(INDEX_Property); }

        }
        /// <summary>
        /// Unlike the others, INDEX is sourced from a parameter named "INDEX" through
        /// CxvParameterProperty rather than from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration INDEX_Property = CxvPropertyDeclaration.Register("INDEX", typeof(MMIonic_React_ViewModel),
          new CxvParameterProperty
          {
              Parameter = "INDEX",
          });
        public object SURC
        {
            get { return GetValue(SURC_Property); }

        }
        public static readonly CxvPropertyDeclaration SURC_Property = CxvPropertyDeclaration.Register("SURC", typeof(MMIonic_React_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.REAC1.@INDEX",
          });
        public object CCMap
        {
            get { return GetValue(CCMap_Property); }

        }
        public static readonly CxvPropertyDeclaration CCMap_Property = CxvPropertyDeclaration.Register("CCMap", typeof(MMIonic_React_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.SEMAP",
          });
        public object ENTRXN
        {
            get { return GetValue(ENTRXN_Property); }

        }
        public static readonly CxvPropertyDeclaration ENTRXN_Property = CxvPropertyDeclaration.Register("ENTRXN", typeof(MMIonic_React_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.ENTRXN",
          });
        public object ENTOPT
        {
            get { return GetValue(ENTOPT_Property); }

        }
        public static readonly CxvPropertyDeclaration ENTOPT_Property = CxvPropertyDeclaration.Register("ENTOPT", typeof(MMIonic_React_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.ENTOPT",
          });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }

        }
        /// <summary>
        /// Each tab declaration groups properties of this class into CompleteDataPaths,
        /// AccessibleDataPaths and EnteredDataPaths lists. This tab lists two paths under
        /// CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMIonic_React_ViewModel),
          new CxvTabItemProperty
          {
              CompleteDataPaths = { "@CCMap", "@CCSpec" }
          });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }

        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMIonic_React_ViewModel),
          new CxvTabItemProperty
          {
              CompleteDataPaths = { "@CCIorat" },
              AccessibleDataPaths = { "@CCSpec" }
          });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }

        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMIonic_React_ViewModel),
          new CxvTabItemProperty
          {
              CompleteDataPaths = { "@CCIorat" },
              EnteredDataPaths = { "@ENTRXN" }
          });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }

        }
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMIonic_React_ViewModel),
          new CxvTabItemProperty
          {
              EnteredDataPaths = { "@ENTOPT" }
          });
    }

    [ProgId("MMIonic.MMIonic_React")]
    public partial class MMIonic_React : MMTabTemplate
    {
		public MMIonic_React()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup is loaded.
            ViewModelType = typeof(MMIonic_React_ViewModel);

            InitializeComponent();
        }
    }
    
}
