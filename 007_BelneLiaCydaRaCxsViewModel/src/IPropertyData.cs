/*
 * Contract for change-notifying data that exposes a CxvPropertyBase through Property.
 */
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
    public interface IPropertyData : INotifyPropertyChanged
    {
        CxvPropertyBase Property { get; }
    }
}
