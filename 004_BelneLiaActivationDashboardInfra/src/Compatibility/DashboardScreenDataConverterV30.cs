using System;
using System.Collections.Generic;
using System.Xml.Linq;
using BelneLia.Engineering.CommonShellExtensions.Compability;

namespace BelneLia.ActivationDashboard.Infrastructure.Compatibility
{
    /// <summary>
    /// Converts Version 30 dashboard state to Version 31
    /// </summary>
    public class DashboardScreenDataConverterV30 : CommonScreenConverterBase
    {
        /// <summary>
        /// The first key is the screen key this converter matches, 30 is the version it upgrades
        /// from, and the last key names the screen key the result is written under.
        /// </summary>
        public DashboardScreenDataConverterV30()
            : base("DashBoardScreenFactoryKey", 30, "DashboardScreenFactoryKey")
        { }

        /// <summary>
        /// Version 30 layouts carry nothing forward, so the whole item component around the subject
        /// and the state is removed rather than translated.
        /// </summary>
        protected override void ConvertOverride(XElement subject, XElement state)
        {
            // Either element can be absent or detached, so each is checked on its own and a
            // missing one is skipped without error.
            if (subject != null && subject.Parent != null)
            {
                subject.Parent.Remove(); // remove whole dashboard item component, as we are not bringing forward any legacy config
            }

            if (state != null && state.Parent != null)
            {
                state.Parent.Remove(); // remove whole dashboard item component, as we are not bringing forward any legacy config
            }
        }
    }
}
