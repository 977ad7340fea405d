/*
 * A screen subject for scenario records. Two scenario subjects match only when both NodeKey and
 * ScenarioName are equal, using string equality, so two null names count as equal; other subject
 * types fall back to the base rule.
 */
using System.ComponentModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    public class ScenarioScreenSubject : PSVScreenSubject
    {
        public string ScenarioName { get; set; }

        /// <summary>
        /// The attribute only describes a default to designers and serializers and assigns nothing,
        /// so the property starts at the enum's default value.
        /// </summary>
        [DefaultValue(OrificeSizingMethod.STANDARD)]
        public OrificeSizingMethod ValvePhase { get; set; }

        protected override eRecordType RecordType => eRecordType.Scenario;

        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            if (screenSubject is ScenarioScreenSubject subject)
            {
                return NodeKey == subject.NodeKey && ScenarioName == subject.ScenarioName;
            }
            return base.SatisfiesScreenRequirements(screenSubject);
        }
    }
}
