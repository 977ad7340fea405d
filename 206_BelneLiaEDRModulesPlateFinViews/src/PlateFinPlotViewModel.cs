/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    class PlateFinPlotViewModel
    {
        public PlateFinPlotViewModel()
        {

        }
    }
}
