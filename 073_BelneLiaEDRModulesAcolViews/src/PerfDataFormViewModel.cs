/*
 * Builds a four-tab form covering tube-side and outside streams and tube-side and outside fouling.
 * Each tab's view model is kept in a public property, so other code can reach it after
 * InitTabsInForm has run. The tabs appear in the order the AddTab calls are made.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class PerfDataFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Only InitTabsInForm sets these four properties, so they are null until it has run.
        /// </summary>
        public TubeSideStreamViewModel CurrentTubeSideStreamViewModel { get; private set; }

        public OutsideStreamViewModel CurrentOutsideStreamViewModel { get; private set; }

        public TubeSideFoulingViewModel CurrentTubeSideFoulingViewModel { get; private set; }

        public OutsideFoulingViewModel CurrentOutsideFoulingViewModel { get; private set; }

        protected override void InitTabsInForm()
        {
            this.CurrentTubeSideStreamViewModel = new TubeSideStreamViewModel(this.UnitContainer);
            this.CurrentOutsideStreamViewModel = new OutsideStreamViewModel(this.UnitContainer);
            this.CurrentTubeSideFoulingViewModel = new TubeSideFoulingViewModel(this.UnitContainer);
            this.CurrentOutsideFoulingViewModel = new OutsideFoulingViewModel(this.UnitContainer);
            this.AddTab(new TubeSideStreamView(), this.CurrentTubeSideStreamViewModel, true);
            this.AddTab(new OutsideStreamView(), this.CurrentOutsideStreamViewModel, true);
            this.AddTab(new TubeSideFoulingView(), this.CurrentTubeSideFoulingViewModel, true);
            this.AddTab(new OutsideFoulingView(), this.CurrentOutsideFoulingViewModel, true);
        }
    }
}
