/*
 * Tab page whose view model, named in the constructor, shows one grid row per child of
 * @main.Input.COEF. Each row shows reactant terms built from COEF and product terms built from
 * COEF1. The view model handles adding and editing reactions, and deleting them after a
 * confirmation prompt.
 */
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    [System.Runtime.InteropServices.ProgId("MMStepgrow.MMStepgrow_React_UReact")]
    public partial class MMStepgrow_React_UReact : MMTabPage
    {
        
        #region Constructors
        
        public MMStepgrow_React_UReact()
        {
            ViewModelType = typeof(MMStepgrow_React_UReact_ViewModel);
            InitializeComponent();
        }
        #endregion



    }
}
