/*
 * A screen subject for tank records that carries a TankName and keeps the base class's matching
 * rule.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    public class PSVTankScreenSubject : PSVScreenSubject
    {
        public string TankName { get; set; }

        protected override eRecordType RecordType => eRecordType.Tank;
    }
}
