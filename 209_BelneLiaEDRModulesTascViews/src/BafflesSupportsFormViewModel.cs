/*
 * Builds the baffles and supports input form with five tabs. The longitudinal baffles tab is
 * enabled only for certain shell types. The shell-type check runs once after the tabs are added. A
 * scalar notifier that watches "ShlType" is then created, and each ItemChanged event runs the same
 * check again.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class BafflesSupportsFormViewModel : FormViewModelBase
    {
        readonly string CS_ShlType = "ShlType";

        private EDRScalarsNotifyViewModel _EDRScalarsNotify;

        /// <summary>
        /// Kept so ShellTypeCheck can toggle it, which means it must be assigned before the first
        /// check runs.
        /// </summary>
        private Tab tabLongitudinalBaffles;

        protected override void InitTabsInForm()
        {
            AddTab(new BafflesView(), new BafflesViewModel(UnitContainer));
            AddTab(new TubeSupportsView(), new TubeSupportsViewModel(UnitContainer));
            tabLongitudinalBaffles = AddTab(new LongitudinalBafflesView(), new LongitudinalBafflesViewModel(UnitContainer), true, TabItemLayouts.CommandBar);
            AddTab(new VariableBafflePitchesView(), new VariableBafflePitchesViewModel(UnitContainer));
            AddTab(new DeresonatingBafflesView(), new DeresonatingBafflesViewModel(UnitContainer));

            ShellTypeCheck();

            // The notifier gets the names of the scalars to watch through a property bag entry
            // called "ScalarsCollection".
            List<string> listScalars = new List<string>();
            listScalars.Add(CS_ShlType);
            try
            {
            EDRPropertyBag propertyBag = new EDRPropertyBag();
            propertyBag.WriteProperty("ScalarsCollection", listScalars);
            _EDRScalarsNotify = new EDRScalarsNotifyViewModel(_App, propertyBag);
            _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
        }
        catch { }
        }

       private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            ShellTypeCheck();
        }

        private void ShellTypeCheck()
        {
            if (_App == null) return;
            // The tab is disabled first, so any value outside the accepted set leaves it off.
            // Example: "3" enables it, but "1" or "03" does not, because the match is an exact
            // string comparison.
            tabLongitudinalBaffles.TabIsEnabled = false;
            string ShlType = _App.Scalars[CS_ShlType].szValue;
            if (ShlType == "2" || ShlType == "3" || ShlType == "4")
            {
                tabLongitudinalBaffles.TabIsEnabled = true;
            }
        }
    }
}
