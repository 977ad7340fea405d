/*
 * Supplies the attribute and node name strings used to navigate a case. These include the top
 * node, the case key, and the attribute names for relief device, scenario and tank data such as
 * reference streams, flows, orifice sizes and dirty flags.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ISimPSVNavigationStrings
    {
        String Action_SendMessage { get; }
        String TopNode { get; }
        String Attribute_CaseKey { get; }
        String PSVKey { get; }
        String PSVProtectedUO { get; }
        String PSVAssociatedStream { get; }
        String PSVAttachedScenario { get; }
        String PSVStreamTemperature { get; }
        String ScenarioKey { get; }
        String ScenarioFluid { get; }
        String ScenarioOverrideStream { get; }
        String ScenarioRefStream { get; }
        String ScenarioOverrideStreamID { get; }
        String ScenarioRefStreamMassFlow { get; }
        String ScenarioIsDirty { get; }
        String ScenarioRefStreamTemperature { get; }
        String ScenarioCalcOrificeSize { get; }
        String ScenarioSelOrificeSize { get; }
        String ScenarioOrificeDesignation { get; }
        String ScenarioInletPipeID { get; }
        String ScenarioOutletPipeID { get; }
        String ScenarioIsSizingCase { get; }
        /// <summary>
        /// This is the only method in the interface. It takes a node key string and returns a
        /// string derived from it, while every other member is a fixed property.
        /// </summary>
        String ExtractPsvNodeKey(String psvNodeKey);

        String TankKey { get; }
        String TankFluid { get; }
        String TankUseRefStream { get; }
        String TankRefStream { get; }
        String TankIsDirty { get; }
        String TankDirectory { get; }
        String ObjectName { get; }
        String StreamPress { get; }
    }
}
