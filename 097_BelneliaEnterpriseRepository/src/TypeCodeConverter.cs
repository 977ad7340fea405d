/*
 * Maps a System.TypeCode to its matching CLR Type and uses that mapping to convert values with
 * Convert.ChangeType under the invariant culture. ConvertObject relies on ConvertTypeCode for its
 * target type, so any type code that maps to null fails there.
 */
using System;
using System.Globalization;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// A class for converting objects to a type determined by an enumerated value.  The type value
    /// follows the VB __TypeCode__ enumeration.
    /// </summary>
    public class TypeCodeConverter
    {
        public static Type ConvertTypeCode(TypeCode typeCode)
        {
            // The switch has no default branch, so null stays the result for TypeCode.Empty and
            // for any integer cast to TypeCode that matches no listed case.
            Type returnType = null;

            // Determine the type identified by the type code argument value.
            switch (typeCode)
            {
                case TypeCode.Boolean:
                    returnType = typeof(System.Boolean);
                    break;
                case TypeCode.Byte:
                    returnType = typeof(System.Byte);
                    break;
                case TypeCode.Char:
                    returnType = typeof(System.Char);
                    break;
                case TypeCode.DateTime:
                    returnType = typeof(System.DateTime);
                    break;
                case TypeCode.DBNull:
                    returnType = typeof(System.DBNull);
                    break;
                case TypeCode.Decimal:
                    returnType = typeof(System.Decimal);
                    break;
                case TypeCode.Double:
                    returnType = typeof(System.Double);
                    break;
                // Empty names no CLR type, so it deliberately keeps the null result.
                case TypeCode.Empty:
                    returnType = null;
                    break;
                case TypeCode.Int16:
                    returnType = typeof(System.Int16);
                    break;
                case TypeCode.Int32:
                    returnType = typeof(System.Int32);
                    break;
                case TypeCode.Int64:
                    returnType = typeof(System.Int64);
                    break;
                case TypeCode.Object:
                    returnType = typeof(System.Object);
                    break;
                case TypeCode.SByte:
                    returnType = typeof(System.SByte);
                    break;
                case TypeCode.Single:
                    returnType = typeof(System.Single);
                    break;
                case TypeCode.String:
                    returnType = typeof(System.String);
                    break;
                case TypeCode.UInt16:
                    returnType = typeof(System.UInt16);
                    break;
                case TypeCode.UInt32:
                    returnType = typeof(System.UInt32);
                    break;
                case TypeCode.UInt64:
                    returnType = typeof(System.UInt64);
                    break;
            }

            // Callers must check for null before using the result as a Type.
            return returnType;
        }

        /// <summary>
        /// Example: ConvertObject("42", TypeCode.Int32) returns the boxed int 42, and
        /// ConvertObject("1.5", TypeCode.Double) returns 1.5 whatever the thread's culture, because
        /// parsing uses CultureInfo.InvariantCulture. Passing TypeCode.Empty gives
        /// Convert.ChangeType a null target type, which throws ArgumentNullException.
        /// </summary>
        public static Object ConvertObject(Object initialValue, TypeCode newType)
        {
            // Convert the value to a new object.
            return System.Convert.ChangeType(initialValue, TypeCodeConverter.ConvertTypeCode(newType),
                System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
