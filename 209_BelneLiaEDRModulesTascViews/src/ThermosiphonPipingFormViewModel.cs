/*
 * Adds the thermosiphon piping, inlet piping element and outlet piping element tabs. It then
 * enables the form's tabs only for a thermosiphon reboiler-piping vaporizer in a shell-and-tube or
 * plate-fin application.
 */
using ATVInterfacesVB;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ThermosiphonPipingFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            
            AddTab(new ThermosiphonPipingView(),
                         new ThermosiphonPipingViewModel(UnitContainer), isVisible: true);

            AddTab(new InletPipingElementsView(),
                         new InletPipingElementsViewModel(UnitContainer), isVisible: true);

            AddTab(new OutletPipingElementsView(),
                         new OutletPipingElementsViewModel(UnitContainer), isVisible: true);

            bool TabIsEnabled = false;

            // Both scalars are read as text and parsed with int.Parse, which throws if a value is
            // empty or not numeric; any other combination leaves the flag false.
            if (int.Parse(_App.Scalars["ApplTypeCS"].szValue) == (int)ApplicationTypeVb.SHELL_TUBE || int.Parse(_App.Scalars["ApplTypeCS"].szValue) == (int)ApplicationTypeVb.PLATE_FIN)
            {
                if (int.Parse(_App.Scalars["VaporizerType"].szValue) == (int)VaporizerTypeVb.THERMOSIPHON_REBOILER_PIPING)
                {
                    TabIsEnabled = true;

                }
            }
            // The one flag is applied to every tab in TabsInForm, so the tabs are enabled or
            // disabled together.
            foreach (var item in TabsInForm)
            {
                item.TabIsEnabled = TabIsEnabled;
            }
        }

    }
}
