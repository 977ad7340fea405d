using System;

namespace BelneLia.ASWXL.ZALDETIA
{
    /// <summary>
    /// A file type a ZALDETIA simulation opens, with the simulator application that handles it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class ZALDETIAFileTypeSupportAttribute : FileTypeSupportAttribute
    {
        private string _application = string.Empty;

        public ZALDETIAFileTypeSupportAttribute(string application, string extensions, string description, int order)
            : base(extensions, description, order)
        {
            _application = application ?? string.Empty;
        }

        public string Application
        {
            get { return _application; }
        }
    }
}
