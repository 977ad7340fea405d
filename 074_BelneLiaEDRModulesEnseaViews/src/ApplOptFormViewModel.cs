/*
 * Builds the application options form with an options tab and a drawing tab. The drawing tab is
 * enabled only while the TubeToTubeXDist result scalar holds a value, and a watcher on that scalar
 * reruns the check whenever it changes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class ApplOptFormViewModel : FormViewModelBase
    {
        private EDRScalarsNotifyViewModel _EDRScalarsNotify = null;
        Tab tabTubeLayOut = null;

        protected override void InitTabsInForm()
        {
             AddTab(new ApplicationOptionsView(), new ApplicationOptionsViewModel(this.UnitContainer));
             DrawingView tuberNozzleView = new DrawingView();
             // The same drawing view goes to both AddTab and its view model, and the returned tab
             // is kept so it can be enabled later.
             tabTubeLayOut = AddTab(tuberNozzleView, new DrawingViewModel(this._App, tuberNozzleView, this.UnitContainer), true, TabItemLayouts.DesiredWidthStretched);

             // Must run after tabTubeLayOut is assigned, because EnableExistingLayout uses it.
             EnableExistingLayout();
             List<string> scalarscollection = new List<string>();
             scalarscollection.Add("TubeToTubeXDist");

             // Exceptions while creating the watcher are swallowed, which leaves the initial
             // enable state in place.
             try
             {
                 EDRPropertyBag Settings = new EDRPropertyBag();
                 Settings.WriteProperty("ScalarsCollection", scalarscollection);
                 _EDRScalarsNotify = new EDRScalarsNotifyViewModel(this._App, Settings);
                 _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
             }
             catch
             {
             }

        }

        void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            EnableExistingLayout();
        }

        private void EnableExistingLayout()
        {
            // Reset to disabled first so that a cleared result disables the tab again.
            tabTubeLayOut.TabIsEnabled = false;
            if (!(this._App.ResultScalars["TubeToTubeXDist"].IsEmpty()))
            {
                tabTubeLayOut.TabIsEnabled = true;
            }
        }
    }
}
