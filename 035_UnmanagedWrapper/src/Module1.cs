internal partial class Module1 {
    /// <summary>
    /// Any negative HRESULT (the severity bit is set) goes to _com_issue_error. Zero and positive
    /// success codes, such as S_FALSE, return normally.
    /// </summary>
    internal static void ThrowIfFailed(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }
    /// <summary>
    /// VariantInit runs before VariantCopy because VariantCopy clears its destination before
    /// copying. Clearing bytes that b held before could free memory that was never a variant. On
    /// success the destination pointer is returned so calls can be chained.
    /// </summary>
    internal static unsafe _variant_t* CopyVariant(_variant_t* b, _variant_t* varSrc) {
        VariantInit((tagVARIANT*)b);
        int hr = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
        if (hr < 0) {
            // A negative HRESULT means failure, so the copy error is raised here and no partly
            // copied variant is returned.
            _com_issue_error(hr);
        }
        return b;
    }
    /// <summary>
    /// This release hook and the three that follow have empty bodies, so calling them leaves the
    /// pointed-to memory as it was.
    /// </summary>
    internal static unsafe void ReleaseElement(std.ElementBase* b) {
    }
    internal static unsafe void ReleaseEntry(std.StdBlock12* b) {
    }
    internal static unsafe void ReleaseTree(std.TreeBase* b) {
    }
    internal static unsafe void ReleaseTreeBase(std.TreeBase.TreeBaseBxty* b) {
    }
    /// <summary>
    /// A_l is never read and b comes back unchanged, so this assignment copies nothing.
    /// </summary>
    internal static unsafe std.AllocatorBase* ReturnAllocator(std.AllocatorBase* b, std.AllocatorBase* _Al) {
        return b;
    }
    /// <summary>
    /// The element conversions reinterpret the same address as another layout with no offset, so
    /// each result equals its argument numerically.
    /// </summary>
    internal static unsafe std.TreeBase* ElementToTree(std.ElementBase* b) {
        return (std.TreeBase*)b;
    }
    internal static unsafe std.TreeBase* ElementAsTree(std.ElementBase* b) {
        return (std.TreeBase*)b;
    }
    internal static unsafe std.AllocatorBase* ElementToAllocator(std.ElementBase* b) {
        return (std.AllocatorBase*)b;
    }
    internal static unsafe std.AllocatorBase* ElementAsAllocator(std.ElementBase* b) {
        return (std.AllocatorBase*)b;
    }
    /// <summary>
    /// Destroying an element does no work. Its storage is neither touched nor freed.
    /// </summary>
    internal static unsafe void DestroyElement(std.ElementBase* b) {
    }
    /// <summary>
    /// The largest element count is reported as long.MaxValue, 9223372036854775807, not the full
    /// ulong range.
    /// </summary>
    internal static unsafe ulong MaxAllocationSize(std.SizeProvider* b) {
        return 9223372036854775807ul;
    }
    /// <summary>
    /// The pointed-to values are compared, and one of the two pointers is returned, not a copy of
    /// its value. On a tie the left pointer wins: with *_Left = 5 and *_Right = 5 the result is
    /// _Left.
    /// </summary>
    internal static unsafe ulong* MaxPointer(ulong* _Left, ulong* _Right) {
        return *_Left >= *_Right ? _Left : _Right;
    }
    internal static unsafe sbyte* AllocateBlock(std.AllocatorBase* b, ulong _Count) {
        if (_Count >= 4096ul) {
            return (sbyte*)AllocateAligned(_Count);
        }
        if (_Count != 0ul) {
            return (sbyte*)@new(_Count);
        }
        return null;
    }
    /// <summary>
    /// The entry conversions reinterpret the address the same way as the element ones, with no
    /// offset applied.
    /// </summary>
    internal static unsafe std.TreeBase* EntryToTree(std.StdBlock12* b) {
        return (std.TreeBase*)b;
    }
    internal static unsafe std.TreeBase* EntryAsTree(std.StdBlock12* b) {
        return (std.TreeBase*)b;
    }
    internal static unsafe std.AllocatorBase* EntryToAllocator(std.StdBlock12* b) {
        return (std.AllocatorBase*)b;
    }
    internal static unsafe std.AllocatorBase* EntryAsAllocator(std.StdBlock12* b) {
        return (std.AllocatorBase*)b;
    }
    /// <summary>
    /// Unlike MaxAllocationSize, this reports the whole ulong range, ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong MaxAllocatorSize(std.AllocatorBase* A_0) {
        return ulong.MaxValue;
    }
    /// <summary>
    /// _Left is returned whenever the two values are equal or the left one is smaller. Only a
    /// strictly smaller right value selects _Right: values 7 and 3 give _Right, while 4 and 4 give
    /// _Left.
    /// </summary>
    internal static unsafe ulong* MinPointer(ulong* _Left, ulong* _Right) {
        return *_Right >= *_Left ? _Left : _Right;
    }
    /// <summary>
    /// Returns its argument unchanged, like the other identity helpers in this file.
    /// </summary>
    internal static unsafe sbyte* IdentityBytePointer(sbyte* _Ptr) {
        return _Ptr;
    }
    internal static unsafe sbyte** IdentityBytePointerPointer(sbyte** _Val) {
        return _Val;
    }
    /// <summary>
    /// Releasing a slot does nothing, so the byte pointer stored at _Ptr stays as it was.
    /// </summary>
    internal static unsafe void ReleaseSlot(std.AllocatorBase* __unnamed000, sbyte** _Ptr) {
    }
    /// <summary>
    /// The pointer value stored at b is copied into the slot at _Ptr. The allocator is ignored, and
    /// the previous contents of the slot are overwritten without being freed.
    /// </summary>
    internal static unsafe void AssignBytePointer(std.AllocatorBase* __unnamed000, sbyte** _Ptr, sbyte** b) {
        *_Ptr = *b;
    }
    internal static unsafe void* AllocateBytes(ulong _Bytes) {
        if (_Bytes >= 4096ul) {
            return AllocateAligned(_Bytes);
        }
        if (_Bytes != 0ul) {
            return @new(_Bytes);
        }
        return null;
    }
    /// <summary>
    /// This helper and the next five simply pass their argument through.
    /// </summary>
    internal static unsafe std.TreeBase.TreeBaseBxty* IdentityTreeBase(std.TreeBase.TreeBaseBxty* b) {
        return b;
    }
    internal static unsafe sbyte** PassThroughBytePointer(sbyte** _Arg) {
        return _Arg;
    }
    internal static unsafe std.AllocatorBase* PassThroughAllocator(std.AllocatorBase* _Arg) {
        return _Arg;
    }
    internal static unsafe void* AllocateRaw(ulong _Bytes) {
        return @new(_Bytes);
    }
    /// <summary>
    /// The address supplied by the caller comes back unchanged. _Size is never checked against the
    /// space at _Where, so the caller must provide enough room.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where) {
        return _Where;
    }
    /// <summary>
    /// Returns the count unchanged.
    /// </summary>
    internal static ulong PassThroughCount(ulong _Count) {
        return _Count;
    }
    /// <summary>
    /// Returns long.MaxValue.
    /// </summary>
    internal static long MaxLongValue() {
        return long.MaxValue;
    }
    /// <summary>
    /// Copies one byte from _Right into _Left.
    /// </summary>
    internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }
    /// <summary>
    /// Releasing the container base does nothing.
    /// </summary>
    internal static unsafe void ReleaseContainerBase(std._Container_base0* b) {
    }
    internal static unsafe IDataObject* PassThroughDataObject(IDataObject* b) {
        return b;
    }
    internal static unsafe IEnumFORMATETC* PassThroughFormatEnum(IEnumFORMATETC* b) {
        return b;
    }
    /// <summary>
    /// Every request is answered with E_NOTIMPL (0x80004001). None of the format, medium or flag
    /// arguments is read, and the medium is left untouched.
    /// </summary>
    internal static unsafe int GetDataNotImplemented(CImplTormedorDataObject* b, tagFORMATETC* A_0, tagSTGMEDIUM* A_1, int A_2) {
        return unchecked((int)0x80004001);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreGuidsEqual(_GUID* guidOne, _GUID* guidOther) {
        // IsEqualGUID returns a nonzero int for equal GUIDs. That int is turned into a bool, and
        // the U1 attribute marshals the bool as one byte.
        return IsEqualGUID(guidOne, guidOther) != 0;
    }
    internal static unsafe IUnknown* PassThroughUnknown(IUnknown* b) {
        return b;
    }
    /// <summary>
    /// Releasing the registry key wrapper does nothing.
    /// </summary>
    internal static unsafe void ReleaseRegKey(CAPRegKey* b) {
    }
    /// <summary>
    /// This getter and the next two return whatever the last APRegInitialize stored. Before any
    /// call, they return the fields' initial values.
    /// </summary>
    internal static int APRegGetProductCode() {
        return productCode;
    }
    internal static int APRegGetMajorI() {
        return majorVersion;
    }
    internal static int APRegGetPointI() {
        return pointVersion;
    }
    /// <summary>
    /// Raises the initialized flag and caches the product code and the two version numbers that the
    /// APRegGet getters read.
    /// </summary>
    internal static void APRegInitialize(int ProductCode, int MajorVersion, int PointVersion) {
        isRegInitialized = 1;
        productCode = ProductCode;
        majorVersion = MajorVersion;
        pointVersion = PointVersion;
    }
    /// <summary>
    /// The message is accepted and discarded; nothing is written anywhere.
    /// </summary>
    internal static unsafe void LogMessage(sbyte* msg) {
    }
    /// <summary>
    /// Only the flag is cleared. The cached code and version numbers stay, so the getters keep
    /// returning them after uninitialization.
    /// </summary>
    internal static void APRegUninitialize() {
        isRegInitialized = 0;
    }
    /// <summary>
    /// When both pointers are non-null this is a case-insensitive _stricmp, so "Abc" and "aBC" give
    /// 0. If either pointer is null, the result is the distance between the two addresses cast to
    /// int, which is 0 when both are null.
    /// </summary>
    internal static unsafe int CompareStrings(sbyte* a1, sbyte* a2) {
        if (a1 != null && a2 != null) {
            return _stricmp(a1, a2);
        }
        return (int)(a2 - a1);
    }
    /// <summary>
    /// Steps in order: szName is looked up with APRegMapLookup, the result is copied into strValue,
    /// and APReplaceMapVariables then rewrites strValue in place. The result is 1 if the string is
    /// nonempty after that substitution and 0 otherwise, so a value that expands to nothing reports
    /// the same as a missing one.
    /// </summary>
    internal static unsafe int LoadRegistryValue(sbyte* szName, NativeCppLayouts.RegistryString* strValue) {
        AssignRegistryString(strValue, APRegMapLookup(szName));
        APReplaceMapVariables(strValue);
        return IsStringEmpty((NativeCppLayouts.StringView*)strValue) ? 0 : 1;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreStringsEqual(NativeCppLayouts.RegistryString* str1, NativeCppLayouts.RegistryString* str2) {
        return CompareString(str1, GetStringChars((NativeCppLayouts.StringView*)str2)) == 0;
    }
    /// <summary>
    /// Frees the BSTR held in the wrapper's first field. The field keeps its old value afterwards,
    /// so IsBstrEmpty still reports false.
    /// </summary>
    internal static unsafe void FreeBstr(NativeCppLayouts.CComBSTR* b) {
        SysFreeString(*(char**)b);
    }
    /// <summary>
    /// Nulls the block's first pointer field and returns the block for chaining.
    /// </summary>
    internal static unsafe NativeCppLayouts._ATL_SAFE_ALLOCA_IMPL.SafeAllocBlock* ResetSafeAlloca(NativeCppLayouts._ATL_SAFE_ALLOCA_IMPL.SafeAllocBlock* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// Memory is released through the C runtime free, so p has to come from the matching CRT
    /// allocator.
    /// </summary>
    internal static unsafe void FreeMemory(void* p) {
        free(p);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(NativeCppLayouts.CComBSTR* b) {
        // Only checks whether the stored pointer is null. A non-null BSTR of length zero counts as
        // not empty.
        return *(char**)b == null;
    }
    /// <summary>
    /// Returns the raw BSTR pointer without copying it. It stays valid only while the wrapper holds
    /// it.
    /// </summary>
    internal static unsafe char* GetBstrChars(NativeCppLayouts.CComBSTR* b) {
        return *(char**)b;
    }
    /// <summary>
    /// Exposes the holder's first field as an ITypeLib** so a call can write an interface pointer
    /// into it.
    /// </summary>
    internal static unsafe ITypeLib** AsTypeLibPointers(NativeCppLayouts.TypeLibHolder* b) {
        return (ITypeLib**)b;
    }
    internal static unsafe NativeCppLayouts.TypeLibHolder* ClearTypeLibHolder(NativeCppLayouts.TypeLibHolder* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// Clears the first pointer field and returns the same record.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeRecord052* ClearPointerSlotKx(NativeCppLayouts.NativeRecord052* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// Forwards to _stat64i32, reading the caller's stat buffer as that layout. By the CRT
    /// convention the result is 0 on success and -1 on failure.
    /// </summary>
    internal static unsafe int GetFileStatus(sbyte* _FileName, stat* _Stat) {
        return _stat64i32(_FileName, (_stat64i32*)_Stat);
    }
    /// <summary>
    /// Calls the ANSI Win32 function. A nonzero result means success.
    /// </summary>
    internal static unsafe int SetEnvironmentVariable(sbyte* lpName, sbyte* lpValue) {
        return SetEnvironmentVariableA(lpName, lpValue);
    }
    /// <summary>
    /// Returns the number of characters copied. If nSize is too small it returns the buffer size
    /// needed, counting the terminator, and if the variable is absent it returns 0.
    /// </summary>
    internal static unsafe uint GetEnvironmentVariable(sbyte* lpName, sbyte* lpBuffer, uint nSize) {
        return GetEnvironmentVariableA(lpName, lpBuffer, nSize);
    }
    /// <summary>
    /// Empties the array by asking SetStringArraySize for zero elements, with -1 as the third
    /// argument.
    /// </summary>
    internal static unsafe void RemoveAllStrings(CStringArray* b) {
        SetStringArraySize(b, 0L, -1L);
    }
    /// <summary>
    /// Writes through the key handle stored in the wrapper's first field, with reserved 0 and value
    /// type 3 (REG_BINARY), so the nBytes at pValue are stored as they are. The Win32 status comes
    /// back, with 0 meaning success.
    /// </summary>
    internal static unsafe int SetRegBinaryValue(NativeCppLayouts.CRegKey* b, sbyte* pszValueName, void* pValue, uint nBytes) {
        return RegSetValueExA(*(HKEY__**)b, pszValueName, 0u, 3u, (byte*)pValue, nBytes);
    }
    /// <summary>
    /// Passes every argument straight to the ANSI FormatMessageA and returns its character count.
    /// </summary>
    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments) {
        return FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }
    /// <summary>
    /// Returns zero, the Win32 success code.
    /// </summary>
    internal static uint GetNoError() {
        return 0u;
    }
    /// <summary>
    /// The out-of-memory HRESULT 0x8007000E goes to the memory exception; every other code goes to
    /// AfxThrowOleException.
    /// </summary>
    internal static void ThrowOleError(int hr) {
        if (hr == unchecked((int)0x8007000E)) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    /// <summary>
    /// Returns b, and nothing is copied from A_0.
    /// </summary>
    internal static unsafe std.TagBase* AssignTag(std.TagBase* b, std.TagBase* A_0) {
        return b;
    }
    /// <summary>
    /// DestructGridViewHelper always runs. The storage is then freed as 624 bytes only if bit 0 of
    /// A_0 is set: A_0 = 1 destroys and frees, while A_0 = 0 only destroys. The same address is
    /// returned either way.
    /// </summary>
    internal static unsafe void* DeleteGridViewHelper(BelneLia.LanroVex.UnmanagedWrapper.BaseGridViewHelper* b, uint A_0) {
        DestructGridViewHelper(b);
        if ((A_0 & 1u) != 0u) {
            @delete((void*)b, 624ul);
        }
        return (void*)b;
    }
    /// <summary>
    /// Resetting the helper does nothing.
    /// </summary>
    internal static unsafe void ResetGridViewHelper(BelneLia.LanroVex.UnmanagedWrapper.BaseGridViewHelper* b) {
    }
    /// <summary>
    /// Answers with E_FAIL (0x80004005) and never reads the helper.
    /// </summary>
    internal static unsafe int GridViewNotSupported(BelneLia.LanroVex.UnmanagedWrapper.BaseGridViewHelper* b) {
        return unchecked((int)0x80004005);
    }
    /// <summary>
    /// The Detach readers return the pointer stored in the holder's first field without clearing
    /// that field, so holder and caller end up with the same pointer. DetachNode, further down,
    /// differs from them.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeBlock28* DetachEnumStyleSheets(NativeCppLayouts.NativeRecord124* b) {
        return *(NativeCppLayouts.NativeBlock28**)b;
    }
    /// <summary>
    /// The AddressOf methods hand out the slot itself for use as an out parameter. Whatever the
    /// slot held is not released here before the callee writes to it.
    /// </summary>
    internal static unsafe IHEnumStyleSheets** AddressOfEnumStyleSheets(NativeCppLayouts.NativeRecord124* b) {
        return (IHEnumStyleSheets**)b;
    }
    /// <summary>
    /// The Init methods store null in the first field and return the same record so the call can be
    /// chained.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeRecord041* InitEnumStyleSheetsPtr(NativeCppLayouts.NativeRecord041* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock31* DetachStyleSheet(NativeCppLayouts.NativeRecord127* b) {
        return *(NativeCppLayouts.NativeBlock31**)b;
    }
    internal static unsafe IHStyleSheet** AddressOfStyleSheet(NativeCppLayouts.NativeRecord127* b) {
        return (IHStyleSheet**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord044* InitStyleSheetPtr(NativeCppLayouts.NativeRecord044* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.EquationCollectionRaw* DetachEquationCollection(NativeCppLayouts.NativeRecord082* b) {
        return *(NativeCppLayouts.EquationCollectionRaw**)b;
    }
    internal static unsafe IASCEquationCollection** AddressOfEquationCollection(NativeCppLayouts.NativeRecord082* b) {
        return (IASCEquationCollection**)b;
    }
    internal static unsafe NativeCppLayouts.EquationSlot* InitEquationCollectionPtr(NativeCppLayouts.EquationSlot* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock05* DetachParameterCollection(NativeCppLayouts.NativeRecord096* b) {
        return *(NativeCppLayouts.NativeBlock05**)b;
    }
    internal static unsafe IASCParameterCollection** AddressOfParameterCollection(NativeCppLayouts.NativeRecord096* b) {
        return (IASCParameterCollection**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord014* InitParameterCollectionPtr(NativeCppLayouts.NativeRecord014* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock06* DetachPortCollection(NativeCppLayouts.NativeRecord097* b) {
        return *(NativeCppLayouts.NativeBlock06**)b;
    }
    internal static unsafe IASCPortCollection** AddressOfPortCollection(NativeCppLayouts.NativeRecord097* b) {
        return (IASCPortCollection**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord015* InitPortCollectionPtr(NativeCppLayouts.NativeRecord015* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock10* DetachVariableCollection(NativeCppLayouts.NativeRecord101* b) {
        return *(NativeCppLayouts.NativeBlock10**)b;
    }
    internal static unsafe IASCVariableCollection** AddressOfVariableCollection(NativeCppLayouts.NativeRecord101* b) {
        return (IASCVariableCollection**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord019* InitVariableCollectionPtr(NativeCppLayouts.NativeRecord019* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// Reads the IStream pointer without clearing it or changing its reference count.
    /// </summary>
    internal static unsafe IStream* DetachStream(NativeCppLayouts.StreamPtr* b) {
        return *(IStream**)b;
    }
    internal static unsafe NativeCppLayouts.StreamRaw* DetachBlockCollection(NativeCppLayouts.NativeRecord075* b) {
        return *(NativeCppLayouts.StreamRaw**)b;
    }
    /// <summary>
    /// Gives the block collection slot to a call that fills it.
    /// </summary>
    internal static unsafe IAPBlockCollection** AddressOfBlockCollection(NativeCppLayouts.NativeRecord075* b) {
        return (IAPBlockCollection**)b;
    }
    internal static unsafe NativeCppLayouts.BlockCollectionSlot* InitBlockCollectionPtr(NativeCppLayouts.BlockCollectionSlot* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// Like the other Detach readers, the stored block pointer is left in place.
    /// </summary>
    internal static unsafe NativeCppLayouts.BlockRaw* DetachBlock(NativeCppLayouts.NativeRecord074* b) {
        return *(NativeCppLayouts.BlockRaw**)b;
    }
    internal static unsafe IAPBlock** AddressOfBlock(NativeCppLayouts.NativeRecord074* b) {
        return (IAPBlock**)b;
    }
    internal static unsafe NativeCppLayouts.BlockSlot* InitBlockPtr(NativeCppLayouts.BlockSlot* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.Block2Raw* DetachBlock2(NativeCppLayouts.NativeRecord079* b) {
        return *(NativeCppLayouts.Block2Raw**)b;
    }
    internal static unsafe IASCBlock2** AddressOfBlock2(NativeCppLayouts.NativeRecord079* b) {
        return (IASCBlock2**)b;
    }
    internal static unsafe NativeCppLayouts.Block2Slot* InitBlock2Ptr(NativeCppLayouts.Block2Slot* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// All the work is delegated to TidyNodeList.
    /// </summary>
    internal static unsafe void ReleaseNodeList(std.ContainerNn* b) {
        TidyNodeList(b);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGridServiceEmpty(NativeCppLayouts.NativeRecord088* b) {
        return *(void**)b == null;
    }
    internal static unsafe IASCGridService** AddressOfGridService(NativeCppLayouts.NativeRecord088* b) {
        return (IASCGridService**)b;
    }
    /// <summary>
    /// Returns the service pointer and leaves the slot filled.
    /// </summary>
    internal static unsafe IASCGridService* DetachGridService(NativeCppLayouts.NativeRecord088* b) {
        return *(IASCGridService**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord006* InitGridServicePtr(NativeCppLayouts.NativeRecord006* b) {
        *(void**)b = null;
        return b;
    }
    /// <summary>
    /// This is the only reader that also nulls the slot after reading it, so the holder no longer
    /// points at the node and the caller gets the sole copy. Calling it a second time returns null.
    /// </summary>
    internal static unsafe IHNode* DetachNode(NativeCppLayouts.NativeRecord125* b) {
        IHNode* node = *(IHNode**)b;
        *(IHNode**)b = null;
        return node;
    }
    /// <summary>
    /// Unlike DetachNode, this reads the same field but leaves it set.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeBlock29* DetachNodeRaw(NativeCppLayouts.NativeRecord125* b) {
        return *(NativeCppLayouts.NativeBlock29**)b;
    }
    internal static unsafe IHNode** AddressOfNode(NativeCppLayouts.NativeRecord125* b) {
        return (IHNode**)b;
    }
    /// <summary>
    /// Peeks at the node pointer without changing the holder.
    /// </summary>
    internal static unsafe IHNode* NodeRaw(NativeCppLayouts.NativeRecord125* b) {
        return *(IHNode**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord042* InitNodePtr(NativeCppLayouts.NativeRecord042* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock04* DetachObjectCollection(NativeCppLayouts.NativeRecord094* b) {
        return *(NativeCppLayouts.NativeBlock04**)b;
    }
    internal static unsafe IASCObjectCollection** AddressOfObjectCollection(NativeCppLayouts.NativeRecord094* b) {
        return (IASCObjectCollection**)b;
    }
    /// <summary>
    /// Returns the collection pointer as the holder stores it.
    /// </summary>
    internal static unsafe IASCObjectCollection* ObjectCollectionRaw(NativeCppLayouts.NativeRecord094* b) {
        return *(IASCObjectCollection**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord012* InitObjectCollectionPtr(NativeCppLayouts.NativeRecord012* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.AscBlockRaw* DetachAscBlock(NativeCppLayouts.NativeRecord080* b) {
        return *(NativeCppLayouts.AscBlockRaw**)b;
    }
    internal static unsafe IASCBlock** AddressOfAscBlock(NativeCppLayouts.NativeRecord080* b) {
        return (IASCBlock**)b;
    }
    internal static unsafe NativeCppLayouts.AscBlockSlot* InitAscBlockPtr(NativeCppLayouts.AscBlockSlot* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock32* DetachStyleSheetManager(NativeCppLayouts.NativeRecord128* b) {
        return *(NativeCppLayouts.NativeBlock32**)b;
    }
    internal static unsafe IHStyleSheetManager** AddressOfStyleSheetManager(NativeCppLayouts.NativeRecord128* b) {
        return (IHStyleSheetManager**)b;
    }
    /// <summary>
    /// Reads the style sheet manager without clearing the slot.
    /// </summary>
    internal static unsafe IHStyleSheetManager* StyleSheetManagerRaw(NativeCppLayouts.NativeRecord128* b) {
        return *(IHStyleSheetManager**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord045* InitStyleSheetManagerPtr(NativeCppLayouts.NativeRecord045* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock33* DetachApp(NativeCppLayouts.NativeRecord129* b) {
        return *(NativeCppLayouts.NativeBlock33**)b;
    }
    /// <summary>
    /// Returns the stored app pointer, which may be null if the slot was only initialized.
    /// </summary>
    internal static unsafe IHapp* AppRaw(NativeCppLayouts.NativeRecord129* b) {
        return *(IHapp**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord046* InitAppPtr(NativeCppLayouts.NativeRecord046* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.Server2Raw* DetachServer2(NativeCppLayouts.NativeRecord077* b) {
        return *(NativeCppLayouts.Server2Raw**)b;
    }
    internal static unsafe IAPServer2** AddressOfServer2(NativeCppLayouts.NativeRecord077* b) {
        return (IAPServer2**)b;
    }
    internal static unsafe NativeCppLayouts.Server2Slot* InitServer2Ptr(NativeCppLayouts.Server2Slot* b) {
        *(void**)b = null;
        return b;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsServerEmpty(NativeCppLayouts.NativeRecord078* b) {
        return *(void**)b == null;
    }
    internal static unsafe NativeCppLayouts.ServerRaw* DetachServer(NativeCppLayouts.NativeRecord078* b) {
        return *(NativeCppLayouts.ServerRaw**)b;
    }
    internal static unsafe IAPServer** AddressOfServer(NativeCppLayouts.NativeRecord078* b) {
        return (IAPServer**)b;
    }
    /// <summary>
    /// Peeks at the server pointer without detaching it.
    /// </summary>
    internal static unsafe IAPServer* ServerRaw(NativeCppLayouts.NativeRecord078* b) {
        return *(IAPServer**)b;
    }
    internal static unsafe NativeCppLayouts.ServerSlot* InitServerPtr(NativeCppLayouts.ServerSlot* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeBlock08* DetachSimulation(NativeCppLayouts.NativeRecord099* b) {
        return *(NativeCppLayouts.NativeBlock08**)b;
    }
    internal static unsafe IASCSimulation** AddressOfSimulation(NativeCppLayouts.NativeRecord099* b) {
        return (IASCSimulation**)b;
    }
    internal static unsafe IASCSimulation* SimulationRaw(NativeCppLayouts.NativeRecord099* b) {
        // Returns the stored simulation pointer, leaving the holder unchanged.
        return *(IASCSimulation**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord017* InitSimulationPtr(NativeCppLayouts.NativeRecord017* b) {
        *(void**)b = null;
        return b;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.List<string> GetStringListFromHandle(ListHandle* b) {
        // The record's first eight bytes must hold a value from GCHandle.ToIntPtr. FromIntPtr
        // rebuilds the handle from it and throws if the value is zero, which is what
        // FreeStringListHandle leaves behind. The cast throws InvalidCastException if the target
        // is some other type.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)b));
        return (System.Collections.Generic.List<string>)handle.Target;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeStringListHandle(ListHandle* b) {
        // The handle is freed, letting the list be collected, and the stored value is then zeroed.
        // A second free therefore fails inside FromIntPtr instead of reaching a handle that is
        // already gone.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)b));
        handle.Free();
        *(long*)b = 0L;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetStringFromHandle(StringHandle* b) {
        // Works like GetStringListFromHandle, but the target is cast to string.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)b));
        return (string)handle.Target;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeStringHandle(StringHandle* b) {
        // Frees the string handle and zeroes the record, the same as FreeStringListHandle.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)b));
        handle.Free();
        *(long*)b = 0L;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.List<BelneLia.LanroVex.UnmanagedWrapper.StyleSheetInfo> GetStyleSheetInfoListFromHandle(StyleSheetInfoListHandle* b) {
        // Works like GetStringListFromHandle, but the target is cast to a list of StyleSheetInfo.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)b));
        return (System.Collections.Generic.List<BelneLia.LanroVex.UnmanagedWrapper.StyleSheetInfo>)handle.Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeStyleSheetInfoListHandle(StyleSheetInfoListHandle* b) {
        // Frees the handle and then zeroes the record so that a later lookup fails at FromIntPtr.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)b));
        handle.Free();
        *(long*)b = 0L;
    }
    internal static unsafe IASCGridInfo** AddressOfGridInfo(NativeCppLayouts.NativeRecord087* b) {
        // Exposes the grid info slot for a call that fills it.
        return (IASCGridInfo**)b;
    }
    internal static unsafe IASCGridInfo* GridInfoRaw(NativeCppLayouts.NativeRecord087* b) {
        // Reads the grid info pointer and leaves the slot as it is.
        return *(IASCGridInfo**)b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord005* InitGridInfoPtr(NativeCppLayouts.NativeRecord005* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe int* ElementAddress(std.IntVectorBase* b, ulong _Pos) {
        // The vector's first field is read as the start of the int array, and _Pos elements are
        // added to it. Pointer arithmetic counts in four-byte ints, so _Pos = 3 gives an address
        // 12 bytes past the start. Nothing checks _Pos against the vector's size.
        return *(int**)b + _Pos;
    }
    internal static unsafe void AssignElementAt(std.IntVectorBase* b, int* _Val) {
        // The value pointer is forwarded to PushBackElement; AssignElementAtAlt does the same with
        // PushBackElementAlt.
        PushBackElement(b, _Val);
    }
    internal static unsafe void AssignElementAtAlt(std.IntVectorBase* b, int* _Val) {
        PushBackElementAlt(b, _Val);
    }
    internal static unsafe void ClearMeStorage(std.IntVectorBase* b) {
        // All the work is delegated to TidyIntVector. The two methods that follow delegate to
        // their own tidy helpers in the same way.
        TidyIntVector(b);
    }
    internal static unsafe void ClearOkStorage(std.ContainerOk* b) {
        TidyOkStorage(b);
    }
    internal static unsafe void ClearOlStorage(std.ContainerOl* b) {
        TidyOlStorage(b);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreStringsEqualNegated(NativeCppLayouts.RegistryString* str1, NativeCppLayouts.RegistryString* str2) {
        // True when CompareString returns zero, which is exactly the test AreStringsEqual makes.
        return CompareString(str1, GetStringChars((NativeCppLayouts.StringView*)str2)) == 0;
    }
    /// <summary>
    /// The slot initializers store null without releasing any earlier value, so they belong only on
    /// storage that holds no pointer yet.
    /// </summary>
    internal static unsafe NativeCppLayouts.NativeRecord124* InitEnumStyleSheetsSlot(NativeCppLayouts.NativeRecord124* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord127* InitStyleSheetSlot(NativeCppLayouts.NativeRecord127* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord082* InitEquationCollectionSlot(NativeCppLayouts.NativeRecord082* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord096* InitParameterCollectionSlot(NativeCppLayouts.NativeRecord096* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord097* InitPortCollectionSlot(NativeCppLayouts.NativeRecord097* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord101* InitVariableCollectionSlot(NativeCppLayouts.NativeRecord101* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord051* InitSlotMn(NativeCppLayouts.NativeRecord051* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord075* InitBlockCollectionSlot(NativeCppLayouts.NativeRecord075* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord074* InitBlockSlot(NativeCppLayouts.NativeRecord074* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord079* InitBlock2Slot(NativeCppLayouts.NativeRecord079* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapGridServicePtr(NativeCppLayouts.NativeRecord088* b, NativeCppLayouts.NativeRecord088* other) {
        // The raw interface pointers in the two holders are exchanged with no AddRef or Release,
        // so each reference moves along with its pointer. If b held P and other held Q, afterwards
        // b holds Q and other holds P.
        IASCGridService* held = *(IASCGridService**)b;
        *(IASCGridService**)b = *(IASCGridService**)other;
        *(IASCGridService**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord088* InitGridServiceSlot(NativeCppLayouts.NativeRecord088* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapNodePtr(NativeCppLayouts.NativeRecord125* b, NativeCppLayouts.NativeRecord125* other) {
        IHNode* held = *(IHNode**)b;
        *(IHNode**)b = *(IHNode**)other;
        *(IHNode**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord125* InitNodeSlot(NativeCppLayouts.NativeRecord125* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapObjectCollectionPtr(NativeCppLayouts.NativeRecord094* b, NativeCppLayouts.NativeRecord094* other) {
        IASCObjectCollection* held = *(IASCObjectCollection**)b;
        *(IASCObjectCollection**)b = *(IASCObjectCollection**)other;
        *(IASCObjectCollection**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord094* InitObjectCollectionSlot(NativeCppLayouts.NativeRecord094* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe IASCBlock* DetachAscBlockRaw(NativeCppLayouts.NativeRecord080* b) {
        // Returns the block pointer and leaves the slot set, unlike DetachNode.
        return *(IASCBlock**)b;
    }
    internal static unsafe void SwapAscBlockPtr(NativeCppLayouts.NativeRecord080* b, NativeCppLayouts.NativeRecord080* other) {
        IASCBlock* held = *(IASCBlock**)b;
        *(IASCBlock**)b = *(IASCBlock**)other;
        *(IASCBlock**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord080* InitAscBlockSlot(NativeCppLayouts.NativeRecord080* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapStyleSheetManagerPtr(NativeCppLayouts.NativeRecord128* b, NativeCppLayouts.NativeRecord128* other) {
        IHStyleSheetManager* held = *(IHStyleSheetManager**)b;
        *(IHStyleSheetManager**)b = *(IHStyleSheetManager**)other;
        *(IHStyleSheetManager**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord128* InitStyleSheetManagerSlot(NativeCppLayouts.NativeRecord128* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapAppPtr(NativeCppLayouts.NativeRecord129* b, NativeCppLayouts.NativeRecord129* other) {
        IHapp* held = *(IHapp**)b;
        *(IHapp**)b = *(IHapp**)other;
        *(IHapp**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord129* InitAppSlot(NativeCppLayouts.NativeRecord129* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe NativeCppLayouts.NativeRecord077* InitServer2Slot(NativeCppLayouts.NativeRecord077* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapServerPtr(NativeCppLayouts.NativeRecord078* b, NativeCppLayouts.NativeRecord078* other) {
        IAPServer* held = *(IAPServer**)b;
        *(IAPServer**)b = *(IAPServer**)other;
        *(IAPServer**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord078* InitServerSlot(NativeCppLayouts.NativeRecord078* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe void SwapSimulationPtr(NativeCppLayouts.NativeRecord099* b, NativeCppLayouts.NativeRecord099* other) {
        IASCSimulation* held = *(IASCSimulation**)b;
        *(IASCSimulation**)b = *(IASCSimulation**)other;
        *(IASCSimulation**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord099* InitSimulationSlot(NativeCppLayouts.NativeRecord099* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe CEOGridCtrl*** AddressOfEditGridCtrl(std.GridCtrlVectorBase* b) {
        // Reinterprets the vector header so that its first field is read as the pointer to the
        // control array.
        return (CEOGridCtrl***)b;
    }
    internal static unsafe std.GridCtrlIterBase* GridCtrlAsOp(std.GridCtrlVectorBase* b) {
        // This cast and the many short conversions after it reinterpret the same address as
        // another container or iterator layout, with no offset.
        return (std.GridCtrlIterBase*)b;
    }
    internal static unsafe void SwapGridInfoPtr(NativeCppLayouts.NativeRecord087* b, NativeCppLayouts.NativeRecord087* other) {
        IASCGridInfo* held = *(IASCGridInfo**)b;
        *(IASCGridInfo**)b = *(IASCGridInfo**)other;
        *(IASCGridInfo**)other = held;
    }
    internal static unsafe NativeCppLayouts.NativeRecord087* InitGridInfoSlot(NativeCppLayouts.NativeRecord087* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe CEOGridCol** AddressOfEditGridCol(std.GridColVectorBase* b) {
        // Reads the column vector's first field as a CEOGridCol** by reinterpretation.
        return (CEOGridCol**)b;
    }
    internal static unsafe std.GridColIterBase* GridColAsOs(std.GridColVectorBase* b) {
        return (std.GridColIterBase*)b;
    }
    internal static unsafe int** AsIntPointerPointer(std.IntPointerVectorBase* b) {
        // Both of these views return the vector address unchanged, typed as int**.
        return (int**)b;
    }
    internal static unsafe int** AsIntPointerPointerAlt(std.IntPointerVectorBase* b) {
        return (int**)b;
    }
    internal static unsafe std.IntAllocator* OtAsOu(std.IntPointerVectorBase* b) {
        return (std.IntAllocator*)b;
    }
    /// <summary>
    /// Clearing this storage does nothing; the other clear stubs below are empty as well.
    /// </summary>
    internal static unsafe void ClearOtStorage(std.IntPointerVectorBase* b) {
    }
    internal static unsafe void ReleaseIntRange(std.IntVectorBase* b, int* A_0, int* A_1) {
    }
    internal static unsafe void ReleaseIntRangeAlt(std.IntVectorBase* b, int* _First, int* _Last) {
    }
    internal static unsafe NativeCppLayouts.StreamPtr* InitStreamSlot(NativeCppLayouts.StreamPtr* b) {
        *(void**)b = null;
        return b;
    }
    internal static unsafe int** AsIntPointerPointerOm(std.IntIteratorContainer* b) {
        return (int**)b;
    }
    internal static unsafe std.IntIteratorBase* OmAsOv(std.IntIteratorContainer* b) {
        return (std.IntIteratorBase*)b;
    }
    internal static unsafe void ClearOmStorage(std.IntIteratorContainer* b) {
    }
    /// <summary>
    /// Releasing this range does nothing.
    /// </summary>
    internal static unsafe void ReleaseNnIntRange(std.ContainerNn* b, int* _First, int* _Last) {
    }
    internal static unsafe std.GridCtrlIterBase* OwAsOp(std.StdBlock07* b) {
        return (std.GridCtrlIterBase*)b;
    }
    internal static unsafe std.GridCtrlAllocator* OoAsOx(std.GridCtrlVectorBase* b) {
        return (std.GridCtrlAllocator*)b;
    }
    internal static unsafe void ClearOoStorage(std.GridCtrlVectorBase* b) {
    }
    internal static unsafe std.GridColIterBase* OyAsOs(std.StdBlock06* b) {
        return (std.GridColIterBase*)b;
    }
    internal static unsafe std.GridColAllocator* OqAsOz(std.GridColVectorBase* b) {
        return (std.GridColAllocator*)b;
    }
    internal static unsafe void ClearOqStorage(std.GridColVectorBase* b) {
    }
    internal static unsafe std.IntAllocator* PaAsOu(std.StdBlock13* b) {
        return (std.IntAllocator*)b;
    }
    internal static unsafe std.IntIteratorProxy* OtAsPb(std.IntPointerVectorBase* b) {
        return (std.IntIteratorProxy*)b;
    }
    internal static unsafe std.IntIteratorProxy* OtAsPbAlt(std.IntPointerVectorBase* b) {
        return (std.IntIteratorProxy*)b;
    }
    internal static unsafe void ReleaseGridCtrlRange(std.ContainerOl* b, CEOGridCtrl** _First, CEOGridCtrl** _Last) {
    }
    internal static unsafe std.IntIteratorBase* PcAsOv(std.StdBlock14* b) {
        return (std.IntIteratorBase*)b;
    }
    internal static unsafe int** OmAsIntPointerPointer(std.IntIteratorContainer* b) {
        return (int**)b;
    }
    internal static unsafe std.IteratorProxyPd* OmAsPd(std.IntIteratorContainer* b) {
        return (std.IteratorProxyPd*)b;
    }
    internal static unsafe std.GridCtrlAllocator* OwAsOx(std.StdBlock07* b) {
        return (std.GridCtrlAllocator*)b;
    }
    internal static unsafe CEOGridCtrl*** OoAsGridCtrlPointerPointer(std.GridCtrlVectorBase* b) {
        return (CEOGridCtrl***)b;
    }
    internal static unsafe std.GridColAllocator* OyAsOz(std.StdBlock06* b) {
        return (std.GridColAllocator*)b;
    }
    internal static unsafe CEOGridCol** OqAsGridColPointerPointer(std.GridColVectorBase* b) {
        return (CEOGridCol**)b;
    }
    internal static unsafe std.IntIteratorProxy* PaAsPb(std.StdBlock13* b) {
        return (std.IntIteratorProxy*)b;
    }
    internal static unsafe std.IntIteratorProxy* PaAsPbAlt(std.StdBlock13* b) {
        return (std.IntIteratorProxy*)b;
    }
    internal static unsafe std.IteratorProxyPd* PcAsPd(std.StdBlock14* b) {
        return (std.IteratorProxyPd*)b;
    }
    internal static unsafe std.IteratorProxyPd* OmAsPdAlt(std.IntIteratorContainer* b) {
        return (std.IteratorProxyPd*)b;
    }
    internal static unsafe std.GridCtrlIterBase* OoAsOp(std.GridCtrlVectorBase* b) {
        return (std.GridCtrlIterBase*)b;
    }
    internal static unsafe std.GridColIterBase* OqAsOs(std.GridColVectorBase* b) {
        return (std.GridColIterBase*)b;
    }
    internal static unsafe std.IteratorProxyPd* PcAsPdAlt(std.StdBlock14* b) {
        return (std.IteratorProxyPd*)b;
    }
    internal static unsafe std.GridCtrlIterBase* OwAsOpAlt(std.StdBlock07* b) {
        return (std.GridCtrlIterBase*)b;
    }
    internal static unsafe std.GridColIterBase* OyAsOsAlt(std.StdBlock06* b) {
        return (std.GridColIterBase*)b;
    }
    /// <summary>
    /// Returns the int pointer unchanged; the variants that follow behave the same.
    /// </summary>
    internal static unsafe int* IdentityIntPointer(int* _Arg) {
        return _Arg;
    }
    internal static unsafe int* IdentityIntPointerAlt(int* _Arg) {
        return _Arg;
    }
    internal static unsafe int* IdentityIntPointerPtr(int* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Copies the int at b into *_Ptr. The allocator argument is never read.
    /// </summary>
    internal static unsafe void AssignIntAt(std.IntAllocator* __unnamed000, int* _Ptr, int* b) {
        *_Ptr = *b;
    }
    internal static unsafe int* IdentityIntPointerArg(int* _Arg) {
        return _Arg;
    }
    internal static unsafe void AssignIntAtAlt(std.IntAllocator* __unnamed000, int* _Ptr, int* b) {
        *_Ptr = *b;
    }
    /// <summary>
    /// Releasing a range of ints does no work on [_First, _Last).
    /// </summary>
    internal static unsafe void ReleaseIntRangeOu(int* _First, int* _Last, std.IntAllocator* _Al) {
    }
    internal static unsafe void ReleaseIntRangeOv(int* _First, int* _Last, std.IntIteratorBase* _Al) {
    }
    internal static unsafe void ReleaseGridCtrlRangeOx(CEOGridCtrl** _First, CEOGridCtrl** _Last, std.GridCtrlAllocator* _Al) {
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.IntIteratorBase* IdentityOv(std.IntIteratorBase* b) {
        return b;
    }
    internal static unsafe void MoveIntRange(std.IntVectorBase* b, int* _First, int* _Last, int* _Dest) {
        // Treats the vector as its allocator and lets UninitializedMove put [_First, _Last) at
        // _Dest. This form discards the returned end pointer, while MoveIntRangeResult passes it
        // back.
        UninitializedMove(_First, _Last, _Dest, (std.IntAllocator*)b);
    }
    internal static unsafe int* MoveIntRangeResult(std.IntVectorBase* b, int* _First, int* _Last, int* _Dest) {
        return UninitializedMove(_First, _Last, _Dest, (std.IntAllocator*)b);
    }
    internal static unsafe ulong MaxIntCount(std.IntVectorBase* b) {
        // 4611686018427387903 is ulong.MaxValue / 4, or 2^62 - 1: the largest count whose size in
        // four-byte ints still fits in a ulong.
        return 4611686018427387903ul;
    }
    internal static unsafe int* AllocateIntArray(std.IntAllocator* b, ulong _Count) {
        // The size in bytes is the count times four.
        ulong bytes = _Count * 4ul;
        // Above 2^62 - 1 the multiplication would wrap to a small number, so bytes is forced to
        // ulong.MaxValue, which then goes to the aligned path.
        if (_Count > 4611686018427387903ul) {
            bytes = ulong.MaxValue;
        }
        // A count of 1024 makes 4096 bytes and goes to AllocateAligned, a count of 10 makes 40
        // bytes and goes to @new, and a count of 0 returns null.
        if (bytes >= 4096ul) {
            return (int*)AllocateAligned(bytes);
        }
        if (bytes != 0ul) {
            return (int*)@new(bytes);
        }
        return null;
    }
    /// <summary>
    /// These allocator identity helpers return their argument unchanged.
    /// </summary>
    internal static unsafe std.IntAllocator* IdentityOu(std.IntAllocator* b) {
        return b;
    }
    internal static unsafe std.GridColAllocator* IdentityOz(std.GridColAllocator* b) {
        return b;
    }
    internal static unsafe std.GridCtrlAllocator* IdentityOx(std.GridCtrlAllocator* b) {
        return b;
    }
    internal static unsafe ulong MaxIntCountOu(std.IntAllocator* A_0) {
        // Reports the same limit as MaxIntCount, so count times four cannot overflow.
        return 4611686018427387903ul;
    }
    internal static unsafe std.IntAllocator* OtAsOu2(std.IntPointerVectorBase* b) {
        return (std.IntAllocator*)b;
    }
    internal static unsafe void MoveIntRangeAlt(std.IntVectorBase* b, int* _First, int* _Last, int* _Dest, std.UnusedTag __unnamed003) {
        // The tag argument is ignored, and the move is the same as in MoveIntRange.
        UninitializedMove(_First, _Last, _Dest, (std.IntAllocator*)b);
    }
    internal static unsafe std.IntAllocator* PaAsOu2(std.StdBlock13* b) {
        return (std.IntAllocator*)b;
    }
    internal static unsafe void SetIntValue(IntMap* b, sbyte* key, int newValue) {
        *IntMapEntry(b, key) = newValue;
    }
    internal static unsafe void SetGridCtrlValue(GridCtrlMap* b, sbyte* key, CEOGridCtrl** newValue) {
        *GridCtrlMapEntry(b, key) = *newValue;
    }
    /// <summary>
    /// The tagged release variants, like their untagged forms, take no action on the range.
    /// </summary>
    internal static unsafe void ReleaseIntRangeOuCe(int* A_0, int* A_1, std.IntAllocator* A_2, std.UnusedTag A_3) {
    }
    internal static unsafe void ReleaseIntRangeOvCe(int* A_0, int* A_1, std.IntIteratorBase* A_2, std.UnusedTag A_3) {
    }
    internal static unsafe void ReleaseGridCtrlRangeOxCe(CEOGridCtrl** A_0, CEOGridCtrl** A_1, std.GridCtrlAllocator* A_2, std.UnusedTag A_3) {
    }
}
