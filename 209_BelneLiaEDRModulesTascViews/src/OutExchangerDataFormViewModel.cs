/*
 * Builds the exchanger data results form with seven tabs, mostly fixed reports. The last tab,
 * thermosiphon piping details, is enabled only when the "VaporizerType" scalar equals 2. The check
 * runs during setup and after each finished run, and UnSubscribeEvent detaches that handler when
 * _App is present.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutExchangerDataFormViewModel : FormViewModelBase
    {
        private Tab _ThermosiphonPipingDetailsTab;

        protected override void InitTabsInForm()
        {
            AddTab(new BasicGeometryView(), new BasicGeometryViewModel(UnitContainer));
            AddTab(new TubesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Tubes" });
            AddTab(new OutBafflesView(), new OutBafflesViewModel(UnitContainer) { TabCaptionDefault = "Baffles" });
            AddTab(new SupportsMiscBafflesView(), new FixedReportViewModel(UnitContainer)
            {
                TabCaptionDefault = "Supports-Misc. Baffles"
            });
            AddTab(new BundleView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Bundle" });
            AddTab(new EnhancementsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Enhancements" });
            // The tab reference is kept so SetTabEnabledStatus can toggle it, and it must be
            // assigned before the first call below.
            _ThermosiphonPipingDetailsTab = AddTab(new ThermosiphonPipingDetailsView(), new ThermosiphonPipingDetailsViewModel(UnitContainer));

            SetTabEnabledStatus();
            _App.RunFinished += SetTabEnabledStatus;
        }

        private void SetTabEnabledStatus()
        {
            // The value from get_Value("") is tested with Equals against the integer 2, and any
            // value for which that test is false leaves the tab disabled.
            if(_App.Scalars["VaporizerType"].get_Value("").Equals(2))
            {
                _ThermosiphonPipingDetailsTab.TabIsEnabled = true;
            }
            else
            {
                _ThermosiphonPipingDetailsTab.TabIsEnabled = false;
            }
        }

        public override void UnSubscribeEvent()
        {
            if (_App != null)
            {
                _App.RunFinished -= SetTabEnabledStatus;
            }
            base.UnSubscribeEvent();
        }
    }
}
