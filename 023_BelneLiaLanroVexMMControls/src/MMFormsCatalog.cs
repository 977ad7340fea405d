using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The installed MM forms, looked up by their program id (the ProgId attribute, else the full type name).
    /// One instance is shared by all form modules (registered by <see cref="MMControlsModule"/>).
    /// </summary>
    public class MMFormsCatalog
    {
        private readonly Dictionary<string, MMFormBrowserInfo> _forms = new Dictionary<string, MMFormBrowserInfo>(StringComparer.OrdinalIgnoreCase);

        public void RegisterForm(Type form)
        {
            if (form == null)
                throw new ArgumentNullException(nameof(form));

            ProgIdAttribute progId = form.GetCustomAttributes(typeof(ProgIdAttribute), false).OfType<ProgIdAttribute>().FirstOrDefault();
            RegisterFormInfo(new MMFormBrowserInfo(progId != null ? progId.Value : form.FullName, form));
        }

        public void RegisterFormInfo(MMFormBrowserInfo formInfo)
        {
            if (formInfo == null)
                throw new ArgumentNullException(nameof(formInfo));

            _forms[formInfo.ProgId] = formInfo;
        }

        /// <summary>The form type registered under the program id; null when none is.</summary>
        public Type LookupControlType(string progId)
        {
            MMFormBrowserInfo info;
            return progId != null && _forms.TryGetValue(progId, out info) ? info.FormType : null;
        }
    }
}
