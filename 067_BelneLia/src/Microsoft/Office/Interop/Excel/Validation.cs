/*
 * Declares a Range's data validation object, with a call that adds a rule and a property that
 * reads the current rule's type. Like Comment and Range, it is called late-bound through IDispatch
 * by dispatch id.
 */
namespace Microsoft.Office.Interop.Excel
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.Guid("0002442F-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Validation
    {
        /// <summary>
        /// Type picks the kind of rule, AlertStyle sets how Excel reacts to bad input, Operator
        /// sets the comparison, and Formula1 and Formula2 give its bounds. Formula2 is used only by
        /// the between and not-between operators. For example, xlValidateList with Formula1
        /// "Yes,No" limits entry to those two values from a drop-down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(181)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([global::System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Excel.XlDVType Type, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object AlertStyle, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Operator, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Formula1, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Formula2);
        
        /// <summary>
        /// Read-only number for the current rule's kind, one of the XlDVType values that Add
        /// accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        int Type
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(108)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
