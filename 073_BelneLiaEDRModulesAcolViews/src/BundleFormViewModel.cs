/*
 * Form view model with a single tab. InitTabsInForm creates the bundle view model, keeps it in
 * CurrentBundleViewModel, and adds it with its view.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class BundleFormViewModel : FormViewModelBase
    {
        public BundleViewModel CurrentBundleViewModel { get; private set; }

        protected override void InitTabsInForm()
        {
            CurrentBundleViewModel = new BundleViewModel(UnitContainer);

            AddTab(new BundleView(), CurrentBundleViewModel);
        }
    }
}
