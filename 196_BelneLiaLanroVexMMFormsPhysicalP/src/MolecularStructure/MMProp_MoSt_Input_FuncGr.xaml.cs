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
    /// MMProp_MoSt_Input_FuncGr class.
    /// Tab page listing the functional groups of the chosen method.
    /// </summary>
    [ProgId("MMProp_MoSt.MMProp_MoSt_Input_FuncGrl")]
    public partial class MMProp_MoSt_Input_FuncGr : MMTabPage
    {
        #region Constructors

        /// <summary>
        /// MMProp_MoSt_Input_FuncGr constructor.
        /// </summary>
        public MMProp_MoSt_Input_FuncGr()
        {
            // The view model type is assigned before InitializeComponent so the menu button and
            // grid bind to this view model during loading.
            ViewModelType = typeof(MMProp_MoSt_Input_FuncGr_ViewModel);
            InitializeComponent();
        }

        #endregion Constructors
    }
}
