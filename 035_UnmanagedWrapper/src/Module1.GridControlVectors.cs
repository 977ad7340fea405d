/*
 * Raw-memory helpers that reproduce C++ standard-library vector, iterator and allocator
 * operations, plus single-pointer COM wrapper slots, for the grid control layouts. Every iterator
 * and wrapper here is one 64-bit pointer at offset 0, so increments, comparisons, dereferences and
 * swaps read or write those first 8 bytes directly. Element strides are fixed in the code: 16
 * bytes for _StringSortType, 104 for CEOGridCol, 32 for CEOComboItem, 8 for CEOGridCtrl pointers
 * and 4 for int. Allocators and value holders sit at offset 0 of their vectors, so their getters
 * are casts of the same address. Each grid info constructor hands either an interface or an XML
 * element, never both, to a shared Init routine.
 */
using NativeCppLayouts;

partial class Module1
{
/// <summary>
/// The vector's value record starts at the same address as the block, so the cast returns self
/// unchanged.
/// </summary>
internal static unsafe std.StringSortVectorValue* GetStringSortValue(std.StdBlock08* self)
{
    return (std.StringSortVectorValue*)self;
}
internal static unsafe void VerifyStringSortOffset(std.StringSortConstIterator* self, long _Off)
{
}
/// <summary>
/// Copies only the 8-byte pointer value from value into the slot at _Ptr; the characters are not
/// duplicated, so both slots then refer to the same string.
/// </summary>
internal static unsafe void ConstructCharPointer(std.CharPointerAllocator* allocator, sbyte** _Ptr, sbyte** value)
{
    *(long*)_Ptr = *(long*)value;
}
/// <summary>
/// Taking the address of an object that is already reached through a raw pointer just returns that
/// pointer.
/// </summary>
internal static unsafe std.StringSortVectorValue* StringSortValueAddressOf(std.StringSortVectorValue* _Val)
{
    return _Val;
}
internal static unsafe _StringSortType* StringSortAddressOf(_StringSortType* _Ptr)
{
    return _Ptr;
}
/// <summary>
/// Destroys the element in place by treating it as a RegistryString; the allocator argument is not
/// used and no memory is released here.
/// </summary>
internal static unsafe void DestroyStringSort(std.StringSortAllocator* allocator, _StringSortType* _Ptr)
{
    RegistryStringDestroy((RegistryString*)_Ptr);
}
/// <summary>
/// Forwarding and moving a raw pointer both return it unchanged, so these helpers add no work to
/// the callers that use them.
/// </summary>
internal static unsafe _StringSortType* StringSortForward(_StringSortType* _Arg)
{
    return _Arg;
}
/// <summary>
/// Runs the RegistryString destructor on self, then frees its 16 bytes only when bit 0 of flags is
/// set. For example, flags 1 destroys and frees, while flags 0 or 2 only destroys and leaves the
/// storage to the caller. Returns self in both cases.
/// </summary>
internal static unsafe void* StringSortScalarDeletingDestructor(_StringSortType* self, uint flags)
{
    RegistryStringDestroy((RegistryString*)self);
    if ((flags & 1u) != 0u)
    {
        delete((void*)self, 16ul);
    }
    return (void*)self;
}
/// <summary>
/// Stores _Ptr as the iterator's only field in the caller's result buffer and returns that buffer;
/// self is not read.
/// </summary>
internal static unsafe std.StringSortIterator* MakeStringSortIterator(std.StringSortVectorCore* self, std.StringSortIterator* result, _StringSortType* _Ptr)
{
    *(_StringSortType**)result = _Ptr;
    return result;
}
internal static unsafe void OrphanStringSortRange(std.StringSortVector* self, _StringSortType* first, _StringSortType* last)
{
}
internal static unsafe std.StringSortAllocator* StringSortAllocatorIdentity(std.StringSortAllocator* self)
{
    return self;
}
internal static unsafe _StringSortType* StringSortMove(_StringSortType* _Arg)
{
    return _Arg;
}
/// <summary>
/// Forwards to the move-if-noexcept helper, passing the vector itself as the allocator because the
/// allocator sits at offset 0.
/// </summary>
internal static unsafe void StringSortMoveRange(std.StringSortVector* self, _StringSortType* _First, _StringSortType* _Last, _StringSortType* _Dest)
{
    StringSortMoveIfNoexcept(_First, _Last, _Dest, (std.StringSortAllocator*)self);
}
/// <summary>
/// Returns whatever the uninitialized move helper returns for the destination range.
/// </summary>
internal static unsafe _StringSortType* StringSortUmove(std.StringSortVector* self, _StringSortType* _First, _StringSortType* _Last, _StringSortType* _Dest)
{
    return StringSortUninitializedMove(_First, _Last, _Dest, (std.StringSortAllocator*)self);
}
/// <summary>
/// 1152921504606846975 is 2^60 - 1, which is ulong.MaxValue / 16: the largest element count whose
/// 16-byte size still fits in a ulong.
/// </summary>
internal static unsafe ulong StringSortVectorMaxSize(std.StringSortVector* self)
{
    return 1152921504606846975ul;
}
internal static unsafe _StringSortType* AllocateStringSort(std.StringSortAllocator* self, ulong _Count)
{
    ulong bytes = _Count * 16ul;
    // A count above 2^60 - 1 would wrap the multiplication to a small number, so the size is
    // saturated to ulong.MaxValue instead.
    if (1152921504606846975ul < _Count)
    {
        bytes = ulong.MaxValue;
    }

    void* memory;
    if (bytes >= 4096ul)
        memory = AllocateAligned(bytes);
    else if (bytes != 0ul)
        memory = @new(bytes);
    else
        memory = null;

    return (_StringSortType*)memory;
}
internal static unsafe ulong StringSortAllocatorMaxSize(std.StringSortAllocator* allocator)
{
    return 1152921504606846975ul;
}
/// <summary>
/// The allocator lives at offset 0 of both the vector core and the block, so this overload and the
/// one taking a block return the same address they were given.
/// </summary>
internal static unsafe std.StringSortAllocator* GetStringSortAllocator(std.StringSortVectorCore* self)
{
    return (std.StringSortAllocator*)self;
}
/// <summary>
/// The tag argument is ignored; this behaves exactly like the four-argument overload.
/// </summary>
internal static unsafe void StringSortMoveRange(std.StringSortVector* self, _StringSortType* _First, _StringSortType* _Last, _StringSortType* _Dest, std.StringSortTag tag)
{
    StringSortMoveIfNoexcept(_First, _Last, _Dest, (std.StringSortAllocator*)self);
}
internal static unsafe std.StringSortAllocator* GetStringSortAllocator(std.StdBlock08* self)
{
    return (std.StringSortAllocator*)self;
}
/// <summary>
/// Subtracts the two stored addresses and shifts right by 4 to turn a byte gap into a 16-byte
/// element count; the arithmetic shift keeps the sign if _Last lies before _First. Example:
/// addresses 0x1000 and 0x1030 give 48 &gt;&gt; 4 = 3.
/// </summary>
internal static unsafe long StringSortDistance(_StringSortType** _First, _StringSortType** _Last)
{
    return *(long*)_Last - *(long*)_First >> 4;
}
/// <summary>
/// Same size rule as AllocateStringSort without allocating: count times 16 bytes, or ulong.MaxValue
/// when count exceeds 2^60 - 1. Example: 10 gives 160; 2^60 gives ulong.MaxValue.
/// </summary>
internal static ulong StringSortByteCount(ulong _Count)
{
    ulong bytes = _Count * 16ul;
    return 1152921504606846975ul >= _Count ? bytes : ulong.MaxValue;
}
internal static unsafe _StringSortType* StringSortUnfancy(_StringSortType* _Ptr)
{
    return _Ptr;
}
/// <summary>
/// The iterator category tag is ignored; the result matches the two-argument overload.
/// </summary>
internal static unsafe long StringSortDistance(_StringSortType** _First, _StringSortType** _Last, std.random_access_iterator_tag category)
{
    return *(long*)_Last - *(long*)_First >> 4;
}
/// <summary>
/// Returns the source unchanged; count is not used because a raw pointer needs no unwrapping.
/// </summary>
internal static unsafe _StringSortType* StringSortUnwrapN(_StringSortType* _Src, long count)
{
    return _Src;
}
/// <summary>
/// Writes the raw pointer back into the iterator slot, the reverse of reading it out when
/// unwrapping.
/// </summary>
internal static unsafe void StringSortSeek(_StringSortType** _It, _StringSortType* _UIt)
{
    *_It = _UIt;
}
internal static unsafe _StringSortType* StringSortForwardArg(_StringSortType* _Arg)
{
    return _Arg;
}
/// <summary>
/// Each of these four getters ignores self and returns a fixed control-type enum value for its grid
/// control class.
/// </summary>
internal static unsafe __MIDL___MIDL_itf_ascclasslib_0000_0000_0003 GetComboControlType(CEOGridCombo* self)
{
    return __MIDL___MIDL_itf_ascclasslib_0000_0000_0003.ascGridComboBox;
}
internal static unsafe __MIDL___MIDL_itf_ascclasslib_0000_0000_0003 GetCheckControlType(CEOGridCheck* self)
{
    return __MIDL___MIDL_itf_ascclasslib_0000_0000_0003.ascGridCheckBox;
}
internal static unsafe __MIDL___MIDL_itf_ascclasslib_0000_0000_0003 GetTextControlType(CEOGridText* self)
{
    return __MIDL___MIDL_itf_ascclasslib_0000_0000_0003.ascGridTextBox;
}
internal static unsafe __MIDL___MIDL_itf_ascclasslib_0000_0000_0003 GetStaticControlType(CEOGridStatic* self)
{
    return __MIDL___MIDL_itf_ascclasslib_0000_0000_0003.ascGridStatic;
}
/// <summary>
/// Copies one tagASCValue according to its type. Numeric types copy only the bytes of that width
/// from offset 0 and leave the rest of pDest as it was; ascValueLong copies 4 bytes, the same as
/// ascValueInt. String types duplicate the buffer so pDest holds its own copy. A type that matches
/// no case writes nothing.
/// </summary>
internal static unsafe void EOValueCopy(__MIDL___MIDL_itf_ascclasslib_0000_0000_0002 type, tagASCValue* pDest, tagASCValue* pSource)
{
    switch (type)
    {
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueLong:
            *(int*)pDest = *(int*)pSource;
            break;
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueShort:
            *(short*)pDest = *(short*)pSource;
            break;
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueInt:
            *(int*)pDest = *(int*)pSource;
            break;
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueByte:
            *(byte*)pDest = *(byte*)pSource;
            break;
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueFloat:
            *(float*)pDest = *(float*)pSource;
            break;
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueDouble:
            *(double*)pDest = *(double*)pSource;
            break;
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueString:
        {
            // Reads the char pointer stored in the value; a null pointer is written as null rather
            // than passed to strdup.
            sbyte* source = *(sbyte**)pSource;
            *(sbyte**)pDest = source != null ? strdup(source) : null;
            break;
        }
        case __MIDL___MIDL_itf_ascclasslib_0000_0000_0002.ascValueWString:
        {
            // Same as the narrow string case, using wcsdup on the wide-character buffer.
            char* wideSource = *(char**)pSource;
            *(char**)pDest = wideSource != null ? wcsdup(wideSource) : null;
            break;
        }
    }
}
/// <summary>
/// Both strings must be non-null; otherwise nothing is done and neither buffer is touched.
/// When both are, the destination buffer is freed and replaced by a copy of the default.
/// </summary>
internal static unsafe void CopyStaticInfo(sbyte* szDefault, sbyte** szDestDefault)
{
    if (szDefault != null && *szDestDefault != null)
    {
        free((void*)*szDestDefault);
        *szDestDefault = strdup(szDefault);
    }
}
/// <summary>
/// Passes null for the XML element so InitGridInfo gets only the interface source; the overload
/// below passes the element and a null interface. Every Construct pair that follows uses the same
/// pattern with its own Init routine.
/// </summary>
internal static unsafe void ConstructGridInfo(CGridInfo* self, IASCGridInfo* pInfo)
{
    InitGridInfo(self, pInfo, null);
}
internal static unsafe void ConstructGridInfo(CGridInfo* self, IXMLDOMElement* pElem)
{
    InitGridInfo(self, null, pElem);
}
/// <summary>
/// Calls CopyGridInfo with pInfo first and self second, then returns self as a C++ assignment
/// operator would.
/// </summary>
internal static unsafe CGridInfo* AssignGridInfo(CGridInfo* self, CGridInfo* pInfo)
{
    CopyGridInfo(pInfo, self);
    return self;
}
internal static unsafe void ConstructGridColInfo(CGridColInfo* self, IASCGridVarInfo* pInfo)
{
    InitGridColInfo(self, pInfo, null);
}
internal static unsafe void ConstructGridColInfo(CGridColInfo* self, IXMLDOMElement* pElem)
{
    InitGridColInfo(self, null, pElem);
}
internal static unsafe void ConstructGridTextInfo(CGridTextInfo* self, IASCGridTextBoxControl* pInfo)
{
    InitGridTextInfo(self, pInfo, null);
}
internal static unsafe void ConstructGridTextInfo(CGridTextInfo* self, IXMLDOMElement* pElem)
{
    InitGridTextInfo(self, null, pElem);
}
internal static unsafe void ConstructGridStaticInfo(CGridStaticInfo* self, IASCGridStaticControl* pInfo)
{
    InitGridStaticInfo(self, pInfo, null);
}
internal static unsafe void ConstructGridStaticInfo(CGridStaticInfo* self, IXMLDOMElement* pElem)
{
    InitGridStaticInfo(self, null, pElem);
}
internal static unsafe void ConstructGridCheckInfo(CGridCheckInfo* self, IASCGridCheckBoxControl* pInfo)
{
    InitGridCheckInfo(self, pInfo, null);
}
internal static unsafe void ConstructGridCheckInfo(CGridCheckInfo* self, IXMLDOMElement* pElem)
{
    InitGridCheckInfo(self, null, pElem);
}
internal static unsafe void ConstructGridComboInfo(CGridComboInfo* self, IASCGridComboBoxControl* pInfo)
{
    InitGridComboInfo(self, pInfo, null);
}
internal static unsafe void ConstructGridComboInfo(CGridComboInfo* self, IXMLDOMElement* pElem)
{
    InitGridComboInfo(self, null, pElem);
}
/// <summary>
/// The arrow accessors return the interface pointer held in the wrapper's first 8 bytes, typed for
/// member access; Get accessors return the same value, and Address accessors return the slot
/// itself.
/// </summary>
internal static unsafe NativeBlock42* XmlDocumentArrow(XmlDocumentPtr* self)
{
    return *(NativeBlock42**)self;
}
internal static unsafe IXMLDOMDocument* XmlDocumentGet(XmlDocumentPtr* self)
{
    return *(IXMLDOMDocument**)self;
}
/// <summary>
/// Zeroes the 8-byte slot so the wrapper starts with no interface pointer; each Init method for a
/// single-pointer record below does the same.
/// </summary>
internal static unsafe NativeRecord056* InitNativeRecord056(NativeRecord056* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeBlock38* StreamArrow(StreamPtr* self)
{
    return *(NativeBlock38**)self;
}
/// <summary>
/// Returns the slot's address rather than its content, so a call that fills an IStream**
/// out-parameter stores straight into the wrapper. This method does not release any pointer already
/// in the slot.
/// </summary>
internal static unsafe IStream** StreamAddress(StreamPtr* self)
{
    return (IStream**)self;
}
internal static unsafe ComPtrSlot* InitComPtrSlot(ComPtrSlot* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeBlock45* XmlNodeArrow(XmlNodePtr* self)
{
    return *(NativeBlock45**)self;
}
internal static unsafe IXMLDOMNode** XmlNodeAddress(XmlNodePtr* self)
{
    return (IXMLDOMNode**)self;
}
internal static unsafe IXMLDOMNode* XmlNodeGet(XmlNodePtr* self)
{
    return *(IXMLDOMNode**)self;
}
internal static unsafe NativeRecord059* InitNativeRecord059(NativeRecord059* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe IASCGridComboBoxItem** ComboBoxItemAddress(NativeRecord086* self)
{
    return (IASCGridComboBoxItem**)self;
}
internal static unsafe IASCGridComboBoxItem* ComboBoxItemGet(NativeRecord086* self)
{
    return *(IASCGridComboBoxItem**)self;
}
internal static unsafe NativeRecord004* InitNativeRecord004(NativeRecord004* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeBlock43* XmlElementArrow(XmlElementPtr* self)
{
    return *(NativeBlock43**)self;
}
internal static unsafe IXMLDOMElement** XmlElementAddress(XmlElementPtr* self)
{
    return (IXMLDOMElement**)self;
}
internal static unsafe IXMLDOMElement* XmlElementGet(XmlElementPtr* self)
{
    return *(IXMLDOMElement**)self;
}
internal static unsafe NativeRecord057* InitNativeRecord057(NativeRecord057* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeBlock01* StyleCollectionArrow(NativeRecord090* self)
{
    return *(NativeBlock01**)self;
}
internal static unsafe IASCGridStyleCollection** StyleCollectionAddress(NativeRecord090* self)
{
    return (IASCGridStyleCollection**)self;
}
internal static unsafe NativeRecord008* InitNativeRecord008(NativeRecord008* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe ColumnCollectionAccess* ColumnCollectionArrow(NativeRecord084* self)
{
    return *(ColumnCollectionAccess**)self;
}
internal static unsafe IASCGridColumnCollection** ColumnCollectionAddress(NativeRecord084* self)
{
    return (IASCGridColumnCollection**)self;
}
internal static unsafe NativeRecord002* InitNativeRecord002(NativeRecord002* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeBlock46* XmlNodeListArrow(XmlNodeListPtr* self)
{
    return *(NativeBlock46**)self;
}
internal static unsafe IXMLDOMNodeList** XmlNodeListAddress(XmlNodeListPtr* self)
{
    return (IXMLDOMNodeList**)self;
}
internal static unsafe IXMLDOMNodeList* XmlNodeListGet(XmlNodeListPtr* self)
{
    return *(IXMLDOMNodeList**)self;
}
internal static unsafe NativeRecord060* InitNativeRecord060(NativeRecord060* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Compares the stored addresses as unsigned values, so ordering follows position in memory and
/// therefore position in the vector.
/// </summary>
internal static unsafe bool GridCtrlConstIteratorLess(std.GridCtrlConstIterator* self, std.GridCtrlConstIterator* _Right)
{
    return (ulong)*(long*)self < (ulong)*(long*)_Right;
}
/// <summary>
/// Equality and inequality of iterators compare only the stored addresses; no container ownership
/// is checked.
/// </summary>
internal static unsafe bool GridCtrlConstIteratorNotEqual(std.GridCtrlConstIterator* self, std.GridCtrlConstIterator* _Right)
{
    return *(long*)self != *(long*)_Right;
}
/// <summary>
/// Reads the iterator's stored address, which points into the vector's array of CEOGridCtrl
/// pointers.
/// </summary>
internal static unsafe CEOGridCtrl** GridCtrlIteratorDereference(std.GridCtrlIterator* self)
{
    return *(CEOGridCtrl***)self;
}
internal static unsafe std.GridCtrlIterator* InitGridCtrlIterator(std.GridCtrlIterator* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord087Access* NativeRecord087Arrow(NativeRecord087* self)
{
    return *(NativeRecord087Access**)self;
}
internal static unsafe bool GridColConstIteratorNotEqual(std.GridColConstIterator* self, std.GridColConstIterator* _Right)
{
    return *(long*)self != *(long*)_Right;
}
/// <summary>
/// Advances the stored address by _Off whole CEOGridCol elements of 104 bytes each; a negative
/// offset moves backward. Example: _Off 2 adds 208 bytes. No range check is made, so the caller
/// must keep the iterator inside the vector.
/// </summary>
internal static unsafe std.GridColIterator* GridColIteratorAdd(std.GridColIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 104L;
    return self;
}
/// <summary>
/// Dereference and the arrow accessor both return the same stored element address.
/// </summary>
internal static unsafe CEOGridCol* GridColIteratorDereference(std.GridColIterator* self)
{
    return *(CEOGridCol**)self;
}
internal static unsafe CEOGridCol* GridColAddressOf(CEOGridCol* _Ptr)
{
    return _Ptr;
}
internal static unsafe CEOGridCol* GridColIteratorArrow(std.GridColIterator* self)
{
    return *(CEOGridCol**)self;
}
internal static unsafe std.GridColIterator* InitGridColIterator(std.GridColIterator* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe bool IntConstIteratorNotEqual(std.IntConstIterator* self, std.IntConstIterator* _Right)
{
    return *(long*)self != *(long*)_Right;
}
internal static unsafe int* IntIteratorDereference(std.IntIterator* self)
{
    return *(int**)self;
}
internal static unsafe std.IntIterator* InitIntIterator(std.IntIterator* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// The vector's first field is its first-element pointer, so copying those 8 bytes into result
/// yields begin().
/// </summary>
internal static unsafe std.IntIterator* IntVectorBegin(std.IntVectorBase* self, std.IntIterator* result)
{
    *(long*)result = *(long*)self;
    return result;
}
/// <summary>
/// Records the vector pointer in the guard's only field.
/// </summary>
internal static unsafe std.IntVectorGuard* InitIntVectorGuard(std.IntVectorGuard* self, std.IntVectorBase* _This)
{
    *(std.IntVectorBase**)self = _This;
    return self;
}
/// <summary>
/// Forwards to the copy-emplace helper, which fills result; the move overload below uses the
/// move-emplace helper instead.
/// </summary>
internal static unsafe std.IntIterator* IntVectorInsert(std.IntVectorBase* self, std.IntIterator* result, std.IntConstIterator _Where, int* _Val)
{
    IntVectorEmplaceCopy(self, result, _Where, _Val);
    return result;
}
internal static unsafe std.IntIterator* IntVectorInsertMove(std.IntVectorBase* self, std.IntIterator* result, std.IntConstIterator _Where, int* _Val)
{
    IntVectorEmplaceMove(self, result, _Where, _Val);
    return result;
}
/// <summary>
/// Computes the element address as the first-element pointer at offset 0 plus _Pos * 104. _Pos is
/// not checked against the size, so it must be below the element count. Example: _Pos 3 gives base
/// + 312.
/// </summary>
internal static unsafe CEOGridCol* GridColVectorAt(std.ContainerOk* self, ulong _Pos)
{
    return (CEOGridCol*)((long)(_Pos * 104ul) + *(long*)self);
}
internal static unsafe std.GridColIterator* GridColVectorBegin(std.ContainerOk* self, std.GridColIterator* result)
{
    *(long*)result = *(long*)self;
    return result;
}
internal static unsafe std.GridColVectorGuard* InitGridColVectorGuard(std.GridColVectorGuard* self, std.ContainerOk* _This)
{
    *(std.ContainerOk**)self = _This;
    return self;
}
/// <summary>
/// Inserts _Val at _Where through GridColVectorEmplace, which writes the resulting iterator into
/// result.
/// </summary>
internal static unsafe std.GridColIterator* GridColVectorInsert(std.ContainerOk* self, std.GridColIterator* result, std.GridColConstIterator _Where, CEOGridCol* _Val)
{
    GridColVectorEmplace(self, result, _Where, _Val);
    return result;
}
internal static unsafe NativeBlock02* GridVarInfoArrow(NativeRecord092* self)
{
    return *(NativeBlock02**)self;
}
internal static unsafe IASCGridVarInfo** GridVarInfoAddress(NativeRecord092* self)
{
    return (IASCGridVarInfo**)self;
}
internal static unsafe IASCGridVarInfo* GridVarInfoGet(NativeRecord092* self)
{
    return *(IASCGridVarInfo**)self;
}
internal static unsafe NativeRecord010* InitNativeRecord010(NativeRecord010* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe StaticControlAccess* StaticControlArrow(NativeRecord089* self)
{
    return *(StaticControlAccess**)self;
}
internal static unsafe IASCGridStaticControl** StaticControlAddress(NativeRecord089* self)
{
    return (IASCGridStaticControl**)self;
}
internal static unsafe IASCGridStaticControl* StaticControlGet(NativeRecord089* self)
{
    return *(IASCGridStaticControl**)self;
}
internal static unsafe NativeRecord007* InitNativeRecord007(NativeRecord007* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe IASCGridTextBoxControl** TextBoxControlAddress(NativeRecord091* self)
{
    return (IASCGridTextBoxControl**)self;
}
internal static unsafe IASCGridTextBoxControl* TextBoxControlGet(NativeRecord091* self)
{
    return *(IASCGridTextBoxControl**)self;
}
internal static unsafe NativeRecord009* InitNativeRecord009(NativeRecord009* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe IASCGridCheckBoxControl** CheckBoxControlAddress(NativeRecord083* self)
{
    return (IASCGridCheckBoxControl**)self;
}
internal static unsafe IASCGridCheckBoxControl* CheckBoxControlGet(NativeRecord083* self)
{
    return *(IASCGridCheckBoxControl**)self;
}
internal static unsafe NativeRecord001* InitNativeRecord001(NativeRecord001* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe ComboBoxControlAccess* ComboBoxControlArrow(NativeRecord085* self)
{
    return *(ComboBoxControlAccess**)self;
}
internal static unsafe IASCGridComboBoxControl** ComboBoxControlAddress(NativeRecord085* self)
{
    return (IASCGridComboBoxControl**)self;
}
internal static unsafe IASCGridComboBoxControl* ComboBoxControlGet(NativeRecord085* self)
{
    return *(IASCGridComboBoxControl**)self;
}
internal static unsafe NativeRecord003* InitNativeRecord003(NativeRecord003* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe bool ComboItemConstIteratorNotEqual(std.ComboItemConstIterator* self, std.ComboItemConstIterator* _Right)
{
    return *(long*)self != *(long*)_Right;
}
internal static unsafe bool ComboItemConstIteratorEqual(std.ComboItemConstIterator* self, std.ComboItemConstIterator* _Right)
{
    return *(long*)self == *(long*)_Right;
}
/// <summary>
/// Steps by 32-byte CEOComboItem elements. Example: _Off -1 moves the stored address back 32 bytes.
/// </summary>
internal static unsafe std.ComboItemIterator* ComboItemIteratorAdd(std.ComboItemIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 32L;
    return self;
}
internal static unsafe CEOComboItem* ComboItemIteratorDereference(std.ComboItemIterator* self)
{
    return *(CEOComboItem**)self;
}
internal static unsafe std.ComboItemIterator* InitComboItemIterator(std.ComboItemIterator* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Same indexing rule as GridColVectorAt with a 32-byte stride: _Pos 2 gives base + 64, again
/// without a size check.
/// </summary>
internal static unsafe CEOComboItem* ComboItemVectorAt(std.ComboItemVector* self, ulong _Pos)
{
    return (CEOComboItem*)((long)(_Pos * 32ul) + *(long*)self);
}
internal static unsafe std.ComboItemIterator* ComboItemVectorBegin(std.ComboItemVector* self, std.ComboItemIterator* result)
{
    *(long*)result = *(long*)self;
    return result;
}
internal static unsafe std.ComboItemVectorGuard* InitComboItemVectorGuard(std.ComboItemVectorGuard* self, std.ComboItemVector* _This)
{
    *(std.ComboItemVector**)self = _This;
    return self;
}
internal static unsafe std.ComboItemIterator* ComboItemVectorInsert(std.ComboItemVector* self, std.ComboItemIterator* result, std.ComboItemConstIterator _Where, CEOComboItem* _Val)
{
    ComboItemVectorEmplace(self, result, _Where, _Val);
    return result;
}
/// <summary>
/// Releases the vector's contents and storage through ComboItemVectorTidy.
/// </summary>
internal static unsafe void DestroyComboItemVector(std.ComboItemVector* self)
{
    ComboItemVectorTidy(self);
}
internal static unsafe std.GridCtrlIterator* GridCtrlVectorBegin(std.ContainerOl* self, std.GridCtrlIterator* result)
{
    *(long*)result = *(long*)self;
    return result;
}
/// <summary>
/// Appends the pointer at *_Val through GridCtrlVectorEmplaceBack.
/// </summary>
internal static unsafe void GridCtrlVectorPushBack(std.ContainerOl* self, CEOGridCtrl** _Val)
{
    GridCtrlVectorEmplaceBack(self, _Val);
}
internal static unsafe XmlDocumentPtr* InitXmlDocumentPtr(XmlDocumentPtr* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe XmlNodePtr* InitXmlNodePtr(XmlNodePtr* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord086* InitNativeRecord086(NativeRecord086* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe XmlElementPtr* InitXmlElementPtr(XmlElementPtr* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord090* InitNativeRecord090(NativeRecord090* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord084* InitNativeRecord084(NativeRecord084* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Exchanges the two stored interface pointers with plain moves. No AddRef or Release is called, so
/// reference counts are unchanged and each slot simply takes over the other's pointer.
/// </summary>
internal static unsafe void SwapXmlNodeList(XmlNodeListPtr* self, XmlNodeListPtr* other)
{
    IXMLDOMNodeList* temp = *(IXMLDOMNodeList**)self;
    *(long*)self = *(long*)other;
    *(IXMLDOMNodeList**)other = temp;
}
internal static unsafe XmlNodeListPtr* InitXmlNodeListPtr(XmlNodeListPtr* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe void GridCtrlConstIteratorCompat(std.GridCtrlConstIterator* self, std.GridCtrlConstIterator* _Right)
{
}
internal static unsafe bool GridCtrlConstIteratorEqual(std.GridCtrlConstIterator* self, std.GridCtrlConstIterator* _Right)
{
    return *(long*)self == *(long*)_Right;
}
internal static unsafe CEOGridCtrl** GridCtrlConstIteratorDereference(std.GridCtrlConstIterator* self)
{
    return *(CEOGridCtrl***)self;
}
internal static unsafe std.GridCtrlConstIterator* InitGridCtrlConstIterator(std.GridCtrlConstIterator* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Each element is an 8-byte CEOGridCtrl pointer, so _Off 3 advances the stored address by 24
/// bytes.
/// </summary>
internal static unsafe std.GridCtrlIterator* GridCtrlIteratorAdd(std.GridCtrlIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 8L;
    return self;
}
/// <summary>
/// Stores _Parg as the iterator's address; the container argument is not recorded anywhere.
/// </summary>
internal static unsafe std.GridCtrlIterator* InitGridCtrlIterator(std.GridCtrlIterator* self, CEOGridCtrl** _Parg, std._Container_base0* _Pvector)
{
    *(CEOGridCtrl***)self = _Parg;
    return self;
}
internal static unsafe void GridColConstIteratorCompat(std.GridColConstIterator* self, std.GridColConstIterator* _Right)
{
}
internal static unsafe bool GridColConstIteratorEqual(std.GridColConstIterator* self, std.GridColConstIterator* _Right)
{
    return *(long*)self == *(long*)_Right;
}
internal static unsafe std.GridColConstIterator* GridColConstIteratorAdd(std.GridColConstIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 104L;
    return self;
}
internal static unsafe CEOGridCol* GridColConstIteratorDereference(std.GridColConstIterator* self)
{
    return *(CEOGridCol**)self;
}
internal static unsafe CEOGridCol* GridColConstIteratorArrow(std.GridColConstIterator* self)
{
    return *(CEOGridCol**)self;
}
internal static unsafe std.GridColConstIterator* InitGridColConstIterator(std.GridColConstIterator* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Moves to the next CEOGridCol, 104 bytes further on.
/// </summary>
internal static unsafe std.GridColIterator* GridColIteratorIncrement(std.GridColIterator* self)
{
    *(long*)self = *(long*)self + 104L;
    return self;
}
internal static unsafe std.GridColIterator* InitGridColIterator(std.GridColIterator* self, CEOGridCol* _Parg, std._Container_base0* _Pvector)
{
    *(CEOGridCol**)self = _Parg;
    return self;
}
internal static unsafe bool IntConstIteratorEqual(std.IntConstIterator* self, std.IntConstIterator* _Right)
{
    return *(long*)self == *(long*)_Right;
}
internal static unsafe int* IntConstIteratorDereference(std.IntConstIterator* self)
{
    return *(int**)self;
}
internal static unsafe std.IntConstIterator* InitIntConstIterator(std.IntConstIterator* self)
{
    *(long*)self = 0L;
    return self;
}
/// <summary>
/// Four bytes per int: _Off 5 adds 20 to the stored address.
/// </summary>
internal static unsafe std.IntIterator* IntIteratorAdd(std.IntIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 4L;
    return self;
}
internal static unsafe std.IntIterator* IntIteratorIncrement(std.IntIterator* self)
{
    *(long*)self = *(long*)self + 4L;
    return self;
}
internal static unsafe std.IntIterator* InitIntIterator(std.IntIterator* self, int* _Parg, std._Container_base0* _Pvector)
{
    *(int**)self = _Parg;
    return self;
}
/// <summary>
/// Same exchange as SwapXmlNodeList: the pointers trade places with no reference-count calls.
/// </summary>
internal static unsafe void SwapGridVarInfo(NativeRecord092* self, NativeRecord092* other)
{
    IASCGridVarInfo* temp = *(IASCGridVarInfo**)self;
    *(long*)self = *(long*)other;
    *(IASCGridVarInfo**)other = temp;
}
internal static unsafe NativeRecord092* InitNativeRecord092(NativeRecord092* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord089* InitNativeRecord089(NativeRecord089* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord091* InitNativeRecord091(NativeRecord091* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord083* InitNativeRecord083(NativeRecord083* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe NativeRecord085* InitNativeRecord085(NativeRecord085* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe void ComboItemConstIteratorCompat(std.ComboItemConstIterator* self, std.ComboItemConstIterator* _Right)
{
}
internal static unsafe std.ComboItemConstIterator* ComboItemConstIteratorAdd(std.ComboItemConstIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 32L;
    return self;
}
internal static unsafe CEOComboItem* ComboItemConstIteratorDereference(std.ComboItemConstIterator* self)
{
    return *(CEOComboItem**)self;
}
internal static unsafe std.ComboItemConstIterator* InitComboItemConstIterator(std.ComboItemConstIterator* self)
{
    *(long*)self = 0L;
    return self;
}
internal static unsafe std.ComboItemIterator* ComboItemIteratorIncrement(std.ComboItemIterator* self)
{
    *(long*)self = *(long*)self + 32L;
    return self;
}
internal static unsafe std.ComboItemIterator* InitComboItemIterator(std.ComboItemIterator* self, CEOComboItem* _Parg, std._Container_base0* _Pvector)
{
    *(CEOComboItem**)self = _Parg;
    return self;
}
/// <summary>
/// The first-element pointer is the storage's first field, so its address is self itself; the const
/// variant returns the same address.
/// </summary>
internal static unsafe CEOComboItem** ComboItemVectorMyFirst(std.ComboItemVectorStorage* self)
{
    return (CEOComboItem**)self;
}
internal static unsafe CEOComboItem** ComboItemVectorMyFirstConst(std.ComboItemVectorStorage* self)
{
    return (CEOComboItem**)self;
}
/// <summary>
/// Value and allocator holders both begin at offset 0 of the storage, so these getters are plain
/// casts of self.
/// </summary>
internal static unsafe std.ComboItemVectorValue* ComboItemVectorGetValue(std.ComboItemVectorStorage* self)
{
    return (std.ComboItemVectorValue*)self;
}
internal static unsafe std.ComboItemAllocator* ComboItemVectorGetAllocator(std.ComboItemVectorStorage* self)
{
    return (std.ComboItemAllocator*)self;
}
internal static unsafe void GridCtrlVectorOrphanRange(std.ContainerOl* self, CEOGridCtrl** first, CEOGridCtrl** last)
{
}
/// <summary>
/// 2305843009213693951 is 2^61 - 1, which is ulong.MaxValue / 8: the most 8-byte pointers whose
/// total size fits in a ulong.
/// </summary>
internal static unsafe ulong GridCtrlVectorMaxSize(std.ContainerOl* self)
{
    return 2305843009213693951ul;
}
internal static unsafe std.GridCtrlConstIterator* GridCtrlConstIteratorAdd(std.GridCtrlConstIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 8L;
    return self;
}
internal static unsafe std.GridCtrlConstIterator* InitGridCtrlConstIterator(std.GridCtrlConstIterator* self, CEOGridCtrl** _Parg, std._Container_base0* _Pvector)
{
    *(CEOGridCtrl***)self = _Parg;
    return self;
}
internal static unsafe ulong GridCtrlAllocatorMaxSize(std.GridCtrlAllocator* allocator)
{
    return 2305843009213693951ul;
}
internal static unsafe std.GridCtrlAllocator* GetGridCtrlAllocator(std.GridCtrlVectorBase* self)
{
    return (std.GridCtrlAllocator*)self;
}
internal static unsafe void VerifyGridColOffset(std.GridColConstIterator* self, long _Off)
{
}
internal static unsafe std.GridColConstIterator* GridColConstIteratorIncrement(std.GridColConstIterator* self)
{
    *(long*)self = *(long*)self + 104L;
    return self;
}
internal static unsafe std.GridColConstIterator* InitGridColConstIterator(std.GridColConstIterator* self, CEOGridCol* _Parg, std._Container_base0* _Pvector)
{
    *(CEOGridCol**)self = _Parg;
    return self;
}
internal static unsafe void IntConstIteratorCompat(std.IntConstIterator* self, std.IntConstIterator* _Right)
{
}
internal static unsafe std.IntConstIterator* IntConstIteratorAdd(std.IntConstIterator* self, long _Off)
{
    *(long*)self = *(long*)self + _Off * 4L;
    return self;
}
internal static unsafe std.IntConstIterator* IntConstIteratorIncrement(std.IntConstIterator* self)
{
    *(long*)self = *(long*)self + 4L;
    return self;
}
internal static unsafe std.IntConstIterator* InitIntConstIterator(std.IntConstIterator* self, int* _Parg, std._Container_base0* _Pvector)
{
    *(int**)self = _Parg;
    return self;
}
internal static unsafe std.ComboItemVectorValue* ComboItemBlockGetValue(std.StdBlock05* self)
{
    return (std.ComboItemVectorValue*)self;
}
internal static unsafe std.ComboItemAllocator* ComboItemBlockGetAllocator(std.StdBlock05* self)
{
    return (std.ComboItemAllocator*)self;
}
internal static unsafe void VerifyComboItemOffset(std.ComboItemConstIterator* self, long _Off)
{
}
internal static unsafe std.ComboItemConstIterator* ComboItemConstIteratorIncrement(std.ComboItemConstIterator* self)
{
    *(long*)self = *(long*)self + 32L;
    return self;
}
internal static unsafe std.ComboItemConstIterator* InitComboItemConstIterator(std.ComboItemConstIterator* self, CEOComboItem* _Parg, std._Container_base0* _Pvector)
{
    *(CEOComboItem**)self = _Parg;
    return self;
}
internal static unsafe std.ComboItemVectorValue* ComboItemVectorGetValueConst(std.ComboItemVectorStorage* self)
{
    return (std.ComboItemVectorValue*)self;
}
internal static unsafe void ComboItemVectorOrphanAll(std.ComboItemVectorStorage* self)
{
}
/// <summary>
/// Passes the range to DestroyComboItemRange with the vector cast to its allocator, which sits at
/// offset 0; no memory is freed here.
/// </summary>
internal static unsafe void ComboItemVectorDestroyRange(std.ComboItemVector* self, CEOComboItem* _First, CEOComboItem* _Last)
{
    DestroyComboItemRange(_First, _Last, (std.ComboItemAllocator*)self);
}
internal static unsafe void GridCtrlVectorMoveRange(std.ContainerOl* self, CEOGridCtrl** _First, CEOGridCtrl** _Last, CEOGridCtrl** _Dest)
{
    GridCtrlUninitializedMove(_First, _Last, _Dest, (std.GridCtrlAllocator*)self);
}
internal static unsafe CEOGridCtrl** AllocateGridCtrl(std.GridCtrlAllocator* self, ulong _Count)
{
    ulong bytes = _Count * 8ul;
    if (2305843009213693951ul < _Count)
    {
        bytes = ulong.MaxValue;
    }

    void* memory;
    if (bytes >= 4096ul)
        memory = AllocateAligned(bytes);
    else if (bytes != 0ul)
        memory = @new(bytes);
    else
        memory = null;

    return (CEOGridCtrl**)memory;
}
internal static unsafe std.GridCtrlAllocator* GetGridCtrlAllocator(std.StdBlock07* self)
{
    return (std.GridCtrlAllocator*)self;
}
internal static unsafe void VerifyGridCtrlOffset(std.GridCtrlConstIterator* self, long _Off)
{
}
internal static unsafe void VerifyIntOffset(std.IntConstIterator* self, long _Off)
{
}
internal static unsafe std.ComboItemVectorValue* ComboItemBlockGetValueConst(std.StdBlock05* self)
{
    return (std.ComboItemVectorValue*)self;
}
internal static unsafe void GridCtrlVectorMoveRange(std.ContainerOl* self, CEOGridCtrl** _First, CEOGridCtrl** _Last, CEOGridCtrl** _Dest, std.UnusedTag tag)
{
    GridCtrlUninitializedMove(_First, _Last, _Dest, (std.GridCtrlAllocator*)self);
}
internal static unsafe CEOGridCol* GridColGetUnwrapped(std.GridColIterator* _It)
{
    return *(CEOGridCol**)_It;
}
internal static unsafe int* IntGetUnwrapped(std.IntIterator* _It)
{
    return *(int**)_It;
}
internal static unsafe void SwapInt(int* _Left, int* _Right)
{
    int temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
}
internal static unsafe std.IntIteratorProxy* IntIteratorProxyAddressOf(std.IntIteratorProxy* _Val)
{
    return _Val;
}
/// <summary>
/// An int needs no destruction, so this does nothing.
/// </summary>
internal static unsafe void DestroyInt(std.IntAllocator* allocator, int* _Ptr)
{
}
internal static unsafe std.GridColIterBase* GridColIterBaseAddressOf(std.GridColIterBase* _Val)
{
    return _Val;
}
internal static unsafe CEOGridCol* GridColForward(CEOGridCol* _Arg)
{
    return _Arg;
}
internal static unsafe std.ComboItemVectorValue* ComboItemVectorValueAddressOf(std.ComboItemVectorValue* _Val)
{
    return _Val;
}
internal static unsafe CEOComboItem* ComboItemAddressOf(CEOComboItem* _Ptr)
{
    return _Ptr;
}
/// <summary>
/// Runs the CEOComboItem destructor in place; the allocator is unused and the element's storage
/// stays allocated.
/// </summary>
internal static unsafe void DestroyComboItem(std.ComboItemAllocator* allocator, CEOComboItem* _Ptr)
{
    ComboItemDestructor(_Ptr);
}
internal static unsafe CEOComboItem* ComboItemForward(CEOComboItem* _Arg)
{
    return _Arg;
}
internal static unsafe std.GridCtrlIterBase* GridCtrlIterBaseAddressOf(std.GridCtrlIterBase* _Val)
{
    return _Val;
}
internal static unsafe CEOGridCtrl** GridCtrlAddressOf(CEOGridCtrl** _Ptr)
{
    return _Ptr;
}
/// <summary>
/// Does nothing: the element is a raw pointer, so destroying the slot leaves the CEOGridCtrl it
/// points to untouched.
/// </summary>
internal static unsafe void DestroyGridCtrl(std.GridCtrlAllocator* allocator, CEOGridCtrl** _Ptr)
{
}
internal static unsafe CEOGridCtrl** GridCtrlForward(CEOGridCtrl** _Arg)
{
    return _Arg;
}
/// <summary>
/// Copies only the 8-byte pointer into the slot; the CEOGridCtrl object itself is not copied.
/// </summary>
internal static unsafe void ConstructGridCtrl(std.GridCtrlAllocator* allocator, CEOGridCtrl** _Ptr, CEOGridCtrl** value)
{
    *(long*)_Ptr = *(long*)value;
}
/// <summary>
/// Divides the byte gap by 8 with an arithmetic shift: addresses 0x2000 and 0x2018 give 24 &gt;&gt;
/// 3 = 3 pointers.
/// </summary>
internal static unsafe long GridCtrlDistance(CEOGridCtrl*** _First, CEOGridCtrl*** _Last)
{
    return *(long*)_Last - *(long*)_First >> 3;
}
/// <summary>
/// Runs the destructor, then frees 32 bytes only when bit 0 of flags is set; returns self either
/// way, as the string-sort variant does with 16 bytes.
/// </summary>
internal static unsafe void* ComboItemScalarDeletingDestructor(CEOComboItem* self, uint flags)
{
    ComboItemDestructor(self);
    if ((flags & 1u) != 0u)
    {
        delete((void*)self, 32ul);
    }
    return (void*)self;
}
/// <summary>
/// Unwrapping a raw-pointer iterator just reads its stored address.
/// </summary>
internal static unsafe CEOGridCol* GridColIteratorUnwrapped(std.GridColIterator* self)
{
    return *(CEOGridCol**)self;
}
/// <summary>
/// Writes _Ptr into result as the iterator's only field; self is not read.
/// </summary>
internal static unsafe std.GridColIterator* MakeGridColIterator(std.GridColVectorBase* self, std.GridColIterator* result, CEOGridCol* _Ptr)
{
    *(CEOGridCol**)result = _Ptr;
    return result;
}
internal static unsafe int* IntIteratorUnwrapped(std.IntIterator* self)
{
    return *(int**)self;
}
internal static unsafe std.IntIterator* MakeIntIterator(std.IntPointerVectorBase* self, std.IntIterator* result, int* _Ptr)
{
    *(int**)result = _Ptr;
    return result;
}
internal static unsafe void GridColVectorOrphanRange(std.ContainerOk* self, CEOGridCol* first, CEOGridCol* last)
{
}
}
