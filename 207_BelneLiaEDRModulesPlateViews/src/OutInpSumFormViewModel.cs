/*
 * Shows the input summary in six tabs, each given a default caption. The problem definition and
 * construction specs tabs are fixed reports, while the hot side, cold side, geometry and program
 * options tabs use their own view models. Geometry is the only horizontal tab; the other five are
 * vertical.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutInpSumFormViewModel : FormViewModelBase
	{
		readonly string _ProblemDefinition = "Problem Definition";
		readonly string _HotSideProperties = "Hot Side Properties";
		readonly string _ColdSideProperties = "Cold Side Properties";
		readonly string _ConstructionSpecs = "Construction Specs";
		readonly string _Geometry = "Geometry";
		readonly string _ProgramOption = "Program Options";

		protected override void InitTabsInForm()
		{
			AddTab(new ProblemDefinitionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ProblemDefinition }, true, TabItemLayouts.Vertical);
			AddTab(new HotSidePropertiesView(), new HotSidePropertiesViewModel(UnitContainer) { TabCaptionDefault = _HotSideProperties }, true, TabItemLayouts.Vertical);
			AddTab(new ColdSidePropertiesView(), new ColdSidePropertiesViewModel(UnitContainer) { TabCaptionDefault = _ColdSideProperties }, true, TabItemLayouts.Vertical);
			AddTab(new GeometryView(), new GeometryViewModel(UnitContainer) { TabCaptionDefault = "Geometry" }, true, TabItemLayouts.Horizontal);
			// This tab and the next pass false as the third AddTab argument, while the first four
			// tabs pass true.
			AddTab(new ConstructionSpecsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ConstructionSpecs }, false, TabItemLayouts.Vertical);
			AddTab(new ProgramOptionsView(), new ProgramOptionsViewModel(UnitContainer) { TabCaptionDefault = _ProgramOption }, false, TabItemLayouts.Vertical);
		}
	}
}
