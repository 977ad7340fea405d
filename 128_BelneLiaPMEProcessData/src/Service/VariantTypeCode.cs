/*
 * Maps a COM variant type code, given either as an int or as VariantTypeEnum, to the matching .NET
 * TypeCode. The int overload casts its argument and delegates to the enum overload, which switches
 * on the value. Scalar types map one-to-one, and anything unlisted falls back to Object.
 */
using System;
using BelneLia.ProcessData;
using BelneLia.PME.ProcessData.Contracts;

namespace BelneLia.PME.ProcessData.Service
{
    internal static class VariantTypeCode
    {
        internal static TypeCode VariantTypeToTypeCode(int variantType)
        {
            // The cast does no range check, so an int that matches no enum member still reaches
            // the switch and yields Object.
            return VariantTypeToTypeCode((VariantTypeEnum)variantType);
        }

        internal static TypeCode VariantTypeToTypeCode(VariantTypeEnum variantType)
        {
            switch (variantType)
            {
                case VariantTypeEnum.VT_BOOL:
                    return TypeCode.Boolean;

                case VariantTypeEnum.VT_BSTR:
                    return TypeCode.String;

                case VariantTypeEnum.VT_DATE:
                    return TypeCode.DateTime;

                case VariantTypeEnum.VT_DECIMAL:
                    return TypeCode.Decimal;

                case VariantTypeEnum.VT_EMPTY:
                    return TypeCode.Empty;

                case VariantTypeEnum.VT_I1:
                    return TypeCode.SByte;

                case VariantTypeEnum.VT_I2:
                    return TypeCode.Int16;

                case VariantTypeEnum.VT_I4:
                    return TypeCode.Int32;

                case VariantTypeEnum.VT_I8:
                    return TypeCode.Int64;

                // VT_NULL maps to DBNull and is kept distinct from VT_EMPTY, which maps to Empty.
                case VariantTypeEnum.VT_NULL:
                    return TypeCode.DBNull;

                case VariantTypeEnum.VT_R4:
                    return TypeCode.Single;

                case VariantTypeEnum.VT_R8:
                    return TypeCode.Double;

                case VariantTypeEnum.VT_UI1:
                    return TypeCode.Byte;

                case VariantTypeEnum.VT_UI2:
                    return TypeCode.UInt16;

                case VariantTypeEnum.VT_UI4:
                    return TypeCode.UInt32;

                case VariantTypeEnum.VT_UI8:
                    return TypeCode.UInt64;

                // These cases sit beside default and return Object, just like any unmatched value.
                case VariantTypeEnum.VT_VARIANT:
                case VariantTypeEnum.VT_VECTOR:
                case VariantTypeEnum.VT_ARRAY:
                default:
                    return TypeCode.Object;
            }
        }
    }
}
