/*
 * Builds a two-tab form for condensation and vaporization options, then enables only one of the
 * two tabs based on scalar values read from the application object. The tabs must be added before
 * the check runs, because the check reaches them by position: index 0 for condensation and index 1
 * for vaporization.
 */
using System.Windows;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class DataBankFormViewModel : Infrastructure.FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new CondensationOptionsView(), new CondensationOptionsViewModel(UnitContainer), true);
            AddTab(new VaporizationOptionsView(), new VaporizationOptionsViewModel(UnitContainer), true);
            // Must stay after both AddTab calls, since CheckTabStatus indexes TabsInForm[0] and
            // [1].
            CheckTabStatus(_App);
        }

        private void CheckTabStatus(ATVInterfacesVB.IATVApp pApp)
        {
            int retrievePropertyType;

            // If the type text is not an integer, the method returns early and both tabs keep the
            // state AddTab gave them.
            if ( !int.TryParse(pApp.Scalars["RetrievePropertyType"].szValue, out retrievePropertyType) )
                return;


            double tempEnd = 0;
            double tempStart = 0;

            // Tab states change only when the type is 3; any other value leaves both tabs as they
            // were added.
            if (retrievePropertyType == 3)
            {
                double.TryParse(pApp.Scalars["TempStart"].szValue, out tempStart);
                double.TryParse(pApp.Scalars["TempEnd"].szValue, out tempEnd);

                // A temperature that fails to parse stays 0. For example, start 20 and end 100
                // enables only the vaporization tab, while equal values, including both unparsed,
                // enable only the condensation tab.
                if (tempStart < tempEnd)
                {
                    this.TabsInForm[0].TabIsEnabled = false;
                    this.TabsInForm[1].TabIsEnabled = true;
                }
                else
                {
                    this.TabsInForm[0].TabIsEnabled = true;
                    this.TabsInForm[1].TabIsEnabled = false;
                }
            }
            
        }
    }
}
