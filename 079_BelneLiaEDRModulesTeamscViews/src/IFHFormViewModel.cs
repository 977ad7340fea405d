using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Internal Floating Head Form-Top Group of tabs View-Model
    /// </summary>
    public class IFHFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new IFHTypeView(),
                     new IFHTypeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new IFHTypeContView(),
                     new IFHTypeContViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new IFHCylindersView(),
                     new IFHCylindersViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new HeadsView(),
                     new HeadsViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
            // Add Fifth tab (FormTabViewModel) to the form
            AddTab(new IFHGeometryView(),
                     new IFHGeometryViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
            // Add Sixth tab (FormTabViewModel) to the form
            AddTab(new IFHMiscellaneousView(),
                     new IFHMiscellaneousViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
            //DR79073, Changing the Flos Type from Fixed to Floating before changing Typ Seg3 field value to Closed
            Initialize();

        }

        /// <summary>
        /// DR79073, Changing the Flos Type from Fixed to Floating before changing Typ Seg3 field value to Closed
        /// </summary>
        private void Initialize()
        {
            // Runs after all six tabs are added, so the cover fields match the stored
            // floating-head type when the form opens.
            if (_App != null)
            {
                // Throws if the scalar collection has no "FloHdType" entry.
                TypeFloHd(_App.Scalars["FloHdType"].szValue);
            }
        }
        /// <summary>
        /// DR79073, Changing the Flos Type from Fixed to Floating before changing Typ Seg3 field value to Closed
        /// </summary>
        private void TypeFloHd(string typeFloHd)
        {
            if (_App == null)
                return;

            // The current cover type is read before any change so that case "5" can write back the
            // same value.
            string strShlCovType = _App.Scalars["ShlCovType"].szValue;
            switch (typeFloHd)
            {
                // Type "5" enables the cover type and keeps its current value. It also makes the
                // cover cylinder, cover head and backing flange materials required.
                case "5":
                    _App.Scalars["ShlCovType"].Enabled = true;
                    _App.Scalars["ShlCovType"].szValue = strShlCovType;


                    _App.Scalars["ShlCovCylMtl"].Required = true;
                    _App.Scalars["ShlCovHdMtl"].Required = true;
                    _App.Scalars["BackFlgMtl"].Required = true;
                    break;

                // Type "6" drops those material requirements, then forces the cover type to "0"
                // and locks it. Any other type changes nothing.
                case "6":

                    _App.Scalars["ShlCovCylMtl"].Required = false;
                    _App.Scalars["ShlCovHdMtl"].Required = false;
                    _App.Scalars["BackFlgMtl"].Required = false;
                    // The value is set before Enabled is cleared, so the write happens while the
                    // field is still enabled.
                    _App.Scalars["ShlCovType"].szValue = "0";
                    _App.Scalars["ShlCovType"].Enabled = false;
                    break;

            }
        }
    }
}
