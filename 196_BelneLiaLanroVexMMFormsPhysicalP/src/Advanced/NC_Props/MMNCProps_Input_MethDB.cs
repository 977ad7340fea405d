/*
 * Defines a tab page that names MMNCProps_Input_MethDB_ViewModel, declared beside
 * MMNCProps_Input_Meth, as its view-model type and then loads its XAML; that view-model maps the
 * page's choices and grids to input data paths.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.PhysicalProperties;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.NC_Props
{
    #region --- Class: MMNCProps_Input_MethDB ---

    /// <summary>
    /// Interaction logic for MMNCProps_Input_MethDB.xaml
    /// </summary>
    [ProgId("MMNCProps.MMNCProps_Input_MethDB")]
    public partial class MMNCProps_Input_MethDB : MMTabPage
    {

        #region --- Constructors and Destructor ---

        /// <summary>
        /// Initializes a new instance of the <see cref="MMNCProps_Input_MethDB"/> class.
        /// </summary>
        public MMNCProps_Input_MethDB()
        {
            // The view-model type is assigned first, so it is already set when InitializeComponent
            // builds the page content.
            this.ViewModelType = typeof(MMNCProps_Input_MethDB_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
    #endregion
}
