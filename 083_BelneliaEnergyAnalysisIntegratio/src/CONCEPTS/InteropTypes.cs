/*
 * Declares embedded COM interop interfaces, matched to the server's types by GUID through
 * TypeIdentifier, for driving an automation server from .NET. An _Application object hands out a
 * CommandProtectionOverride, whose methods take a case-study name and return VARIANT or IDispatch
 * results. BackDoor's indexer turns a moniker into an InternalVariableWrapper, whose Variable
 * comes back as a bare IDispatch object. Each member carries a DispId, so IDispatch callers reach
 * it by number. DefaultMember with DispId 0 marks the property that late-bound callers read when
 * they use the object itself as a value, and members redeclared with new keep DispId 0 at every
 * inheritance level.
 */
namespace CONCEPTS
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
	using System.Reflection;

    /// <summary>
    /// Returned by _Application.CommandProtectionFor; its two members take a case-study name, as a
    /// VARIANT in ConceptualDesignCaseStudy_Add and as a BSTR in ConceptualDesignCaseStudy_Open.
    /// </summary>
    [ComImport, Guid("B7207CCC-480A-11D1-BFEC-00A0C9321723"), TypeIdentifier]
    public interface CommandProtectionOverride : _IRoot
    {
        /// <summary>
        /// Both arguments are optional VARIANTs: when a C# caller omits one, Type.Missing is sent,
        /// which COM treats as a missing parameter, and the result comes back as a VARIANT mapped
        /// to object.
        /// </summary>
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ConceptualDesignCaseStudy_Add([Optional, MarshalAs(UnmanagedType.Struct), In] object name, [MarshalAs(UnmanagedType.Struct), Optional, In] object Type);
        /// <summary>
        /// Returns a raw IDispatch object rather than a typed interface, so callers cast it
        /// themselves or call it late-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60030009)]
        object ConceptualDesignCaseStudy_Open([MarshalAs(UnmanagedType.BStr), In] string name);
    }

    [ComImport, Guid("D9641188-A10B-409A-8F10-8FB89CF84AA9"), TypeIdentifier]
    public interface BackDoor : _BackDoor7
    {
        /// <summary>
        /// IndexerName gives the C# indexer the COM name BackDoorVariable; it is read-only and maps
        /// a VARIANT moniker to an InternalVariableWrapper interface pointer.
        /// </summary>
        [IndexerName("BackDoorVariable"), DispId(0x60020000)]
        InternalVariableWrapper this[[In, MarshalAs(UnmanagedType.Struct)] object Moniker] { [DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050000)]
        void SendBackDoorMessage([MarshalAs(UnmanagedType.BStr), In] string Message);
        /// <summary>
        /// Declared as a plain method with SpecialName because C# cannot declare a named property
        /// that takes an argument; it stands for the getter of a property indexed by a moniker,
        /// under its own DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x60060000)]
        InternalVariableWrapper get_BackDoorTextVariable([In, MarshalAs(UnmanagedType.Struct)] object Moniker);
        /// <summary>
        /// Both monikers go out as BSTRs, and unlike the indexer nothing is returned.
        /// </summary>
        [DispId(0x60080000)]
        void SendAttachObject2([MarshalAs(UnmanagedType.BStr), In] string Moniker, [MarshalAs(UnmanagedType.BStr), In] string ObjectMoniker);
    }

    [ComImport, Guid("63F789C1-3804-11D5-8036-0090271CEA01"), TypeIdentifier, DefaultMember("Values")]
    public interface InternalRealFlexVariable : _InternalRealFlexVariable3
    {
        /// <summary>
        /// Values travels as a VARIANT in both directions, so its runtime type is whatever the
        /// server supplies and callers must check it before use.
        /// </summary>
        [DispId(0)]
        object Values { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Scalar counterpart of InternalRealFlexVariable: Value is a double passed by value, so it
    /// needs no MarshalAs.
    /// </summary>
    [ComImport, Guid("63F789C0-3804-11D5-8036-0090271CEA01"), TypeIdentifier, DefaultMember("Value")]
    public interface InternalRealVariable : _InternalRealVariable
    {
        [DispId(0)]
        double Value { [DispId(0)] get; [DispId(0)] [param: In] set; }
    }

    [ComImport, Guid("2B420854-7105-11D1-B928-00A0C90064F1"), DefaultMember("Values"), TypeIdentifier]
    public interface InternalTextFlexVariable : _InternalTextFlexVariable1
    {
        [DispId(0)]
        object Values { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Redeclares TextVariable's Value with new; both declarations carry DispId 0, so IDispatch
    /// callers reach the same member either way, while early-bound callers get the one of the
    /// static interface type.
    /// </summary>
    [ComImport, Guid("DFC1C582-AE9F-11CF-8EB2-0020AF119B90"), DefaultMember("Value"), TypeIdentifier]
    public interface InternalTextVariable : TextVariable
    {
        [DispId(0)]
        new string Value { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Returned by the BackDoor indexer; its default member is Arguments, not Variable.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("DFC1C57F-AE9F-11CF-8EB2-0020AF119B90"), DefaultMember("Arguments")]
    public interface InternalVariableWrapper : _IRoot
    {
        /// <summary>
        /// Read-only, and returned as an untyped IDispatch object that callers cast or late-bind.
        /// </summary>
        [DispId(0x60030001)]
        object Variable { [DispId(0x60030001)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Read-write through VARIANTs; this is what DispId 0 resolves to when the wrapper is used
        /// as a value.
        /// </summary>
        [DispId(0)]
        object Arguments { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// RealFlexVariable and TextFlexVariable share _HFlexVariable as base and have the same shape,
    /// an untyped VARIANT Values.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("DFC1C57A-AE9F-11CF-8EB2-0020AF119B90"), DefaultMember("Values")]
    public interface RealFlexVariable : _HFlexVariable
    {
        [DispId(0)]
        object Values { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// RealVariable and TextVariable both extend _HVariable and differ only in Value's type: a
    /// double here, a BSTR-marshalled string in TextVariable.
    /// </summary>
    [ComImport, TypeIdentifier, DefaultMember("Value"), Guid("DFC1C579-AE9F-11CF-8EB2-0020AF119B90")]
    public interface RealVariable : _HVariable
    {
        [DispId(0)]
        double Value { [DispId(0)] get; [DispId(0)] [param: In] set; }
    }

    [ComImport, Guid("DFC1C57C-AE9F-11CF-8EB2-0020AF119B90"), DefaultMember("Values"), TypeIdentifier]
    public interface TextFlexVariable : _HFlexVariable
    {
        [DispId(0)]
        object Values { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, TypeIdentifier, Guid("DFC1C57B-AE9F-11CF-8EB2-0020AF119B90"), DefaultMember("Value")]
    public interface TextVariable : _HVariable
    {
        [DispId(0)]
        string Value { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }



    /// <summary>
    /// Application object whose default member is name, redeclared from _IViewable with the same
    /// DispId 0.
    /// </summary>
    [ComImport, Guid("C3A94AE3-AC9A-11D2-A57B-00A0C9B45E7D"), DefaultMember("name"), TypeIdentifier]
    public interface _Application : _IViewable
    {
        [DispId(0)]
        new string name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// bool marshals as VARIANT_BOOL by default in COM interfaces, so true travels as -1.
        /// </summary>
        [DispId(0x6004000d)]
        bool Visible { [DispId(0x6004000d)] get; [DispId(0x6004000d)] [param: In] set; }
        [DispId(0x60040015)]
        void Quit();
        /// <summary>
        /// AppName goes out as a BSTR and the flag is passed as given; the result is a typed
        /// interface, unlike the IDispatch object from ConceptualDesignCaseStudy_Open.
        /// </summary>
        [DispId(0x6004001a)] [return: MarshalAs(UnmanagedType.Interface)]
        CommandProtectionOverride CommandProtectionFor([In, MarshalAs(UnmanagedType.BStr)] string AppName, [In] bool Unused);
    }

    /// <summary>
    /// Top of the chain _IViewable, _IDocument, _ConceptualDesignCaseStudy1,
    /// _ConceptualDesignCaseStudy2; every level redeclares name with new and DispId 0, so each
    /// interface keeps it as its default member.
    /// </summary>
    [ComImport, DefaultMember("name"), Guid("10F977A2-552A-428E-BE45-4567EBBA71B3"), TypeIdentifier]
    public interface _ConceptualDesignCaseStudy : _ConceptualDesignCaseStudy2
    {
        [DispId(0)]
        new string name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Both parameters are optional VARIANTs, so Close() with no arguments sends both as
        /// missing.
        /// </summary>
        [DispId(0x60040005)]
        void Close([MarshalAs(UnmanagedType.Struct), Optional, In] object SaveChanges, [In, MarshalAs(UnmanagedType.Struct), Optional] object FileName);
        [DispId(0x60040006)]
        void Save();
        [DispId(0x60040007)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string NewName);
        [DispId(0x6004000a)]
        void Activate();
        /// <summary>
        /// This check and the three _Get queries below return VARIANTs, not bool or int, so callers
        /// must convert each result and cannot assume its runtime type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60050001)]
        object HIProjectName_Exists([MarshalAs(UnmanagedType.BStr), In] string bHIProjectname);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60050002)]
        object NumberOfProjects_Get();
        [DispId(0x60050003)] [return: MarshalAs(UnmanagedType.Struct)]
        object NewScenarioName_Get([In, MarshalAs(UnmanagedType.BStr)] string bHIProjectname);
        [DispId(0x60050004)] [return: MarshalAs(UnmanagedType.Struct)]
        object NumberOfScenarios_Get([In, MarshalAs(UnmanagedType.BStr)] string bHIProjectname);
        /// <summary>
        /// hysyscase goes out as an IDispatch pointer and flowsheets as a VARIANT, the rest as
        /// BSTRs and one bool; arguments are matched by position, so their order must match the
        /// server's.
        /// </summary>
        [DispId(0x60070000)]
        void SimulatorCaseInterface_Send3([MarshalAs(UnmanagedType.BStr), In] string simulatorname, [In, MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.IDispatch), In] object hysyscase,
			[In, MarshalAs(UnmanagedType.BStr)] string simversion, [MarshalAs(UnmanagedType.Struct), In] object flowsheets, [In] bool TopologyChange, [MarshalAs(UnmanagedType.BStr), In] string picassoCaseName);
    }

    [ComImport, DefaultMember("name"), Guid("A10B3CD0-B08A-11D2-A582-00A0C9B45E7D"), TypeIdentifier]
    public interface _ConceptualDesignCaseStudy1 : _IDocument
    {
        [DispId(0)]
        new string name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, DefaultMember("name"), TypeIdentifier, Guid("5F27068D-BB8F-4F69-9978-7306B923D7D4")]
    public interface _ConceptualDesignCaseStudy2 : _ConceptualDesignCaseStudy1
    {
        [DispId(0)]
        new string name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, DefaultMember("name"), TypeIdentifier, Guid("DFC1C588-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _IDocument : _IViewable
    {
        [DispId(0)]
        new string name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Root of the name-bearing chain; both _Application and _IDocument derive from it.
    /// </summary>
    [ComImport, TypeIdentifier, DefaultMember("name"), Guid("DFC1C572-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _IViewable : _IRoot
    {
        [DispId(0)]
        string name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// _InternalRealFlexVariable2 extends this, which extends RealFlexVariable; each level
    /// redeclares Values with DispId 0 so the default member survives.
    /// </summary>
    [ComImport, DefaultMember("Values"), TypeIdentifier, Guid("DFC1C581-AE9F-11CF-8EB2-0020AF119B90")]
    public interface _InternalRealFlexVariable1 : RealFlexVariable
    {
        [DispId(0)]
        new object Values { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, TypeIdentifier, Guid("4D0655F1-5AEB-11D1-8D00-00A0C9723603"), DefaultMember("Values")]
    public interface _InternalRealFlexVariable2 : _InternalRealFlexVariable1
    {
        [DispId(0)]
        new object Values { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
