/*
 * A screen subject for PSV records. Two summary subjects match when their NodeKey values are
 * equal, whatever their PSVName; any other subject type is judged by the base class rule.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    public class PSVSummaryScreenSubject : PSVScreenSubject
    {
        public string PSVName { get; set; }

        protected override eRecordType RecordType => eRecordType.PSV;

        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            if (screenSubject is PSVSummaryScreenSubject subject)
            {
                return NodeKey == subject.NodeKey;
            }
            return base.SatisfiesScreenRequirements(screenSubject);
        }
    }
}
