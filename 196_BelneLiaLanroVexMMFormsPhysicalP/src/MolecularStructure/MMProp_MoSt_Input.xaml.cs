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
    /// MMProp_MoSt_Input class.
    /// Tab template that hosts the molecular structure input tabs.
    /// </summary>
    [ProgId("MMProp_MoSt.MMProp_MoSt_Input")]
    public partial class MMProp_MoSt_Input : MMTabTemplate
    {
        #region Constructors

        /// <summary>
        /// MMProp_MoSt_Input constructor.
        /// </summary>
        public MMProp_MoSt_Input()
        {
            // The view model type must be set before InitializeComponent so the tabs bind to the
            // right view model while the XAML loads.
            ViewModelType = typeof(MMProp_MoSt_Input_ViewModel);
            InitializeComponent();
        }

        #endregion Constructors
    }
}
