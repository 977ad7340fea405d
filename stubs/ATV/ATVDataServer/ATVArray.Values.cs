// Stand-in for the by-value setter and SI input text of the EDR engine's array.
namespace ATVDataServer
{
    public partial class ATVArray
    {
        public void SetValues(short index, string value) { SetField(value, index); }
        public string get_szInputsPureSI(short index) { return get_szValuesPureSI(index); }
    }

    public partial class ATVScalar
    {
        public void SetValue(string unit, string value) { set_Value(unit, value); }
    }
}

namespace ATVDataServer
{
    public partial class ATVScalar
    {
        public void SetValue(ref string value, ref short returnCode)
        {
            szValue = value;
            returnCode = 0;
        }
    }
}
