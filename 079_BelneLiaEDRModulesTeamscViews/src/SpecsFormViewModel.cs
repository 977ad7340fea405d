/*
 * Builds the specs form with VesselShellside, ChannelSide and Miscellaneous tabs, then enables or
 * disables the last two according to the TypeAppl scalar. The check is called only from
 * InitTabsInForm, after the tabs are added, because it indexes TabsInForm at positions 1 and 2.
 */
using ATVInterfacesVB;
using System.Windows;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// ViewModel for Specs form
    /// </summary>
    public class SpecsFormViewModel : FormViewModelBase
    {

        /// <summary>
        /// Initializes tabs and the order in which they appear
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new VesselShellsideView(), new VesselShellsideViewModel(this.UnitContainer));
            AddTab(new ChannelSideView(), new ChannelSideViewModel(this.UnitContainer));
            AddTab(new MiscellaneousView(), new MiscellaneousViewModel(this.UnitContainer));
            CheckTabEnabled();
        }

        private void CheckTabEnabled()
        {
            // The scalar is compared as a string. "5" leaves only the Miscellaneous tab enabled,
            // and the six listed values disable both tabs. Any other value enables both, and the
            // first tab is never changed.
            switch (_App.Scalars["TypeAppl"].szValue)
            {
                case "1":
                case "6":
                case "8":
                case "9":
                case "10":
                case "11":
                    this.TabsInForm[1].TabIsEnabled = false;
                    this.TabsInForm[2].TabIsEnabled = false;
                    break;
                case "5":
                    this.TabsInForm[1].TabIsEnabled = false;
                    this.TabsInForm[2].TabIsEnabled = true;
                    break;
                default:
                    this.TabsInForm[1].TabIsEnabled = true;
                    this.TabsInForm[2].TabIsEnabled = true;
                    break;
            }
        }
    }
}
