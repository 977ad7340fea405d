/*
 * Builds four tabs for the code, its safety factors, A/D and A/D safety factors, and clears
 * AllowMultipleOpen. It then parses the DesCode scalar and passes it to a helper with the base
 * EventAggregator.
 */
using System;
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class CODAP_ADFormViewModel : FormViewModelBase
    {
        #region Base class overrides

        protected override void InitTabsInForm()
        {
            this.AllowMultipleOpen = false;
            // Code tab
            this.AddTab(new CODAPView(), new CODAPViewModel(this.UnitContainer));

            // Code safety factors tab
            this.AddTab(new CODAPSafetyFactorsView(), new CODAPSafetyFactorsViewModel(this.UnitContainer));

            // A/D tab
            this.AddTab(new ADView(), new ADViewModel(this.UnitContainer));

            // A/D safety factors tab
            this.AddTab(new ADSafetyFactorsView(), new ADSafetyFactorsViewModel(this.UnitContainer));

            // When the DesCode text is not a whole number, say "abc", TryParse fails and code
            // stays 0, and CheckCode still runs with that 0.
            Int32.TryParse(_App.Scalars["DesCode"].szValue, out int code);
            SetTeamsNodeIsEnabledHelper.CheckCode(_App, code, base.EventAggregator);
        }
        #endregion

        #region Constructors

        public CODAP_ADFormViewModel()
        {
        }

        #endregion
    }
}
