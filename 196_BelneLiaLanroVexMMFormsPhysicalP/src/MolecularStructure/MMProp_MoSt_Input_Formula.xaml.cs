/*
 * Code-behind for the formula tab page: it names MMProp_MoSt_Input_Formula_ViewModel as the view
 * model type of the page and then loads the XAML markup that defines the page's controls.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Ink;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    /// <summary>
    /// MMProp_MoSt_Input_Formula class.
    /// Tab page listing the atoms of the formula.
    /// </summary>
    [ProgId("MMProp_MoSt.MMProp_MoSt_Input_Formula")]
    public partial class MMProp_MoSt_Input_Formula : MMTabPage
    {
        #region Constructors

        /// <summary>
        /// MMProp_MoSt_Input_Formula constructor.
        /// </summary>
        public MMProp_MoSt_Input_Formula()
        {
            // Set before InitializeComponent, so the view model type is already in place while the
            // markup loads.
            ViewModelType = typeof(MMProp_MoSt_Input_Formula_ViewModel);
            InitializeComponent();
        }

        #endregion Constructors
    }
}
