namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Markup;
	using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// MMRadfrac_NQResu_PADecStg
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_NQResu_PADecStg")]
	public partial class MMRadfrac_NQResu_PADecStg : MMTabPage, IComponentConnector
	{
        /// <summary>
        /// Initializes a new instance of the MMRadfrac_NQResu_PADecStg class.
        /// </summary>
        public MMRadfrac_NQResu_PADecStg()
        {
            // The view model type is assigned before InitializeComponent, so it is in place when
            // the XAML loads and its bindings, such as fraPA_state, resolve against it.
            this.ViewModelType = typeof(MMRadfrac_NQResu_PADecStg_ViewModel);
            InitializeComponent();
		}
	}
}
