/*
 * Named parameter whose Value raises a change notification through the base observable object.
 */
using System.ComponentModel;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLParameter : CxvObservableObject
    {
        [DefaultValue((string)null)]
        public string Name { get; set; }

        private object _value;
        [DefaultValue((string)null)]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Only Value notifies; changing Name raises no event.
                _value = value; OnPropertyChanged("Value");
            }
        }
    }
}
