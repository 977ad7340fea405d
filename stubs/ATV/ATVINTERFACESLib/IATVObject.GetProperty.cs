// Stand-in for ATVINTERFACESLib.IATVObject: reading an engine object's named property.
namespace ATVINTERFACESLib
{
    public partial interface IATVObject
    {
        object GetProperty(string name);
    }
}
