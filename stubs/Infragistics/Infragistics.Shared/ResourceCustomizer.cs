// Stand-in for Infragistics.Shared.ResourceCustomizer: replaces the text of a control library's resource strings.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value)
        {
            _strings[name] = value;
        }

        public string GetCustomizedString(string name)
        {
            string value;
            return _strings.TryGetValue(name, out value) ? value : null;
        }
    }
}
