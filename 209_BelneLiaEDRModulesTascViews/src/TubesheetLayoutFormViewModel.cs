using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// FormViewModel for Tube Sheet Layout
    /// </summary>
    public class TubesheetLayoutFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Scalar name watched for changes; also used when deciding the pass details tab.
        /// </summary>
        private readonly string CS_TubeLayoutOption = "TubeLayoutOption";

        #region Members
        /// <summary>
        /// Member to handle values change in layout step
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;

        /// <summary>
        /// Member to pass details tab scope
        /// </summary>
        private Tab tabPassDetails;

        /// <summary>
        /// Member to define tube layout tab scope
        /// </summary>
        private Tab tabTubeLayOut;
        #endregion

        #region Methods

        protected override void InitTabsInForm()
        {

            // Tab order matters: TabPrint treats index 3, the tube layout tab, as the diagram
            // page.
            AddTab(new LayoutParametersView(), new LayoutParametersViewModel(UnitContainer), isVisible: true);
            AddTab(new LayoutLimitsPassLanesView(), new LayoutLimitsPassLanesViewModel(UnitContainer), isVisible: true);
            AddTab(new TieRodsSpacersView(), new TieRodsSpacersViewModel(UnitContainer), isVisible: true);
            TubeLayoutView _view = new TubeLayoutView(_App, true);
            tabTubeLayOut = AddTab(_view, new TubeLayoutViewModel(_App, UnitContainer), true, TabItemLayouts.LargeLayout);
            tabPassDetails = AddTab(new PassDetailsView(), new PassDetailsViewModel(UnitContainer), true, TabItemLayouts.LargeLayout);

            // Sets the initial enabled state before change notifications are wired up, so the tabs
            // are correct even if the option never changes.
            EnableExistingLayout();

            var list = new List<string>
            {
                CS_TubeLayoutOption
            };
            // Any failure while setting up the change notification is swallowed, which leaves the
            // tab states fixed at their initial values.
            try
            {
                EDRPropertyBag _propBag = new EDRPropertyBag();
                _propBag.WriteProperty("ScalarsCollection", list);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(_App, _propBag);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }

        }

        /// <summary>
        /// Fires when TubeLayoutOption changes, so the two layout-dependent tabs follow the new
        /// option.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            EnableExistingLayout();
        }

        /// <summary>
        /// Enables the existing layout.
        /// </summary>
        private void EnableExistingLayout()
        {
            if (_App == null)
            {
                return;
            }

            // The tube layout tab is enabled only when the layout option is "1" and the program
            // mode is not "1"; both are compared as strings.
            if (_App.Scalars["TubeLayoutOption"].szValue == "1" && _App.Scalars["TascProgMode"].szValue != "1")
            {
                tabTubeLayOut.TabIsEnabled = true;
            }
            else
            {
                tabTubeLayOut.TabIsEnabled = false;
            }

            // The pass details tab depends only on the layout option being "5", independent of
            // program mode.
            if (_App.Scalars[CS_TubeLayoutOption].szValue == "5")
            {
                tabPassDetails.TabIsEnabled = true;
            }
            else
            {
                tabPassDetails.TabIsEnabled = false;
            }
        }

        /// <summary>
        /// Overrides the Tab Print method from the base class - FormViewModelBase
        /// </summary>
        /// <param name="IsDiagramPage">Boolean value to decide if its the Diagram Page or not</param>
        public override void TabPrint(bool IsDiagramPage = false)
        {
            // Index 3 is the fourth tab added, the tube layout view, which prints as a diagram
            // page; reordering the tabs would break this.
            if (SelectedTabIndex == 3)
            {
                //Tube Layout View returns true
                IsDiagramPage = true;
            }
            base.TabPrint(IsDiagramPage);
        }
        #endregion
    }
}
