/*
 * Declares the view model for a two-tab parameter form and the form class that loads it. One
 * variable property reads the value at data path "@main.CC Nodes.ZNRAT". Both tab descriptors
 * refer to that property by its registered name, and the form sets the view model type before
 * building its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    public class MMZieglerna_Param_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration CCZnrat_Property =
            CxvPropertyDeclaration.Register("CCZnrat", typeof(MMZieglerna_Param_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ZNRAT"
        });

        public object CCZnrat
        {
            get { return this.GetValue(CCZnrat_Property); }
        }
        /// <summary>
        /// Both tabs list the same single complete path, so anything derived from CompleteDataPaths
        /// for either tab depends on CCZnrat alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMZieglerna_Param_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@CCZnrat" },
            });

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMZieglerna_Param_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@CCZnrat" },
            });

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
        public MMZieglerna_Param_ViewModel() { }
    }

    /// <summary>
    /// MMZieglerna_Param xaml interaction logic
    /// </summary>
    [ProgId("MMZieglerna.MMZieglerna_Param")]
    public partial class MMZieglerna_Param : MMTabTemplate
    {
        /// <summary>
        /// Constructor of MMZieglerna_Param.xaml class, initiates it`s view model and component
        /// </summary>
        public MMZieglerna_Param()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            ViewModelType = typeof(MMZieglerna_Param_ViewModel);
            InitializeComponent();
        }
    }
}
