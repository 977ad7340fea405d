/*
 * Builds the rating simulation form from a geometry tab and a full-screen tube layout tab. The
 * tube layout tab is enabled only while TubeLayoutOption is "1" and TascProgMode is not "1". This
 * is checked when the tabs are built and again whenever an EDRScalarsNotifyViewModel reports a
 * change to TubeLayoutOption. Printing from the tube layout tab is passed to the base as a diagram
 * page.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Rating Simulation Form view model
    /// </summary>
    public class RatingSimulationFormViewModel : FormViewModelBase
    {
        #region variables

        private TubeLayoutView view;
        private TubeLayoutViewModel viewModel;
        private Tab tabTubeLayOut;
        private  EDRScalarsNotifyViewModel _EDRScalarsNotify;
        #endregion

        #region public methods

        /// <summary>
        ///this is use to init the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new GeometryView(), new GeometryViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
            // The tube layout view and view model take the application object directly, unlike the
            // geometry tab.
            view = new TubeLayoutView(_App, true);
            viewModel = new TubeLayoutViewModel(_App, base.UnitContainer);
            tabTubeLayOut = AddTab(view, viewModel,
               true, TabItemLayouts.FullScreen);
            // Must follow the AddTab call that fills tabTubeLayOut, since EnableExistingLayout
            // writes to it.
            EnableExistingLayout();

            List<string> scalarStr = new List<string>();
            scalarStr.Add("TubeLayoutOption");
            try
            {

                // Only TubeLayoutOption is watched, so a change to TascProgMode alone does not
                // re-run EnableExistingLayout. If building the notifier throws, the failure is
                // swallowed and the tab keeps its initial state.
                EDRPropertyBag parameter = new EDRPropertyBag();
                parameter.WriteProperty("ScalarsCollection", scalarStr);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(_App, parameter);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch
            {
            }
        }

        /// <summary>
        /// _s the edr scalars notify_ item changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            EnableExistingLayout();
        }

        /// <summary>
        /// Enables the existing layout.
        /// </summary>
        private void EnableExistingLayout()
        {
            if (_App.Scalars["TubeLayoutOption"].szValue == "1" &&
                 _App.Scalars["TascProgMode"].szValue != "1")
                tabTubeLayOut.TabIsEnabled = true;
            else
                tabTubeLayOut.TabIsEnabled = false;
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        public override void TabPrint(bool IsDiagramPage = false)
        {
            // Index 1 is the tube layout tab, second in add order, so its prints are always
            // diagram pages; other tabs keep the caller's flag.
            if (SelectedTabIndex == 1)
            {
                IsDiagramPage = true;
            }
            base.TabPrint(IsDiagramPage);
        }

        #endregion
    }
}
