/*
 * Tab page whose view model, named in the constructor, fills a grid with one row per child of
 * @main.Input.ACTIVITY and, inside each row, one cell per child of that row's @main.Input.RC_SETSU
 * entry.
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
    [System.Runtime.InteropServices.ProgId("MMStepgrow.MMStepgrow_React_URCAssig")]
    public partial class MMStepgrow_React_URCAssig : MMTabPage
    {
        
        #region Constructors
        
        public MMStepgrow_React_URCAssig()
        {
            ViewModelType = typeof(MMStepgrow_React_URCAssig_ViewModel);
            InitializeComponent();
        }
        #endregion



    }
}
