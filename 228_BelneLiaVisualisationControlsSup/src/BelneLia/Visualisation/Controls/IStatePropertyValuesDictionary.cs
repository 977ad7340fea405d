using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// The property values of each state, indexed by state name; changes to any of them are reported per state.
    /// </summary>
    public interface IStatePropertyValuesDictionary : IDictionary<string, IPropertyValueCollection>, INotifyStatePropertyChanged
    {
    }
}
