/*
 * Adds two fixed-report tabs, each with a caption set on its view model before the tab is added.
 */
using System;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PropsViews
{
    // Represents the Output form.
    // Each tab is associated with a view.
    // Categories:
    //      Properties at One Point
    //      Properties Over a Range
    public class OutputFormViewModel : Infrastructure.FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            OutPropertiesatOnePointView propertiesSetAtOnePointView = new OutPropertiesatOnePointView();
            FixedReportViewModel outPropertiesatOnePointVM = new FixedReportViewModel(UnitContainer);
            outPropertiesatOnePointVM.TabCaptionDefault = "Properties At One Point";
            // The one-point tab is added with the FullSize layout, while the range tab uses the
            // default AddTab layout.
            AddTab(propertiesSetAtOnePointView, outPropertiesatOnePointVM, true, TabItemLayouts.FullSize);


            PropertiesOveraRangeView propertiesOveraRangeView = new PropertiesOveraRangeView();
            FixedReportViewModel propertiesOveraRangeVM = new FixedReportViewModel(UnitContainer);
            propertiesOveraRangeVM.TabCaptionDefault = "Properties Over a Range";
            AddTab(propertiesOveraRangeView, propertiesOveraRangeVM, true);
        }
    }

}
