using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// ModelKey stays null until a caller sets it.
    /// </summary>
    public abstract class PSVScreenSubjectBase : ScreenSubject
    {
        //All Screen Subjects will have a Key Property
        public PsvModelKey ModelKey { get; set; }
    }
}
