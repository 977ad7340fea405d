/*
 * Builds the tubesheet form's seven tabs and keeps related scalars and controls consistent.
 * InitTabsInForm subscribes to three combo boxes, then runs the same checks once so the form opens
 * in a consistent state. The handlers read their values back from _App.Scalars, not from the event
 * arguments. The clad material scalar TshCldMtlTS and the clad type TubShCladType are adjusted
 * against each other: on open by Clad, and on change by the clad type handler. The TshType value
 * decides whether the last tab is enabled.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TubshFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// The view models are kept in fields so the handlers can reach their combo boxes and
        /// controls after the form is built.
        /// </summary>
        private MethodDimensionsViewModel _MethodDimensionsViewModel;
        private TubshTubesheetViewModel _TubshTubesheetViewModel;
        /// <summary>
        /// The last tab added. It is enabled only for TshType 2, 3 or 4.
        /// </summary>
        private Tab tabTeaTubsh6;


        protected override void InitTabsInForm()
        {
            _TubshTubesheetViewModel = new TubshTubesheetViewModel(UnitContainer);
            AddTab(new TubshTubesheetView(), _TubshTubesheetViewModel);
            // Subscriptions are made right after each view model is created, before the initial
            // checks at the end of this method.
            _TubshTubesheetViewModel.TshType.SelectionItemChanged += TshType_SelectionItemChanged;
            _TubshTubesheetViewModel.TshExtType.SelectionItemChanged += TshExtType_SelectionItemChanged;
            AddTab(new TypesWeldsView(), new TypesWeldsViewModel(UnitContainer));
            _MethodDimensionsViewModel = new MethodDimensionsViewModel(UnitContainer);
            AddTab(new MethodDimensionsView(), _MethodDimensionsViewModel);
            _MethodDimensionsViewModel.TubShCladType.SelectionItemChanged += TubShCladType_SelectionItemChanged;
            AddTab(new RecessCorrAllowView(), new RecessCorrAllowViewModel(UnitContainer));
            AddTab(new MiscView(), new MiscViewModel(UnitContainer));
            AddTab(new TubeExpMtlPropertiesView(), new TubeExpMtlPropertiesViewModel(UnitContainer));
            tabTeaTubsh6 = AddTab(new DblTubshView(), new DblTubshViewModel(UnitContainer));
            // Applies the extension-type rule and the cladding rules once for the values already
            // stored.
            TubShUW13_2NoBoltEnable();
            Clad();
        }

        /// <summary>
        /// Keeps the clad material in step with the clad type. Type 0, or text that fails to parse
        /// (which gives 0), resets the material to "0". A positive type writes the selected
        /// material if one is chosen. Otherwise it writes "6", but only when the stored material is
        /// not already positive. Example: type "2", CladMatSel 0 and material "" gives a stored
        /// material of "6". Negative types change nothing.
        /// </summary>
        private void TubShCladType_SelectionItemChanged(object sender,
            EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            int tubShCladTypevalue = 0;
            bool success = int.TryParse(_App.Scalars["TubShCladType"].szValue, out tubShCladTypevalue);
            if (tubShCladTypevalue == 0)
            {
                short unit = 0;
                string valuestr = "0";
                // SetValue takes its arguments by ref, so the value and the unit (0) must be held
                // in locals.
                _App.Scalars["TshCldMtlTS"].SetValue(ref valuestr, ref unit);
            }
            else if (tubShCladTypevalue > 0)
            {
                int tshCldMttsValue = 0;
                success = int.TryParse(_App.Scalars["TshCldMtlTS"].szValue, out tshCldMttsValue);
                if (_MethodDimensionsViewModel.CladMatSel > 0)
                {
                    short unit = 0;
                    string valuestr = _MethodDimensionsViewModel.CladMatSel.ToString();
                    _App.Scalars["TshCldMtlTS"].SetValue(ref valuestr, ref unit);
                }
                else
                {
                    if (tshCldMttsValue <= 0)
                    {
                        short unit = 0;
                        string valuestr = "6";
                        _App.Scalars["TshCldMtlTS"].SetValue(ref valuestr, ref unit);
                    }
                }
            }
        }

        private void TshType_SelectionItemChanged(object sender,
            EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            int tshType = 0;
            bool success = int.TryParse(_App.Scalars["TshType"].szValue, out tshType);
            // The same test appears in Clad, so the tab state is right both on open and after a
            // change.
            if (tshType == 2 || tshType == 3 || tshType == 4)
            {
                tabTeaTubsh6.TabIsEnabled = true;
            }
            else
            {
                tabTeaTubsh6.TabIsEnabled = false;
            }
        }


        /// <summary>
        /// Changes the UW-13.2 no-bolt control only when DesCode is not "1". Under code "1" the
        /// control keeps whatever state it had. An extension type of 1 shows and enables it. Any
        /// other value, including unparseable text, hides and disables it, and Hidden keeps its
        /// layout space.
        /// </summary>
        private void TubShUW13_2NoBoltEnable()
        {
            // 1- ASME
            if (_App.Scalars["DesCode"].szValue != "1")
            {
                int TshExtType = 0;
                int.TryParse(_App.Scalars["TshExtType"].szValue, out TshExtType);
                if (TshExtType == 1)
                {
                    _TubshTubesheetViewModel.TubSh_UW_13_2NoBolt.Enabled = true;
                    _TubshTubesheetViewModel.TubSh_UW_13_2NoBolt.Visibility = Visibility.Visible;
                }
                else
                {
                    _TubshTubesheetViewModel.TubSh_UW_13_2NoBolt.Enabled = false;
                    _TubshTubesheetViewModel.TubSh_UW_13_2NoBolt.Visibility = Visibility.Hidden;
                }
            }
            return;
        }

        private void TshExtType_SelectionItemChanged(object sender,
            EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TubShUW13_2NoBoltEnable();
        }

        /// <summary>
        /// Runs once when the form opens. It enables the mean metal temperature control and loads
        /// the stored clad material into CladMatSel. If that material is not positive, a positive
        /// clad type is reset to "0", so a clad type with no material does not survive reopening.
        /// It then sets the last tab from TshType and enables the two strength controls.
        /// </summary>
        private void Clad()
        {
            if (_MethodDimensionsViewModel != null && _MethodDimensionsViewModel.TshMeanMetalTemp != null)
            {
                _MethodDimensionsViewModel.TshMeanMetalTemp.Enabled = true;
            }

            _MethodDimensionsViewModel.CladMatSel = 0;
            // TryParse writes straight into CladMatSel, so it must be a field. On a parse failure
            // the field is set to 0, which leads into the reset below.
            int.TryParse(_App.Scalars["TshCldMtlTS"].szValue, out _MethodDimensionsViewModel.CladMatSel);
            if (_MethodDimensionsViewModel.CladMatSel <= 0)
            {
                short iUnit = 0;
                int tubShCladType = 0;
                int.TryParse(_App.Scalars["TubShCladType"].szValue, out tubShCladType);
                if (tubShCladType > 0)
                {
                    string szParameter = "0";
                    _App.Scalars["TubShCladType"].SetValue(ref szParameter, ref iUnit);
                }
            }
            int tshType = 0;
            int.TryParse(_App.Scalars["TshType"].szValue, out tshType);
            if (tshType == 2 || tshType == 3 || tshType == 4)
            {
                tabTeaTubsh6.TabIsEnabled = true;
            }
            else
            {
                tabTeaTubsh6.TabIsEnabled = false;
            }
            _TubshTubesheetViewModel.TubeToTshWldStrength.Enabled = true;
            _TubshTubesheetViewModel.TubeDesStrength.Enabled = true;
        }
    }
}
