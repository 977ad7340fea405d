/*
 * Contract for objects that can be told, by name, that one of their properties changed.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public interface IOnPropertyChanged
    {
        void OnPropertyChanged(string propertyName);
    }
}
