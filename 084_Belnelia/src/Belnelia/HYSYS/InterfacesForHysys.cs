/*
 * Declares COM interop interfaces so managed code can hold typed references to the server's
 * flowsheets, reactors, streams, variables and application objects. Each interface has ComImport,
 * TypeIdentifier and a fixed Guid. The runtime therefore treats it as equivalent to any other
 * embedded copy with the same GUID, and calls on it go to the COM object rather than to managed
 * code. Every interface repeats one default property at dispatch ID 0, either name, Value or
 * Values, so that member can be reached at each level of the inheritance chains. Nothing here
 * holds state; all values live on the COM side.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Belnelia.HYSYS
{
    /// <summary>
    /// Flowsheet view of a server object. It extends _IViewable and declares name again because COM
    /// interop builds an interface's vtable from the members that interface itself declares, not
    /// from inherited ones.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("450AA621-AE98-11CF-8EB2-0020AF119B90")]
    public interface _Flowsheet : _IViewable
    {
        /// <summary>
        /// DispId(0) makes name the dispatch default member, matching DefaultMember above, so
        /// late-bound callers that invoke the object without a member name reach this property.
        /// </summary>
        [DispId(0)]
        string name
        {
            // The getter returns a BSTR that the marshaler converts to a managed string.
            // InternalCall means there is no managed body, so the call goes to the COM object.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter passes the value one way, from caller to server, as a BSTR. If the server
            // rejects the value, the failing HRESULT surfaces to managed code as an exception.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Gibbs reactor operation. It derives from _IOperation and, like the other reactor interfaces
    /// here, adds only the name default member.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("F9827AB2-0DC7-11D1-A173-080009B07D11")]
    public interface _GibbsReactor : _IOperation
    {
        /// <summary>
        /// Declaring name again hides the inherited _IOperation.name in C#, so a variable typed
        /// _GibbsReactor binds to this declaration and its own dispatch ID 0 entry.
        /// </summary>
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Equilibrium reactor operation. Casting an _IOperation reference to this interface succeeds
    /// only if the COM object answers QueryInterface for this Guid.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("F9827AB3-0DC7-11D1-A173-080009B07D11")]
    public interface _EquilibriumReactor : _IOperation
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Extends _EquilibriumReactor. The repeated name keeps dispatch ID 0, so both levels expose
    /// the default member at the same dispatch ID.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("37DC4951-C112-11D2-9EAC-00A0C92300A7")]
    public interface _EquilibriumReactor2 : _EquilibriumReactor
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Wraps a single real-valued variable. Its default member is Value rather than name, so
    /// late-bound default access yields a number.
    /// </summary>
    [ComImport()]
    [DefaultMember("Value")]
    [TypeIdentifier()]
    [Guid("DFC1C580-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _InternalRealVariable : RealVariable
    {
        /// <summary>
        /// double needs no MarshalAs because it maps directly to the COM double type. Value is read
        /// and written at dispatch ID 0.
        /// </summary>
        [DispId(0)]
        double Value
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Text flex variable whose default member Values is typed as object, so the server decides the
    /// shape of its contents at run time.
    /// </summary>
    [ComImport()]
    [DefaultMember("Values")]
    [TypeIdentifier()]
    [Guid("DFC1C583-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _InternalTextFlexVariable1 : TextFlexVariable
    {
        [DispId(0)]
        object Values
        {
            // UnmanagedType.Struct marshals object as a VARIANT. The getter hands back whatever
            // boxed value or array the VARIANT carries, and callers must cast it themselves.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter sends the object in as a VARIANT. A managed value the marshaler cannot
            // convert to a VARIANT fails before the server sees it.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Real flex variable, the first of three chained versions. Each later version extends the one
    /// before it and repeats Values at dispatch ID 0.
    /// </summary>
    [ComImport()]
    [DefaultMember("Values")]
    [TypeIdentifier()]
    [Guid("DFC1C581-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _InternalRealFlexVariable1 : RealFlexVariable
    {
        [DispId(0)]
        object Values
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Second version, derived from _InternalRealFlexVariable1. A reference typed to it can also be
    /// used wherever the first version is expected.
    /// </summary>
    [ComImport()]
    [DefaultMember("Values")]
    [TypeIdentifier()]
    [Guid("4D0655F1-5AEB-11D1-8D00-00A0C9723603")]
    public interface _InternalRealFlexVariable2 : _InternalRealFlexVariable1
    {
        [DispId(0)]
        object Values
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Third version, derived from _InternalRealFlexVariable2, with the same VARIANT marshaling on
    /// Values.
    /// </summary>
    [ComImport()]
    [DefaultMember("Values")]
    [TypeIdentifier()]
    [Guid("2B420853-7105-11D1-B928-00A0C90064F1")]
    public interface _InternalRealFlexVariable3 : _InternalRealFlexVariable2
    {
        [DispId(0)]
        object Values
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Kinetic reactor operation, a direct child of _IOperation.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("F9827AB0-0DC7-11D1-A173-080009B07D11")]
    public interface _KineticReactor : _IOperation
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// _KineticReactor3 derives from __KineticReactor (two leading underscores), a type separate
    /// from _KineticReactor. Casting between them is its own QueryInterface on the COM object.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("A8A7A631-B18D-11D2-9E9C-00A0C92300A7")]
    public interface _KineticReactor3 : __KineticReactor
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Common base of _Flowsheet and _IFlowsheetObject, itself extending _IRoot.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("DFC1C572-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _IViewable : _IRoot
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Sits between _IViewable and both _IOperation and _ProcessStream1, so operations and streams
    /// share this interface.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("DFC1C594-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _IFlowsheetObject : _IViewable
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Conversion reactor operation derived from _IOperation.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("F9827AB4-0DC7-11D1-A173-080009B07D11")]
    public interface _ConversionReactor : _IOperation
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Later conversion reactor interface. Declaring name again keeps the default member bound
    /// directly on a _ConversionReactor2 reference.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("CDA1B250-AB19-11D2-9E98-00A0C92300A7")]
    public interface _ConversionReactor2 : _ConversionReactor
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Operation base for the Gibbs, equilibrium, kinetic and conversion reactor interfaces, each
    /// of which extends it directly.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("DFC1C597-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _IOperation : _IFlowsheetObject
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// First of the process stream interfaces. Versions 2 through 6 each extend the one before, so
    /// a _ProcessStream6 reference can be passed as any earlier version.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("DFC1C595-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _ProcessStream1 : _IFlowsheetObject
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("A10B94A0-F2F9-11D0-A16A-080009B07D11")]
    public interface _ProcessStream2 : _ProcessStream1
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("B1729D22-1401-11D1-A263-00A0C97235FC")]
    public interface _ProcessStream3 : _ProcessStream2
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Each stream version has its own Guid, so the COM object must support that exact interface
    /// for a cast to it to succeed.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("CC06A3E0-3FE9-11D1-A280-00A0C97235FC")]
    public interface _ProcessStream4 : _ProcessStream3
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("717A2BC4-0CD0-49DF-A285-DF2CE11891FF")]
    public interface _ProcessStream5 : _ProcessStream4
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("3C0DAA5D-E612-43E0-B572-D6EADE4A1D78")]
    public interface _ProcessStream6 : _ProcessStream5
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// _ProcessStream10 extends _ProcessStream9 and follows the same pattern of repeating name at
    /// dispatch ID 0.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("4294E52B-5B97-4EF3-A92A-24C146C83CC1")]
    public interface _ProcessStream10 : _ProcessStream9
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Start of the application interfaces in this file, each extending the one before.
    /// _Application6 itself extends _Application5.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("28624B51-2977-11D7-B259-00D0B74FAA04")]
    public interface _Application6 : _Application5
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("246F6DF3-8A22-423D-99D2-07FD3DC6ADB3")]
    public interface _Application7 : _Application6
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("AFDC5BC7-3356-4B8C-8494-F0A1DC629A15")]
    public interface _Application8 : _Application7
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// _Application9 is the most derived application interface in this file, so it can be passed as
    /// any of versions 6 through 8.
    /// </summary>
    [ComImport()]
    [DefaultMember("name")]
    [TypeIdentifier()]
    [Guid("F974EC35-E0BD-4574-90DC-B032E70D39D5")]
    public interface _Application9 : _Application8
    {
        [DispId(0)]
        string name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
