/*
 * Builds the pressure drop output form from a pressure drop tab that is always enabled and two
 * thermosiphon tabs whose enabled state follows the VaporizerType scalar. SetTabEnabledStatus runs
 * once after the tabs exist and then on every RunFinished. UnSubscribeEvent removes that handler
 * before the base cleanup.
 */
#region Using directives

using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

#endregion

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///     Output Presdrop form view model
    /// </summary>
    public class OutPresDropFormViewModel : FormViewModelBase
    {
        #region private variable

        private readonly string _OutPressureDropName = "Pressure Drop";
        private readonly string _ThermosiphonPipingName = "Thermosiphon Piping";
        private readonly string _ThermosiphonPipingElements = "Thermosiphon Piping Elements";
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        private Tab _thermosiphonpiping;
        private Tab _thermosiphonPipingElement;

        #endregion

        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new OutPressureDropView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = _OutPressureDropName }, true, TabItemLayouts.Single);
            // Only the two thermosiphon tabs are kept in fields, since they are the ones
            // SetTabEnabledStatus toggles.
            _thermosiphonpiping = AddTab(new OutThermosiphonPipingView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = _ThermosiphonPipingName }, true, TabItemLayouts.Single);
            _thermosiphonPipingElement = AddTab(new ThermosiphonPipingElementsView(), new ThermosiphonPipingElementsViewModel(base.UnitContainer) { TabCaptionDefault = _ThermosiphonPipingElements }, true, TabItemLayouts.Single);
            // Must follow the AddTab calls, because SetTabEnabledStatus writes to both tab fields.
            SetTabEnabledStatus();
            _App.RunFinished += SetTabEnabledStatus;
        }

        /// <summary>
        /// Sets the enabled status of tab according to option vaporizer type.
        /// </summary>
        private void SetTabEnabledStatus()
        {
            IATVScalar vaporizerType = _App.Scalars["VaporizerType"];
            // The scalar's text is compared, so only the string "2" enables the thermosiphon tabs;
            // a missing scalar or any other value disables both. Unlike the other forms here, the
            // selection is not moved off a tab that becomes disabled.
            if (vaporizerType != null && vaporizerType.szValue == "2")
            {
                _thermosiphonpiping.TabIsEnabled = true;
                _thermosiphonPipingElement.TabIsEnabled = true;
            }
            else
            {
                _thermosiphonpiping.TabIsEnabled = false;
                _thermosiphonPipingElement.TabIsEnabled = false;
            }
        }

        /// <summary>
        /// Unscribe event
        /// </summary>
        public override void UnSubscribeEvent()
        {
            // Skips the detach when no application object is set, then always passes on to the
            // base cleanup.
            if (_App != null)
            {
                _App.RunFinished -= SetTabEnabledStatus;
            }

            base.UnSubscribeEvent();
        }
    }
}
