/*
 * A text field whose display unit can be switched among an observable list of available units.
 */
using System.Collections.ObjectModel;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ITextBoxQuantity : ITextBoxProcessVar
    {
        IUnitOfMeasure DisplayUnit { get; set; }
        ObservableCollection<IUnitOfMeasure> AvailableUnits { get; }
    }
}
