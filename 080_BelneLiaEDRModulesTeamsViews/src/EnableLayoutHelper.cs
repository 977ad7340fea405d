/*
 * Keeps the tube-layout inputs consistent with whether a graphic layout exists.
 * EnableLayoutVariable first checks for a layout result or a plan option and enables or resets
 * TubeLayoutOption. From that option it derives one enabled state and applies it to the nine
 * layout inputs and ImpProtType. It then publishes tab-enable events for the shell and layout
 * forms and disables the second shell diameter once one is filled. The helper holds only the app
 * and the event aggregator given to its constructor; ValueChanged and LayoutChanged compare input
 * scalars with result scalars.
 */
using System;
using System.Collections.Generic;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

using ATVInterfacesVB;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class EnableLayoutHelper
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IATVApp App;

        public EnableLayoutHelper(IATVApp pApp, IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            App = pApp;
        }

        /// <summary>
        /// Lists the nine input scalars whose enabled state follows TubeLayoutOption;
        /// TubePassLoutType is among them and is also set directly in EnableLayoutVariable.
        /// </summary>
        private List<string> AddLayoutNames()
        {
            return new List<string>() {
                "ShlCylOD", "ShlCylID", "TubeNum", "TubePasses", "TubeOD", 
                "TubePitch", "TubePattern","TubeOTL", "TubePassLoutType"};
        }

        /// <summary>
        /// A layout counts as present when the TubeToTubeXDist result holds a value or, failing
        /// that, when the plan option scalar has non-empty text.
        /// </summary>
        private bool LayoutExists()
        {
            bool Exists = !App.ResultScalars["TubeToTubeXDist"].IsEmpty();
            if (!Exists)
            {
                Exists = !string.IsNullOrEmpty(App.Scalars["TubeSetPlanOption-TASC-JALDEVIK"].szValue);
            }
            return Exists;
        }

        /// <summary>
        /// Reports whether an input differs from its result. An empty or zero input gives false,
        /// and a parse failure is reported as a user error and gives false; otherwise the values
        /// must differ by more than 0.0001. Example: input 10.5 against result 10.5 gives false,
        /// while against 10.6 the difference of 0.1 gives true.
        /// </summary>
        private bool ValueChanged(string sName)
        {
            IATVScalar sDataScalar = null;
            IATVScalar sResultScalar = null;
            sDataScalar = App.Scalars[sName];
            // TubeNum has no result of the same name, so it is compared with TubeNumForAll.
            if (sName == "TubeNum")
            {
                sResultScalar = App.ResultScalars["TubeNumForAll"];
            }
            else
            {
                sResultScalar = App.ResultScalars[sName];
            }

            try
            {
                if (sDataScalar.IsEmpty())
                {
                    return false;
                }

                if (float.Parse(sDataScalar.szValue) == 0)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Infrastructure.ErrorReporter.ErrorReporter.ReportError("TubesTubesViewModel", Infrastructure.ErrorReporter.ErrorLevel.UserError
                                                                    , e.Message, false, true, false);
                return false;
            }

            // The result is read in the input's unit of measure before the comparison, so both
            // numbers are in the same units.
            if (Math.Abs(float.Parse(sDataScalar.szValue) - float.Parse(((sResultScalar.get_Value(sDataScalar.Uom)).ToString()))) > 0.0001)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stops at the first name whose value changed; an empty list gives false.
        /// </summary>
        private bool LayoutChanged(List<string> mNames)
        {
            foreach (string mName in mNames)
            {
                if (ValueChanged(mName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Without a layout, TubeLayoutOption is disabled and forced to "0"; with a layout it is
        /// only enabled and its value is kept.
        /// </summary>
        private void EnableExistingLayout(List<string> mNames)
        {
            var TubeLayoutOption = App.Scalars["TubeLayoutOption"];
            if (!LayoutExists())
            {
                TubeLayoutOption.Enabled = false;
                TubeLayoutOption.szValue = "0";
            }
            else
            {
                TubeLayoutOption.Enabled = true;
            }
        }

        public void EnableLayoutVariable()
        {
            if (App == null)
                return;
            bool isEnabled;

            // Enable or disable layout variable names
            var mNames = AddLayoutNames();

            // Enable the value if graphic layout is generated
            EnableExistingLayout(mNames);
            // Option "1" disables the inputs; any other text, including "0" or empty, enables
            // them.
            if (App.Scalars["TubeLayoutOption"].szValue == "1")
            {
                isEnabled = false;
            }
            else
            {
                isEnabled = true;
            }

            // If TubePassLoutType already has the target state, the method returns here and skips
            // the scalar updates, the tab events and ShlDia.
            if (App.Scalars["TubePassLoutType"].Enabled == isEnabled)
                return;

            App.Scalars["TubePassLoutType"].Enabled = isEnabled;
            App.Scalars["ImpProtType"].Enabled = isEnabled;
            foreach (string mName in mNames)
            {
                App.Scalars[mName].Enabled = isEnabled;
            }
            // Only "0" takes this branch. An option of "2", for example, enables the inputs above
            // yet publishes the set below, which disables tubes and shell and enables the layout.
            if (App.Scalars["TubeLayoutOption"].szValue == "0")
            {
                // Enable the Tubes and Shell, Disable the Layout
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaShl", 1, true));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 1, true));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 2, true));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 3, true));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 4, false));
            }
            else
            {
                // Disable the Tubes and Shell, Enable the Layout
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaShl", 1, false));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 1, false));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 2, false));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 3, false));
                _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaTubLay", 4, true));
            }
            ShlDia();
        }

        /// <summary>
        /// When the outside diameter has a value, the inside one is disabled; otherwise a filled
        /// inside diameter disables the outside one. With both empty, neither changes.
        /// </summary>
        private void ShlDia()
        {
            if (!App.Scalars["ShlCylOD"].IsEmpty())
            {
                App.Scalars["ShlCylID"].Enabled = false;
            }
            else if (!App.Scalars["ShlCylID"].IsEmpty())
            {
                App.Scalars["ShlCylOD"].Enabled = false;
            }
        }
    }
}
