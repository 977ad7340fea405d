// Stand-in for ATVINTERFACESLib.IATVObject of the EDR engine's COM type library: an engine object (such as a stream's
// Aspen Properties link "CalvoVan1") whose named properties are set by name.
namespace ATVINTERFACESLib
{
    public partial interface IATVObject
    {
        void SetProperty(string name, object value);
    }
}
