/*
 * A tab page control that holds no state or logic of its own and only links itself to its view
 * model type before building its content.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Gen.MMAnalysis_Gen_In_Vari")]
    public partial class MMAnalysis_Gen_In_Vari : MMTabPage
    {
        public MMAnalysis_Gen_In_Vari()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the markup-defined content is built.
            ViewModelType = typeof(MMAnalysis_Gen_In_Vari_ViewModel);
            this.InitializeComponent();
        }

        #region Constants

        #endregion // Constants

        #region Variables

        #endregion // Variables

        #region Constructors

        #endregion // Constructors

        #region Properties

        #endregion // Properties

        #region Methods

        #endregion // Methods

        #region Events

        #endregion // Events
    }
}
