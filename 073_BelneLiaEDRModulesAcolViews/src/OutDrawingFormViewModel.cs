/*
 * Builds a drawing form with a setting plan tab and a tube layout tab, and enables each one only
 * when the results show a usable run. InitTabsInForm first sets RunSuccess from two result values,
 * then creates both views and view models, adds them in that order, and sets their enabled state
 * by index. When the setting plan is enabled, it also subscribes to tree node selection, so
 * choosing this form's node redraws the plan. UnSubscribeEvent removes that handler before the
 * base cleanup.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using Microsoft.Practices.Composite.Presentation.Events;


namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutDrawingFormViewModel : FormViewModelBase
    {
        bool RunSuccess;
        private SettingPlanView settingPlanView;
        private SettingPlanViewModel settingPlanViewModel;
        private TubeLayoutView tubeLayoutView;
        private TubeLayoutViewModel tubeLayoutViewModel;
        protected override void InitTabsInForm()
        {
            int lTubesInBundle;
            int rowsPerBundle;

            RunSuccess = false;
            // RunSuccess needs the rows per bundle and the tubes-in-bundle entry at index 1 to
            // parse as integers above zero; for example, "0" parses but fails the test, and text
            // that does not parse fails at once.
            if ((int.TryParse(_App.ResultScalars["TubeRowsDpPerBundle"].szValuePureSI, out rowsPerBundle)) && (rowsPerBundle > 0))
            {
                if ((int.TryParse(_App.ResultArrays["arTubesInBundle"].szValuesPureSI[1], out lTubesInBundle)) && (lTubesInBundle > 0))
                {
                    RunSuccess = true;
                }
            }

            //Setting Plan
            settingPlanView = new SettingPlanView();
            settingPlanView.drawSettingPlan.DrawingName = "ACOL_Setting Plan";
            settingPlanViewModel = new SettingPlanViewModel(_App, settingPlanView, UnitContainer);
            AddTab(settingPlanView, settingPlanViewModel, true, TabItemLayouts.AlwaysShowTabName);

            //Tube Layout
            tubeLayoutView = new TubeLayoutView();
            tubeLayoutView.drawTubeLayout.Editable = false;
            tubeLayoutViewModel = new TubeLayoutViewModel(_App, tubeLayoutView, UnitContainer);
            AddTab(tubeLayoutView, tubeLayoutViewModel, true, TabItemLayouts.AlwaysShowTabName);

            TabsInForm[0].TabIsEnabled = false;
            // The setting plan is enabled, and the handler subscribed, only when none of the three
            // scalar codes has the listed value, results exist and the run succeeded.
            if ((_App.Scalars["DraftType"].szValue != "3") && (_App.Scalars["FrameType"].szValue != "1") && (_App.Scalars["EquipType"].szValue != "2") && (_App.HasResults) && (RunSuccess))
            {
                TabsInForm[0].TabIsEnabled = true;
                EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(OnAppTreeNodeSelected);
            }

            //Tube Layout
            TabsInForm[1].TabIsEnabled = false;
            if (RunSuccess)
            {
                TabsInForm[1].TabIsEnabled = true;
            }
        }


        public override void UnSubscribeEvent()
        {
            EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(OnAppTreeNodeSelected);
            base.UnSubscribeEvent();
        }
        /// <summary>
        /// The redraw happens only for this form's own tree node and only after a successful run,
        /// so other selections leave the drawing alone.
        /// </summary>
        private void OnAppTreeNodeSelected(AppTreeNodeSelectedEventArgs args)
        {
            if (args.SelectedNode.Key == Key && RunSuccess)
            {
                settingPlanView.drawSettingPlan.Refresh();
            }
        }
    }
}
