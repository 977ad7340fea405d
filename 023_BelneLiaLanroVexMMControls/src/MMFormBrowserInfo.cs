using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A form as the forms catalog knows it: its program id and the control type that shows it.
    /// </summary>
    public class MMFormBrowserInfo
    {
        public MMFormBrowserInfo(string progId, Type formType)
        {
            ProgId = progId;
            FormType = formType;
        }

        public string ProgId { get; private set; }

        public Type FormType { get; private set; }
    }
}
