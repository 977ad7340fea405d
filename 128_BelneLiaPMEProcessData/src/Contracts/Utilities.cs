// VARIANT type codes that the data server reports for attribute values (mapped by VariantTypeCode),
// and the service's utilities namespace.
namespace BelneLia.PME.ProcessData.Service.Utilities
{
}

namespace BelneLia.PME.ProcessData.Service
{
    /// <summary>VARIANT type codes as the data server reports them for attribute values.</summary>
    public enum VariantTypeEnum
    {
        VT_EMPTY = 0,
        VT_NULL = 1,
        VT_I2 = 2,
        VT_I4 = 3,
        VT_R4 = 4,
        VT_R8 = 5,
        VT_DATE = 7,
        VT_BSTR = 8,
        VT_BOOL = 11,
        VT_VARIANT = 12,
        VT_DECIMAL = 14,
        VT_I1 = 16,
        VT_UI1 = 17,
        VT_UI2 = 18,
        VT_UI4 = 19,
        VT_I8 = 20,
        VT_UI8 = 21,
        VT_VECTOR = 0x1000,
        VT_ARRAY = 0x2000,
    }
}
