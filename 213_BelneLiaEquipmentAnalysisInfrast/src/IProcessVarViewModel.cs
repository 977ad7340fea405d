/*
 * Binds a variable to views: an editable display value, validity and specifier kind, with change
 * notification.
 */
using System.ComponentModel;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IProcessVarViewModel<T> : INotifyPropertyChanged
    {
        SpecifierType VarSpecifierType { get; }
        T DisplayValue { get; set; }
        bool IsValid { get; }
    }
}
