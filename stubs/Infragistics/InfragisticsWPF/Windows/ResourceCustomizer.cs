// Stand-in for Infragistics.Shared.ResourceCustomizer: strings an application puts in place of a control's own.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> _customized = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string customizedText)
        {
            if (customizedText == null)
                _customized.Remove(name);
            else
                _customized[name] = customizedText;
        }

        /// <summary>The customized string, or null when none is set.</summary>
        public string GetCustomizedString(string name)
        {
            string value;
            return _customized.TryGetValue(name, out value) ? value : null;
        }

        public void ResetAllCustomizedStrings()
        {
            _customized.Clear();
        }
    }
}
