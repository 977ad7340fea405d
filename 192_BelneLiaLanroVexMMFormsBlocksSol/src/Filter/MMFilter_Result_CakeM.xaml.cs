/*
 * Code-behind for a result tab page that names MMFilter_Result_CakeM_ViewModel as its view model
 * type and then builds the controls declared in its XAML.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    #region Code behind

    [ProgId("MMFilter.MMFilter_Result_CakeM")]
    public partial class MMFilter_Result_CakeM : MMTabPage
    {
        #region ctor or Finalizer

        public MMFilter_Result_CakeM()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the markup loads.
            this.ViewModelType = typeof(MMFilter_Result_CakeM_ViewModel);
            InitializeComponent();
        }

        #endregion
    }

    #endregion
}
