using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// The RateFormViewModel class uses the the ATVApp object to check for
    /// valid entries
    /// </summary>
    public class RateFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// These indices follow the AddTab order in InitTabsInForm. Reordering the tabs breaks the
        /// enable logic and the tab-change handling.
        /// </summary>
        private const int Geometry_Tab_Index = 0;

        private const int TubeLayout_Tab_Index = 1;
        private static readonly string _AcolProgMode = "AcolProgMode";

        /// <summary>
        /// View object of the Tube Layout Tab
        /// </summary>
        private TubeLayoutView view;

        /// <summary>
        /// ViewModel object of the Tube Layout Tab
        /// </summary>
        private TubeLayoutViewModel viewModel;

        private EDRScalarsNotifyViewModel _EDRScalarsNotify;

        protected override void InitTabsInForm()
        {
            this.AddTab(new GeometryView(), new GeometryViewModel(this.UnitContainer), true);

            this.view = new TubeLayoutView();
            view.drawTubeLayout.Editable = true;
            this.viewModel = new TubeLayoutViewModel(this._App, this.view, this.UnitContainer);
            // The tab view and view model are kept in fields because the handlers below redraw and
            // validate this same drawing.
            this.AddTab(this.view, this.viewModel, true, TabItemLayouts.Large);
            // Tube Layout should be grayed disabled by default, unless ACol is run at mode 2 or 3.
            this.TabsInForm[TubeLayout_Tab_Index].TabIsEnabled = false;
            if (this._App.Scalars["AcolProgMode"].szValue == "2" || this._App.Scalars["AcolProgMode"].szValue == "3")
            {
                this.TabsInForm[TubeLayout_Tab_Index].TabIsEnabled = true;                
            }
            // Both handlers are removed in UnSubscribeEvent. Any handler added here needs a
            // matching removal there.
            OnSelectedTabItemChanging += this.FormViewModel_OnSelectedTabItemChanging;
            this.EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(this.OnAppTreeNodeSelected);

            // Init controls;
            this.InitControls();
        }

        /// <summary>
        /// Called when the project is changed
        /// </summary>
        public override void UnSubscribeEvent()
        {
            this.EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(this.OnAppTreeNodeSelected);
            OnSelectedTabItemChanging -= this.FormViewModel_OnSelectedTabItemChanging;
            this._EDRScalarsNotify.ItemChanged -= EDRScalarsNotify_ItemChanged;
            base.UnSubscribeEvent();
        }

        /// <summary>
        /// Do nothing
        /// </summary>
        protected override void TabViewActivated()
        {
        }

        /// <summary>
        /// Events occurs before selected tab item is changed 
        /// </summary>
        /// <param name="oldTabIndex">old tab index</param>
        /// <param name="newTabIndex">the index of new tab</param>
        /// <param name="newTab">New tab object</param>
        private void FormViewModel_OnSelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab)
        {

            // The drawing is refreshed only after the asynchronous check completes. RefreshDrawing
            // then detaches itself so it runs once per tab entry.
            if (newTabIndex == TubeLayout_Tab_Index)
            {
                this._App.CheckDataAction += this.RefreshDrawing;
                this._App.AsyncCheckData(true);
            }

            if (newTabIndex == Geometry_Tab_Index)
            {
                // Returning to Geometry runs a synchronous check first, so control validation sees
                // up-to-date data.
                this._App.CheckData(true);
                view.drawTubeLayout.ValidateControls();
            }
        }

        private void RefreshDrawing()
        {
            view.drawTubeLayout.Editable = true;
            view.drawTubeLayout.Refresh();
            this._App.CheckDataAction -= this.RefreshDrawing;
        }

        /// <summary>
        /// Refreshes the tube layout drawing when the node of this form is selected
        /// </summary>
        /// <param name="args">EventArgs</param>
        private void OnAppTreeNodeSelected(AppTreeNodeSelectedEventArgs args)
        {
            if (args.SelectedNode.Key == this.Key)
            {
                this.view.drawTubeLayout.Editable = true;
                this.view.drawTubeLayout.Refresh();
            }
            else
            {
                // When another node is selected, the layout controls are validated only if
                // TypeTubeLayout is "2".
                if (this._App.Scalars["TypeTubeLayout"].szValue == "2")
                {
                    this.view.drawTubeLayout.ValidateControls();
                }
            }
        }

        /// <summary>
        ///      Init property follow notify
        /// </summary>
        private void InitControls()
        {
            // scalars
            try
            {
                // Watches AcolProgMode so the Tube Layout tab can follow mode changes made after
                // the form opens. Exceptions are swallowed, which leaves _EDRScalarsNotify null,
                // and then UnSubscribeEvent would throw on it.
                List<string> scalarNames = new List<string>();
                scalarNames.Add(_AcolProgMode);

                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("ScalarsCollection", scalarNames);
                this._EDRScalarsNotify = new EDRScalarsNotifyViewModel(this._App, bag);
                this._EDRScalarsNotify.ItemChanged += this.EDRScalarsNotify_ItemChanged;
            }
            catch
            {

            }
        }

        /// <summary>
        ///      Reset the Tube Layout tab UI as a result of data binding
        /// </summary>
        private void EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            // Tube Layout should be grayed disabled by default, unless ACol is run at mode 2 or 3.
            this.TabsInForm[TubeLayout_Tab_Index].TabIsEnabled = false;
            if (this._App.Scalars["AcolProgMode"].szValue == "2" || this._App.Scalars["AcolProgMode"].szValue == "3")
            {
                this.TabsInForm[TubeLayout_Tab_Index].TabIsEnabled = true;
            }
        }
    }
}
