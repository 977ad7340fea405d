// Stand-in for the by-value setter and SI input text of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        /// <summary>Sets element index to the text given, in the array's unit.</summary>
        void SetValues(short index, string value);

        /// <summary>Element index of the input values as text in SI units.</summary>
        string get_szInputsPureSI(short index);
    }

    public partial interface IATVScalar
    {
        /// <summary>Sets the value given in unit (the scalar's own unit when empty).</summary>
        void SetValue(string unit, string value);
    }
}

namespace ATVInterfacesVB
{
    public partial interface IATVScalar
    {
        /// <summary>Sets the value given (in the scalar's unit); returnCode is 0 when accepted.</summary>
        void SetValue(ref string value, ref short returnCode);
    }
}
