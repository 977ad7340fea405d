using ATVInterfacesVB;

namespace BelneLia.EDR.Components.ATVServiceHelper
{
    /// <summary>
    /// Reads and writes the variables of an engine application by name.
    /// </summary>
    public static class ATVAppHelper
    {
        /// <summary>
        /// The scalar's text value; empty when it is not set.
        /// </summary>
        public static object GetScalarValue(IATVApp app, string name)
        {
            return app.Scalars[name].szValue;
        }

        public static void SetScalarValue(IATVApp app, string name, object value)
        {
            app.Scalars[name].set_Value("", value);
        }

        /// <summary>
        /// Sets the array element at index (from 1).
        /// </summary>
        public static void SetArrayValue(IATVApp app, string name, int index, object value)
        {
            app.Arrays[name].set_Values((short)index, "", value);
        }
    }
}
