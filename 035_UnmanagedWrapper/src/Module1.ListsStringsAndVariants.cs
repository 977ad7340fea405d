internal partial class Module1 {
	/// <summary>
	/// Reads the int pointers held in the two iterator slots, subtracts them as raw 64-bit
	/// addresses and shifts right by 2. In C# the shift binds more loosely than the subtraction, so
	/// the byte gap is divided by the 4-byte int size. Example: addresses 0x1000 and 0x1010 give 16
	/// &gt;&gt; 2 = 4 elements.
	/// </summary>
	internal static unsafe long CountBetweenPointers(int** _First, int** _Last) {
		return  *(long*)_Last - *(long*)_First>>2;
	}

	/// <summary>
	/// Returns the byte size for a count of 4-byte elements. 4611686018427387903 is ulong.MaxValue
	/// / 4 rounded down, the largest count whose product does not wrap. Larger counts yield
	/// ulong.MaxValue, so an allocation request fails instead of wrapping to a small size. Example:
	/// 3 gives 12; 2^62 gives ulong.MaxValue.
	/// </summary>
	internal static ulong SafeByteCount4(ulong _Count) {
		ulong size;
		size = _Count * 4ul;
		ulong result;
		if (4611686018427387903ul >= _Count) {
			result = size;
		}
		else {
			result = ulong.MaxValue;
		}
		size = result;
		return size;
	}

	/// <summary>
	/// The association record goes to DestroyString as if it began with a RegistryString, so only
	/// that leading string is released. The other three Release helpers differ only in the record
	/// type they accept.
	/// </summary>
	internal static unsafe void ReleaseAssocPe(IntMap.CAssoc* self) {
		DestroyString((NativeCppLayouts.RegistryString*)self);
	}

	internal static unsafe void ReleaseAssocPg(GridCtrlMap.CAssoc* self) {
		DestroyString((NativeCppLayouts.RegistryString*)self);
	}

	internal static unsafe void ReleasePairPe(IntMap.CPair* self) {
		DestroyString((NativeCppLayouts.RegistryString*)self);
	}

	internal static unsafe void ReleasePairPg(GridCtrlMap.CPair* self) {
		DestroyString((NativeCppLayouts.RegistryString*)self);
	}

	internal static unsafe CEOGridCol* IdentityGridCol(CEOGridCol* _Ptr) {
		return _Ptr;
	}

	internal static unsafe int* IdentityIntPtr(int* _Ptr) {
		return _Ptr;
	}

	/// <summary>
	/// Same arithmetic as CountBetweenPointers. The tag parameter only selects this overload and is
	/// never read.
	/// </summary>
	internal static unsafe long DistanceRandomAccess(int** _First, int** _Last, std.random_access_iterator_tag tag) {
		return  *(long*)_Last - *(long*)_First>>2;
	}

	/// <summary>
	/// The offset argument is not read, and the source pointer comes back unchanged.
	/// </summary>
	internal static unsafe int* AdvanceIntPtr(int* _Src, long offset) {
		return _Src;
	}

	internal static unsafe std._Really_trivial_ptr_iterator_tag* IdentityPtrIteratorTag(std._Really_trivial_ptr_iterator_tag* self, int** first, int** last) {
		return self;
	}

	/// <summary>
	/// Stores the raw element pointer into the iterator's single 8-byte slot.
	/// </summary>
	internal static unsafe void SetIntIterator(int** _It, int* _UIt) {
		*(long*)_It = (long)_UIt;
	}

	/// <summary>
	/// Builds the record's leading RegistryString from the null-terminated key and returns the
	/// record pointer, constructor style. The three Init methods below do the same for their own
	/// record types.
	/// </summary>
	internal static unsafe GridCtrlMap.CAssoc* InitAssocPg(GridCtrlMap.CAssoc* self, sbyte* key) {
		ConstructString((NativeCppLayouts.RegistryString*)self, key);
		return self;
	}

	internal static unsafe IntMap.CAssoc* InitAssocPe(IntMap.CAssoc* self, sbyte* key) {
		ConstructString((NativeCppLayouts.RegistryString*)self, key);
		return self;
	}

	internal static unsafe GridCtrlMap.CPair* InitPairPg(GridCtrlMap.CPair* self, sbyte* keyval) {
		ConstructString((NativeCppLayouts.RegistryString*)self, keyval);
		return self;
	}

	internal static unsafe IntMap.CPair* InitPairPe(IntMap.CPair* self, sbyte* keyval) {
		ConstructString((NativeCppLayouts.RegistryString*)self, keyval);
		return self;
	}

	internal static unsafe void DumpObjectNoOp(CObject* self, CDumpContext* dc) {
	}

	internal static unsafe void ReleaseObjectNoOp(CObject* self) {
	}

	/// <summary>
	/// True when CompareStrings reports 0 for the stored string and the C string. The MarshalAs
	/// attribute sends the bool across as a single byte, 1 or 0.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EqualsAnsiString(NativeCppLayouts.RegistryString* str1, sbyte* psz2) {
		int isEqual = (CompareStrings(str1, psz2) == 0) ? (1) : (0);
		return ((byte)isEqual) != 0;
	}

	/// <summary>
	/// Returns an int flag (1 equal, 0 different) rather than a bool. A null in either argument
	/// goes to AfxThrowInvalidArgException before any dereference.
	/// </summary>
	internal static unsafe int EqualsAnsiStringAt(NativeCppLayouts.RegistryString* pElement1, sbyte** pElement2) {
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		// The second argument is the address of a char pointer, so one dereference yields the
		// string that is compared.
		sbyte* str2 = *pElement2;
		return (CompareStrings(pElement1, str2) == 0) ? 1 : 0;
	}

	/// <summary>
	/// Succeeds only when TransferArchiveBuffer reports exactly nCount bytes moved. Any other count
	/// raises an archive exception with cause 3 and a null name; for example, asking for 16 bytes
	/// and getting 10 throws.
	/// </summary>
	internal static unsafe void WriteArchiveBufferOrThrow(CArchive* self, void* lpBuf, uint nCount) {
		if (TransferArchiveBuffer(self, lpBuf, nCount) != nCount)
		{
			AfxThrowArchiveException(3, (sbyte*)0L);
		}
	}

	internal static unsafe void DeleteBlock(void* p) {
		delete(p);
	}

	internal static unsafe void SerializeObjectNoOp(CObject* self, CArchive* ar) {
	}

	internal static unsafe void ReleaseObjectNoOp2(CObject* self) {
	}

	internal static unsafe CObject* IdentityObject(CObject* self) {
		return self;
	}

	/// <summary>
	/// Reinterprets the wrapper as the address of its BSTR field at offset 0, so callers can read
	/// or fill the string pointer in place.
	/// </summary>
	internal static unsafe char** BstrCharPointer(NativeCppLayouts.CComBSTR* self) {
		return (char**)self;
	}

	/// <summary>
	/// Nulls the 8-byte BSTR slot without freeing anything. Call it only on storage that does not
	/// yet hold a string.
	/// </summary>
	internal static unsafe NativeCppLayouts.CComBSTR* ZeroBstr(NativeCppLayouts.CComBSTR* self) {
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Returns the interface pointer held in the first field; the reference count is not touched.
	/// </summary>
	internal static unsafe IUnknown* GetUnknownPtr(NativeCppLayouts.UnknownComPtr* self) {
		return *(IUnknown**)self;
	}

	/// <summary>
	/// VariantClear returns an HRESULT. Negative values mean failure and go to ThrowOleError, while
	/// 0 and other non-negative codes return normally. ClearVariantResult hands the code back to
	/// the caller, and ClearVariantVoid discards it.
	/// </summary>
	internal static unsafe void ClearVariantOrThrow(NativeCppLayouts.CComVariant* self) {
		int error = VariantClear((tagVARIANT*)self);
		if (error < 0)
		{
			ThrowOleError(error);
		}
	}

	/// <summary>
	/// A product of two ints always fits in 64 bits. Adding 2^31 and casting to ulong maps the int
	/// range onto 0..2^32-1, so one unsigned comparison tests both bounds. Example: 65536 * 65536 =
	/// 2^32 falls outside, returns the failure code and leaves *piResult untouched. Example: -65536
	/// * 32768 = int.MinValue maps to 0 and is stored.
	/// </summary>
	internal static unsafe int MultiplyIntChecked(int* piResult, int iLeft, int iRight) {
		long nResult = (long)iLeft * (long)iRight;
		if ((ulong)(nResult + 2147483648) <= 4294967295ul)
		{
			*piResult = (int)nResult;
			return 0;
		}
		return -2147024362;
	}

	internal static unsafe void* AllocBytes(ulong nBytes) {
		return malloc(nBytes);
	}

	/// <summary>
	/// Non-positive inputs pass through unchanged; this covers 0 and values whose top bit is
	/// already set. Positive codes keep their low 16 bits, get 7 in the facility field starting at
	/// bit 16, and get the failure bit 0x80000000. Example: 5 becomes 0x80070005. Bits above the
	/// low 16 of a positive input are dropped.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x) {
		uint hresult;
		if ((int)x <= 0)
		{
			hresult = x;
		}
		else
		{
			hresult = (x & 0x0000FFFF) | (7 << 16) | 0x80000000;
		}
		return (int)hresult;
	}

	/// <summary>
	/// Checks for overflow before adding: if the room left above tLeft is smaller than tRight, the
	/// sum would wrap. Example: tLeft = ulong.MaxValue - 1 and tRight = 2 leave room 1 &lt; 2, so
	/// the failure code is returned and *ptResult keeps its old value.
	/// </summary>
	internal static unsafe int AddUlongChecked(ulong* ptResult, ulong tLeft, ulong tRight) {
		ulong sum;
		if ((ulong.MaxValue) - tLeft < tRight)
		{
			return -2147024362;
		}
		sum = tLeft + tRight;
		*(ulong*)ptResult = (ulong)sum;
		return 0;
	}

	/// <summary>
	/// Uses the same overflow test as AddUlongChecked but reports failure through ThrowOleError
	/// with the same code. If that call returned, the result would be the default 0.
	/// </summary>
	internal static ulong AddUlongOrFail(ulong tLeft, ulong tRight) {
		ulong sum = default;
		if ((ulong.MaxValue) - tLeft >= tRight)
		{
			sum = tLeft + tRight;
		}
		else
		{
			ThrowOleError(-2147024362);
		}
		return sum;
	}

	/// <summary>
	/// Sets the first 16-bit field, the VARIANT type tag, to 0 before assigning.
	/// AssignVariantString then starts from an empty variant rather than from whatever bytes the
	/// storage held.
	/// </summary>
	internal static unsafe NativeCppLayouts.CComVariant* InitVariantFromString(NativeCppLayouts.CComVariant* self, sbyte* lpszSrc) {
		*(short*)self = 0;
		AssignVariantString(self, lpszSrc);
		return self;
	}

	internal static unsafe sbyte* strchr(sbyte* _String, int _Ch) {
		return FindChar(_String, _Ch);
	}

	/// <summary>
	/// The Get readers in this group return the pointer stored in the holder's first field. The
	/// Array variants return the address of that field, so it can be written through.
	/// </summary>
	internal static unsafe NativeCppLayouts.NativeBlock41* GetPu(NativeCppLayouts.UnknownComPtr* self) {
		return *(NativeCppLayouts.NativeBlock41**)self;
	}

	internal static unsafe IUnknown** GetUnknownArray(NativeCppLayouts.UnknownComPtr* self) {
		return (IUnknown**)self;
	}

	/// <summary>
	/// The Zero helpers write a null into the holder's single 8-byte pointer slot without releasing
	/// anything. Use them only on fresh storage.
	/// </summary>
	internal static unsafe NativeCppLayouts.UnknownComPtr* ZeroPs(NativeCppLayouts.UnknownComPtr* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord055* ZeroPt(NativeCppLayouts.NativeRecord055* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe int ClearVariantResult(NativeCppLayouts.CComVariant* self) {
		return VariantClear((tagVARIANT*)self);
	}

	internal static unsafe void ClearVariantVoid(NativeCppLayouts.CComVariant* self) {
		VariantClear((tagVARIANT*)self);
	}

	/// <summary>
	/// StringToHGlobalAnsi allocates unmanaged memory holding an ANSI copy, and its address goes
	/// into the first field. Pair each object built here with exactly one FreeAnsiString call.
	/// </summary>
	internal static unsafe BelneLia.LanroVex.UnmanagedWrapper.StringToAnsi* InitAnsiFromString(BelneLia.LanroVex.UnmanagedWrapper.StringToAnsi* self, string str) {
		System.IntPtr hPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(str);
		*(long*)self = (long)hPtr.ToPointer();
		return self;
	}

	internal static unsafe void FreeAnsiString(BelneLia.LanroVex.UnmanagedWrapper.StringToAnsi* self) {
		// Rebuilds the IntPtr from the stored address, so FreeHGlobal releases the same block that
		// StringToHGlobalAnsi returned.
		System.IntPtr hPtr = new System.IntPtr(*(long*)self);
		System.Runtime.InteropServices.Marshal.FreeHGlobal(hPtr);
	}

	/// <summary>
	/// Reads back the buffer address stored by InitAnsiFromString; it is valid only until
	/// FreeAnsiString runs.
	/// </summary>
	internal static unsafe sbyte* AnsiStringPointer(BelneLia.LanroVex.UnmanagedWrapper.StringToAnsi* self) {
		return *(sbyte**)self;
	}

	internal static unsafe BelneLia.LanroVex.UnmanagedWrapper.StringToAnsiEx* ZeroAnsiEx(BelneLia.LanroVex.UnmanagedWrapper.StringToAnsiEx* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.ModelTypeAccess* GetQgPtr(NativeCppLayouts.NativeRecord072* self) {
		return *(NativeCppLayouts.ModelTypeAccess**)self;
	}

	internal static unsafe IAModelType** GetModelTypeArray(NativeCppLayouts.NativeRecord072* self) {
		return (IAModelType**)self;
	}

	internal static unsafe NativeCppLayouts.ModelAccess* GetQiPtr(NativeCppLayouts.NativeRecord067* self) {
		return *(NativeCppLayouts.ModelAccess**)self;
	}

	internal static unsafe IAModel** GetModelArray(NativeCppLayouts.NativeRecord067* self) {
		return (IAModel**)self;
	}

	internal static unsafe IAModel* GetModelPtr(NativeCppLayouts.NativeRecord067* self) {
		return *(IAModel**)self;
	}

	internal static unsafe NativeCppLayouts.NativeBlock23* GetQkPtr(NativeCppLayouts.NativeRecord117* self) {
		return *(NativeCppLayouts.NativeBlock23**)self;
	}

	internal static unsafe IEnumAModel** GetEnumModelArray(NativeCppLayouts.NativeRecord117* self) {
		return (IEnumAModel**)self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord034* ZeroQc(NativeCppLayouts.NativeRecord034* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.EditHierarchiesAccess* GetQmPtr(NativeCppLayouts.NativeRecord064* self) {
		return *(NativeCppLayouts.EditHierarchiesAccess**)self;
	}

	internal static unsafe IAEditHierarchies** GetEditHierarchiesArray(NativeCppLayouts.NativeRecord064* self) {
		return (IAEditHierarchies**)self;
	}

	internal static unsafe NativeCppLayouts.ComPtrSlotB* ZeroQb(NativeCppLayouts.ComPtrSlotB* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.ModelLibrary2Access* GetQoPtr(NativeCppLayouts.NativeRecord070* self) {
		return *(NativeCppLayouts.ModelLibrary2Access**)self;
	}

	internal static unsafe IAModelLibrary2** GetModelLibrary2Array(NativeCppLayouts.NativeRecord070* self) {
		return (IAModelLibrary2**)self;
	}

	internal static unsafe IAModelLibrary2* GetModelLibrary2(NativeCppLayouts.NativeRecord070* self) {
		return *(IAModelLibrary2**)self;
	}

	internal static unsafe NativeCppLayouts.ComPtrSlotA* ZeroQa(NativeCppLayouts.ComPtrSlotA* self) {
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Elements are 8 bytes wide and the array base is the vector's first field, so index 3 yields
	/// base + 24. The position is not checked against the vector's size.
	/// </summary>
	internal static unsafe NativeCppLayouts.RegistryString* ElementAtIndex(std.StringVector* self, ulong _Pos) {
		return (NativeCppLayouts.RegistryString*)((long)(_Pos * 8ul) + *(long*)self);
	}

	internal static unsafe void AssignElement(std.StringVector* self, NativeCppLayouts.RegistryString* _Val) {
		AppendElement(self, _Val);
	}

	internal static unsafe void ClearStorage(std.StringVector* self) {
		TidyStorage(self);
	}

	/// <summary>
	/// Two iterators differ when their first fields hold different node pointers. No check is made
	/// that both belong to the same list.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool NotEqualsStorage(std.StdBlock37* self, std.StdBlock37* _Right) {
		int isEqual = (*(long*)self == *(long*)_Right) ? (1) : (0);
		int isDifferent = (((byte)isEqual) == 0) ? (1) : (0);
		return ((byte)isDifferent) != 0;
	}

	/// <summary>
	/// List nodes are 24 bytes: two 8-byte links followed by the stored value at offset 16. This
	/// returns the address of that value for the iterator's current node.
	/// </summary>
	internal static unsafe sbyte** GetStorageSlot(std.StdBlock39* self) {
		return (sbyte**)(*(long*)self + 16);
	}

	/// <summary>
	/// Copies the list's first field, its node pointer, into the caller's iterator and returns that
	/// iterator.
	/// </summary>
	internal static unsafe std.StdBlock39* CopyIteratorFromCw(std.CharPtrList* self, std.StdBlock39* iterator) {
		*(long*)iterator = *(long*)self;
		return iterator;
	}

	internal static unsafe void DestroyNodeHead(std.StdBlock35* self) {
		FreeNodeBlock((std.StdBlock33*)self);
	}

	/// <summary>
	/// Exchanges the raw interface pointers through a temporary. No AddRef or Release is made, so
	/// each holder takes over the other's reference.
	/// </summary>
	internal static unsafe void SwapModelPtr(NativeCppLayouts.NativeRecord067* self, NativeCppLayouts.NativeRecord067* other) {
		IAModel* pTemp = *(IAModel**)self;
		*(long*)self = *(long*)other;
		*(long*)other = (long)pTemp;
	}

	internal static unsafe NativeCppLayouts.NativeRecord117* ZeroQj(NativeCppLayouts.NativeRecord117* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord064* ZeroQl(NativeCppLayouts.NativeRecord064* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord070* ZeroQn(NativeCppLayouts.NativeRecord070* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.RegistryString** GetEgArray(std.StringVectorData* self) {
		return (NativeCppLayouts.RegistryString**)self;
	}

	internal static unsafe NativeCppLayouts.RegistryString** GetEgArrayAlt(std.StringVectorData* self) {
		return (NativeCppLayouts.RegistryString**)self;
	}

	internal static unsafe std.StringAllocator* CastToQs(std.StringVectorData* self) {
		return (std.StringAllocator*)self;
	}

	internal static unsafe void NoOpRange(std.StringVector* self, NativeCppLayouts.RegistryString* src, NativeCppLayouts.RegistryString* dest) {
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EqualsStorage(std.StdBlock37* self, std.StdBlock37* _Right) {
		int isEqual = (*(long*)self == *(long*)_Right) ? (1) : (0);
		return ((byte)isEqual) != 0;
	}

	internal static unsafe sbyte** GetStorageSlotDs(std.StdBlock37* self) {
		return (sbyte**)(*(long*)self + 16);
	}

	/// <summary>
	/// Keeps only the node pointer; the list argument is not stored.
	/// </summary>
	internal static unsafe std.StdBlock39* InitIteratorFromNode(std.StdBlock39* self, std.CharPtrListNode* _Pnode, std.CharPtrListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.CharPtrListNode** GetEvArray(std.StdBlock33* self) {
		return (std.CharPtrListNode**)self;
	}

	internal static unsafe std.CharPtrListData* CastToEw(std.StdBlock33* self) {
		return (std.CharPtrListData*)self;
	}

	/// <summary>
	/// Frees the node referenced by the first field, passing the 24-byte node size to delete.
	/// </summary>
	internal static unsafe void FreeNodeBlock(std.StdBlock33* self) {
		delete(*(void**)self, 24);
	}

	internal static unsafe void FreeNodeAt(std.StdBlock35* self, std.CharPtrListNode* _Pnode) {
		delete((void*)_Pnode, 24);
	}

	internal static unsafe void DestroyCw(std.CharPtrList* self) {
		TidyList(self);
	}

	internal static unsafe std.CharPtrListConstIterator* CopyIteratorEy(std.CharPtrList* self, std.CharPtrListConstIterator* iterator) {
		*(long*)iterator = *(long*)self;
		return iterator;
	}

	internal static unsafe std.StringAllocator* CastToQsFromQt(std.StdBlock04* self) {
		return (std.StringAllocator*)self;
	}

	internal static unsafe std.StringVectorPair* CastToQu(std.StringVectorData* self) {
		return (std.StringVectorPair*)self;
	}

	internal static unsafe std.StringVectorPair* CastToQuAlt(std.StringVectorData* self) {
		return (std.StringVectorPair*)self;
	}

	internal static unsafe void NoOpQr(std.StringVectorData* self) {
	}

	internal static unsafe void FillRangeFromStorage(std.StringVector* self, NativeCppLayouts.RegistryString* _First, NativeCppLayouts.RegistryString* _Last) {
		DestroyRange(_First, _Last, (std.StringAllocator*)self);
	}

	internal static unsafe std.CharPtrListData* CastToEwFromFh(std.StdBlock15* self) {
		return (std.CharPtrListData*)self;
	}

	internal static unsafe std.CharPtrListConstIterator* InitEyFromNode(std.CharPtrListConstIterator* self, std.CharPtrListNode* _Pnode, std.CharPtrListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.StdBlock37* InitDsFromNode(std.StdBlock37* self, std.CharPtrListNode* _Pnode, std.CharPtrListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.CharPtrNodeAllocator* CastToFi(std.StdBlock33* self) {
		return (std.CharPtrNodeAllocator*)self;
	}

	internal static unsafe void FreeNodeFromEx(std.StdBlock33* self, std.CharPtrListNode* _Pnode) {
		delete((void*)_Pnode, 24);
	}

	internal static unsafe std.StringVectorPair* CastToQuFromQt(std.StdBlock04* self) {
		return (std.StringVectorPair*)self;
	}

	internal static unsafe std.StringVectorPair* CastToQuAlt2(std.StdBlock04* self) {
		return (std.StringVectorPair*)self;
	}

	internal static unsafe std.CharPtrNodeAllocator* CastToFiFromFh(std.StdBlock15* self) {
		return (std.CharPtrNodeAllocator*)self;
	}

	internal static unsafe std.CharPtrListRawIterator* InitCdFromNode(std.CharPtrListRawIterator* self, std.CharPtrListNode* _Pnode, std.CharPtrListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Asks BuyNode for a node, passing null for both link arguments.
	/// </summary>
	internal static unsafe std.CharPtrListNode* AllocateNodeDefault(std.StdBlock33* self) {
		return  BuyNode(self, null, null);
	}

	internal static unsafe std.CharPtrListNode* AllocateNodes(std.CharPtrNodeAllocator* self, ulong _Count) {
		ulong _Size = _Count * 24;
		if (768614336404564650ul < _Count)
		{
			_Size = ulong.MaxValue;
		}
		void* _Result;
		if (_Size >= 4096)
		{
			_Result = AllocateAligned(_Size);
		}
		else if (_Size != 0ul)
		{
			_Result = @new(_Size);
		}
		else
		{
			_Result = null;
		}
		return (std.CharPtrListNode*)_Result;
	}

	internal static unsafe NativeCppLayouts.RegistryString* IdentityEg(NativeCppLayouts.RegistryString* _Arg) {
		return _Arg;
	}

	internal static unsafe NativeCppLayouts.RegistryString* IdentityEgAlt(NativeCppLayouts.RegistryString* _Arg) {
		return _Arg;
	}

	internal static unsafe NativeCppLayouts.RegistryString* IdentityEgPtr(NativeCppLayouts.RegistryString* _Ptr) {
		return _Ptr;
	}

	internal static unsafe void ConstructElement(std.StringAllocator* allocator, NativeCppLayouts.RegistryString* _Ptr, NativeCppLayouts.RegistryString* source) {
		ConstructString(_Ptr, source);
	}

	internal static unsafe std.CharPtrListData* IdentityEw(std.CharPtrListData* _Val) {
		return _Val;
	}

	internal static unsafe void NoOpDestroyFi(std.CharPtrNodeAllocator* allocator, sbyte** _Ptr) {
	}

	internal static unsafe void FreeNodeFi(std.CharPtrNodeAllocator* _Al, std.CharPtrListNode* _Ptr) {
		delete((void*)_Ptr, 24);
	}

	internal static unsafe std.CharPtrListNode** IdentityEvPtr(std.CharPtrListNode** _Val) {
		return _Val;
	}

	internal static unsafe void AssignEvPtr(std.CharPtrNodeAllocator* allocator, std.CharPtrListNode** _Ptr, std.CharPtrListNode** source) {
		*(long*)_Ptr = *(long*)source;
	}

	/// <summary>
	/// The 24-byte counterpart of SafeByteCount4, using the same per-node limit as AllocateNodes.
	/// </summary>
	internal static ulong SafeByteCount24(ulong _Count) {
		ulong size;
		size = _Count * 24ul;
		ulong result;
		if (768614336404564650ul >= _Count) {
			result = size;
		}
		else {
			result = ulong.MaxValue;
		}
		size = result;
		return size;
	}

	/// <summary>
	/// The vector pointer itself is passed as the allocator argument.
	/// </summary>
	internal static unsafe void MoveRangeBackward(std.StringVector* self, NativeCppLayouts.RegistryString* _First, NativeCppLayouts.RegistryString* _Last, NativeCppLayouts.RegistryString* _Dest) {
		MoveElementsBackward(_First, _Last, _Dest, (std.StringAllocator*)self);
	}

	internal static unsafe NativeCppLayouts.RegistryString* MoveRangeForward(std.StringVector* self, NativeCppLayouts.RegistryString* _First, NativeCppLayouts.RegistryString* _Last, NativeCppLayouts.RegistryString* _Dest) {
		return  MoveElementsForward(_First, _Last, _Dest, (std.StringAllocator*)self);
	}

	/// <summary>
	/// Matches the element limit in AllocateEgArray, ulong.MaxValue / 8 rounded down.
	/// </summary>
	internal static unsafe ulong MaxSizeEg(std.StringVector* self) {
		return 2305843009213693951ul;
	}

	internal static unsafe NativeCppLayouts.RegistryString* AllocateEgArray(std.StringAllocator* self, ulong _Count) {
		ulong _Size = _Count * 8;
		if (2305843009213693951ul < _Count)
		{
			_Size = ulong.MaxValue;
		}
		void* _Result;
		if (_Size >= 4096)
		{
			_Result = AllocateAligned(_Size);
		}
		else if (_Size != 0ul)
		{
			_Result = @new(_Size);
		}
		else
		{
			_Result = null;
		}
		return (NativeCppLayouts.RegistryString*)_Result;
	}

	internal static unsafe std.StringAllocator* IdentityQs(std.StringAllocator* self) {
		return  self;
	}

	internal static unsafe std.CharPtrNodeAllocator* IdentityFi(std.CharPtrNodeAllocator* self) {
		return  self;
	}

	internal static unsafe ulong MaxSizeQs(std.StringAllocator* allocator) {
		return 2305843009213693951ul;
	}

	internal static unsafe std.StringAllocator* CastToQsAlt(std.StringVectorData* self) {
		return (std.StringAllocator*)self;
	}

	/// <summary>
	/// The tag is never read, so this behaves exactly like MoveRangeBackward.
	/// </summary>
	internal static unsafe void MoveRangeTagged(std.StringVector* self, NativeCppLayouts.RegistryString* _First, NativeCppLayouts.RegistryString* _Last, NativeCppLayouts.RegistryString* _Dest, std.DispatchTag tag) {
		MoveElementsBackward(_First, _Last, _Dest, (std.StringAllocator*)self);
	}

	/// <summary>
	/// Matches the node-count limit used in AllocateNodes.
	/// </summary>
	internal static unsafe ulong MaxSizeCw(std.CharPtrList* self) {
		return 768614336404564650ul;
	}

	internal static unsafe std.StringAllocator* CastToQsFromQtAlt(std.StdBlock04* self) {
		return (std.StringAllocator*)self;
	}

	internal static unsafe ulong MaxSizeFi(std.CharPtrNodeAllocator* allocator) {
		return 768614336404564650ul;
	}

	internal static unsafe std.CharPtrNodeAllocator* CastToFiFromEx(std.StdBlock33* self) {
		return (std.CharPtrNodeAllocator*)self;
	}

	internal static unsafe std.CharPtrNodeAllocator* CastToFiFromFhAlt(std.StdBlock15* self) {
		return (std.CharPtrNodeAllocator*)self;
	}

	internal static unsafe void NoOpDestroyEvArray(std.CharPtrNodeAllocator* allocator, std.CharPtrListNode** _Ptr) {
	}

	internal static unsafe std.CharPtrListNode** IdentityEvArray(std.CharPtrListNode** _Arg) {
		return _Arg;
	}

	/// <summary>
	/// Shifts the byte gap right by 3 for 8-byte elements; addresses 40 bytes apart yield 5.
	/// </summary>
	internal static unsafe long DistanceEgPointers(NativeCppLayouts.RegistryString** _First, NativeCppLayouts.RegistryString** _Last) {
		return  *(long*)_Last - *(long*)_First>>3;
	}

	/// <summary>
	/// The 8-byte counterpart of SafeByteCount4; counts above ulong.MaxValue / 8 yield
	/// ulong.MaxValue.
	/// </summary>
	internal static ulong SafeByteCount8(ulong _Count) {
		ulong size;
		size = _Count * 8ul;
		ulong result;
		if (2305843009213693951ul >= _Count) {
			result = size;
		}
		else {
			result = ulong.MaxValue;
		}
		size = result;
		return size;
	}

	internal static unsafe void AssignSbytePtr(std.CharPtrNodeAllocator* allocator, sbyte** _Ptr, sbyte** source) {
		*(long*)_Ptr = *(long*)source;
	}

	internal static unsafe void ReleaseEg(std.StringAllocator* allocator, NativeCppLayouts.RegistryString* _Ptr) {
		DestroyString(_Ptr);
	}

	internal static unsafe NativeCppLayouts.RegistryString* IdentityEgLocal(NativeCppLayouts.RegistryString* _Ptr) {
		return _Ptr;
	}

	internal static unsafe long DistanceEgRandomAccess(NativeCppLayouts.RegistryString** _First, NativeCppLayouts.RegistryString** _Last, std.random_access_iterator_tag tag) {
		return  *(long*)_Last - *(long*)_First>>3;
	}

	internal static unsafe NativeCppLayouts.RegistryString* AdvanceEg(NativeCppLayouts.RegistryString* _Src, long offset) {
		return _Src;
	}

	internal static unsafe std._Unused_parameter* IdentityUnused(std._Unused_parameter* self, std.UnusedTag* tag) {
		return self;
	}

	internal static unsafe void SetEgIterator(NativeCppLayouts.RegistryString** _It, NativeCppLayouts.RegistryString* _UIt) {
		*(long*)_It = (long)_UIt;
	}

	/// <summary>
	/// Runs the string teardown first. The 8-byte object is freed only when bit 0 of flags is set;
	/// with flags 0 the memory stays with the caller. The pointer passed in is returned either way.
	/// </summary>
	internal static unsafe void* ReleaseEgAndFree(NativeCppLayouts.RegistryString* self, uint flags) {
		DestroyString(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 8ul);
		}
		return (void*)self;
	}

	internal static unsafe NativeCppLayouts.RegistryString* IdentityEgArg(NativeCppLayouts.RegistryString* _Arg) {
		return _Arg;
	}

	internal static unsafe void ConstructElementAlt(std.StringAllocator* allocator, NativeCppLayouts.RegistryString* _Ptr, NativeCppLayouts.RegistryString* source) {
		ConstructString(_Ptr, source);
	}

	internal static unsafe void NoOpIteratorBase(std._Iterator_base0* self, void* owner) {
	}

	internal static unsafe void ClearOleVariant(COleVariant* self) {
		VariantClear((tagVARIANT*)self);
	}

	/// <summary>
	/// AfxVariantInit prepares the VARIANT storage; ClearOleVariant is the matching cleanup through
	/// VariantClear.
	/// </summary>
	internal static unsafe COleVariant* InitOleVariant(COleVariant* self) {
		AfxVariantInit((tagVARIANT*)self);
		return self;
	}

	internal static unsafe NativeCppLayouts.EditBlocksAccess* GetRhPtr(NativeCppLayouts.NativeRecord062* self) {
		return *(NativeCppLayouts.EditBlocksAccess**)self;
	}

	internal static unsafe IAEditBlocks** GetEditBlocksArray(NativeCppLayouts.NativeRecord062* self) {
		return (IAEditBlocks**)self;
	}

	internal static unsafe NativeCppLayouts.ComPtrSlotF* ZeroRf(NativeCppLayouts.ComPtrSlotF* self) {
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// A holder counts as empty when its 8-byte pointer field is zero. IsRiNull and IsNpNull apply
	/// the same test to their own record types.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsModelNull(NativeCppLayouts.NativeRecord067* self) {
		int isNull = (*(long*)self == 0L) ? (1) : (0);
		return ((byte)isNull) != 0;
	}

	internal static unsafe NativeCppLayouts.ComPtrSlotD* ZeroQd(NativeCppLayouts.ComPtrSlotD* self) {
		*(long*)self = 0L;
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRiNull(NativeCppLayouts.NativeRecord126* self) {
		int isNull = (*(long*)self == 0L) ? (1) : (0);
		return ((byte)isNull) != 0;
	}

	internal static unsafe NativeCppLayouts.NativeBlock30* GetRjPtr(NativeCppLayouts.NativeRecord126* self) {
		return *(NativeCppLayouts.NativeBlock30**)self;
	}

	internal static unsafe IHNodeCol** GetHNodeColArray(NativeCppLayouts.NativeRecord126* self) {
		return (IHNodeCol**)self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord043* ZeroRe(NativeCppLayouts.NativeRecord043* self) {
		*(long*)self = 0L;
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNpNull(NativeCppLayouts.NativeRecord125* self) {
		int isNull = (*(long*)self == 0L) ? (1) : (0);
		return ((byte)isNull) != 0;
	}

	/// <summary>
	/// Gives the same result as EqualsAnsiString, reached through an intermediate difference flag.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EqualsAnsiStringAlt(NativeCppLayouts.RegistryString* str1, sbyte* psz2) {
		int isDifferent;

		if (CompareStrings(str1, psz2) == 0) {
			isDifferent = (0);
		}
		else {
			isDifferent = (1);
		}
		return ((byte)isDifferent) == 0;
	}

	internal static unsafe NativeCppLayouts.NativeRecord062* ZeroRg(NativeCppLayouts.NativeRecord062* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord067* ZeroQh(NativeCppLayouts.NativeRecord067* self) {
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe NativeCppLayouts.NativeRecord126* ZeroRi(NativeCppLayouts.NativeRecord126* self) {
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// A null stored pointer yields a null string. Otherwise new string reads UTF-16 characters up
	/// to the first null. StringFromCharPtrOrNull below behaves the same way.
	/// </summary>
	internal static unsafe string StringFromCharPtr(char** _from_object) {
		char* t = *_from_object;
		if (t == null) {
			return null;
		}
		return new string(t);
	}

	internal static unsafe string StringFromCharPtrOrNull(char** _from_object) {
		char* t = *_from_object;
		string result;
		if (t == null) {
			result = ((string)null);
		}
		else {
			result = (new string(t));
		}
		return result;
	}

	/// <summary>
	/// Forwards to the ANSI SendMessageA and returns its result unchanged.
	/// </summary>
	internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam) {
		return SendMessageA(hWnd, Msg, wParam, lParam);
	}

	/// <summary>
	/// The negated node-pointer comparison for int-list iterators; the result is true when the two
	/// first fields differ.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool NotEqualsRo(std.StdBlock38* self, std.StdBlock38* _Right) {
		int isEqual;
		int isDifferent;

		if (*(long*)self == *(long*)_Right) {
			isEqual = (1);
		}
		else {
			isEqual = (0);
		}
		if (((byte)isEqual) == 0) {
			isDifferent = (1);
		}
		else {
			isDifferent = (0);
		}
		return ((byte)isDifferent) != 0;
	}

	/// <summary>
	/// Int lists use the same 24-byte node layout, with the int value at offset 16.
	/// </summary>
	internal static unsafe int* GetRnValuePtr(std.IntListIterator* self) {
		return (int*)(*(long*)self + 16);
	}

	internal static unsafe std.IntListIterator* CopyIteratorRn(std.IntList* self, std.IntListIterator* iterator) {
		*(long*)iterator = *(long*)self;
		return iterator;
	}

	internal static unsafe void DestroyRq(std.StdBlock36* self) {
		FreeRtBlock((std.StdBlock34*)self);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EqualsRo(std.StdBlock38* self, std.StdBlock38* _Right) {
		int isEqual = (*(long*)self == *(long*)_Right) ? (1) : (0);
		return ((byte)isEqual) != 0;
	}

	internal static unsafe int* GetRoValuePtr(std.StdBlock38* self) {
		return (int*)(*(long*)self + 16);
	}

	internal static unsafe std.IntListIterator* InitRnFromNode(std.IntListIterator* self, std.IntListNode* _Pnode, std.IntListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.IntListNode** GetRrArray(std.StdBlock34* self) {
		return (std.IntListNode**)self;
	}

	internal static unsafe std.IntListData* CastToRs(std.StdBlock34* self) {
		return (std.IntListData*)self;
	}

	/// <summary>
	/// Frees the node held in the first field, using the 24-byte node size.
	/// </summary>
	internal static unsafe void FreeRtBlock(std.StdBlock34* self) {
		delete(*(void**)self, 24);
	}

	internal static unsafe void DestroyRp(std.IntList* self) {
		TidyIntList(self);
	}

	internal static unsafe std.IntListConstIterator* CopyIteratorRu(std.IntList* self, std.IntListConstIterator* iterator) {
		*(long*)iterator = *(long*)self;
		return iterator;
	}

	internal static unsafe std.IntListData* CastToRsFromRv(std.StdBlock16* self) {
		return (std.IntListData*)self;
	}

	internal static unsafe std.IntListConstIterator* InitRuFromNode(std.IntListConstIterator* self, std.IntListNode* _Pnode, std.IntListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.StdBlock38* InitRoFromNode(std.StdBlock38* self, std.IntListNode* _Pnode, std.IntListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.IntListData* CastToRsAlt(std.StdBlock34* self) {
		return (std.IntListData*)self;
	}

	internal static unsafe void FreeRrNode(std.StdBlock34* self, std.IntListNode* _Pnode) {
		delete((void*)_Pnode, 24);
	}

	internal static unsafe std.IntListData* CastToRsAlt2(std.StdBlock16* self) {
		return (std.IntListData*)self;
	}

	internal static unsafe std.IntListRawIterator* InitRmFromNode(std.IntListRawIterator* self, std.IntListNode* _Pnode, std.IntListData* _Plist) {
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.IntNodeAllocator* CastToRw(std.StdBlock34* self) {
		return (std.IntNodeAllocator*)self;
	}

	internal static unsafe std.IntListNode* AllocateRrDefault(std.StdBlock34* self) {
		return  BuyIntNode(self, null, null);
	}

	internal static unsafe void FreeRrFromRq(std.StdBlock36* self, std.IntListNode* _Pnode) {
		delete((void*)_Pnode, 24);
	}

	internal static unsafe std.IntNodeAllocator* CastToRw(std.StdBlock16* self) {
		return (std.IntNodeAllocator*)self;
	}

	/// <summary>
	/// Follows the same size limit and allocation split as AllocateNodes, for int-list nodes.
	/// </summary>
	internal static unsafe std.IntListNode* AllocateRrNodes(std.IntNodeAllocator* self, ulong _Count) {
		ulong _Size = _Count * 24;
		if (768614336404564650ul < _Count)
		{
			_Size = ulong.MaxValue;
		}
		void* _Result;
		if (_Size >= 4096)
		{
			_Result = AllocateAligned(_Size);
		}
		else if (_Size != 0ul)
		{
			_Result = @new(_Size);
		}
		else
		{
			_Result = null;
		}
		return (std.IntListNode*)_Result;
	}

	internal static unsafe std.IntListData* IdentityRs(std.IntListData* _Val) {
		return  _Val;
	}

	internal static unsafe void FreeRrFromRw(std.IntNodeAllocator* _Al, std.IntListNode* _Ptr) {
		delete((void*)_Ptr, 24);
	}

	internal static unsafe int* IdentityIntArg(int* _Val) {
		return  _Val;
	}

	internal static unsafe void NoOpDestroyInt(std.IntNodeAllocator* allocator, int* _Ptr) {
	}

	internal static unsafe std.IntListNode** IdentityRrArray(std.IntListNode** _Val) {
		return _Val;
	}

	internal static unsafe void AssignRrPointer(std.IntNodeAllocator* allocator, std.IntListNode** _Ptr, std.IntListNode** source) {
		*(long*)_Ptr = *(long*)source;
	}

	internal static unsafe std.IntNodeAllocator* IdentityRw(std.IntNodeAllocator* self) {
		return  self;
	}

	internal static unsafe ulong MaxSizeRp(std.IntList* self) {
		return 768614336404564650ul;
	}

	internal static unsafe ulong MaxSizeRw(std.IntNodeAllocator* allocator) {
		return 768614336404564650ul;
	}

	internal static unsafe std.IntNodeAllocator* CastToRwFromRt(std.StdBlock34* self) {
		return (std.IntNodeAllocator*)self;
	}

	internal static unsafe std.IntNodeAllocator* CastToRwFromRv(std.StdBlock16* self) {
		return (std.IntNodeAllocator*)self;
	}

	internal static unsafe void NoOpDestroyRrArray(std.IntNodeAllocator* allocator, std.IntListNode** _Ptr) {
	}

	internal static unsafe std.IntListNode** IdentityRrArrayArg(std.IntListNode** _Arg) {
		return _Arg;
	}

	/// <summary>
	/// A strict greater-than test, so sorting with it orders values descending; equal values are
	/// not greater.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsGreaterInt(std.IntGreater* self, int* _Left, int* _Right) {
		int isGreater = (*_Left > *_Right) ? (1) : (0);
		return ((byte)isGreater) != 0;
	}

	/// <summary>
	/// Forwards all six arguments unchanged to SpliceRangeCore.
	/// </summary>
	internal static unsafe void SpliceRange(std.IntList* self, std.StdBlock38 _Where, std.IntList* _Right, std.StdBlock38 _First, std.StdBlock38 _Last, ulong _Count) {
		SpliceRangeCore(self, _Where, _Right, _First, _Last, _Count);
	}

	internal static unsafe void AssignInt(std.IntNodeAllocator* allocator, int* _Ptr, int* source) {
		*_Ptr = *source;
	}

	internal static unsafe std.IntList* IdentityRp(std.IntList* _Val) {
		return  _Val;
	}

	/// <summary>
	/// Always reports the two allocators as unequal, whatever is passed.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AlwaysFalse(std.IntNodeAllocator* left, std.IntNodeAllocator* right) {
		return false;
	}

	internal static unsafe NativeCppLayouts.IAtlStringMgr* GetStringManager() {
		return AfxGetStringManager();
	}

	/// <summary>
	/// When the loaded flag is zero, returns 0 and does nothing. Otherwise it releases the module
	/// handle, clears the flag and returns 1, so a second call returns 0.
	/// </summary>
	internal static unsafe int BZ2DLLFreeLibrary() {
		if (bz2LibraryLoaded == 0) {
			return 0;
		}
		FreeLibrary(bz2LibraryHandle);
		bz2LibraryLoaded = 0;
		return 1;
	}

	/// <summary>
	/// Returns true at once if the string is already compressed. Otherwise it calls
	/// BZ2DLLLoadLibrary and then CompressData. The result is whatever IsCompressed reports
	/// afterward, so a compression that leaves the data uncompressed yields false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EnsureBz2Loaded(CompressedString* self) {
		if (IsCompressed(self))
			return true;

		BZ2DLLLoadLibrary();

		CompressData(self);

		int state;
		if (!IsCompressed(self)) {
			state = (0);
		}
		else {
			state = (1);
		}
		return ((byte)state) != 0;
	}

	/// <summary>
	/// Mirrors EnsureBz2Loaded: an uncompressed string returns true at once. Otherwise the library
	/// is loaded and DecompressData runs, and success means IsCompressed is now false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EnsureBz2Unloaded(CompressedString* self) {
		if (!IsCompressed(self))
			return true;

		BZ2DLLLoadLibrary();

		DecompressData(self);

		return !IsCompressed(self);
	}

	internal static unsafe std.SizeProvider* AssignCharFill(std.SizeProvider* self, sbyte _Ch) {
		AssignCharCore(self, _Ch);
		return self;
	}

	internal static unsafe std.AllocatorBase* IdentityFa(std.AllocatorBase* self) {
		return self;
	}

	/// <summary>
	/// memmove handles overlapping ranges and returns the destination, which is passed back as is.
	/// </summary>
	internal static unsafe sbyte* CopyMemoryMove(sbyte* _First1, sbyte* _First2, ulong _Count) {
		return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
	}

	internal static ulong IdentityLength(ulong _Len) {
		return _Len;
	}

	internal static unsafe IHNodeCol* GetHNodeColPtr(NativeCppLayouts.NativeRecord126* self) {
		return *(IHNodeCol**)self;
	}

	internal static unsafe std.SizeProvider* AssignStringRange(std.SizeProvider* self, std.SizeProvider* _Right) {
		AssignStringCore(self, _Right);
		return self;
	}

	internal static unsafe void NoOpDestroyFa(std.ElementBase* self, std.AllocatorBase* _Al) {
	}

	internal static unsafe std.SizeProvider* IdentityCu(std.SizeProvider* _Val) {
		return _Val;
	}

	internal static unsafe void NoOpSwapFa(std.AllocatorBase* _Left, std.AllocatorBase* _Right) {
	}

	internal static unsafe void NoOpSwapFaTagged(std.AllocatorBase* left, std.AllocatorBase* right, std.DispatchTag tag) {
	}

	/// <summary>
	/// The length of -1 tells A2WBSTR to measure the input up to its null terminator.
	/// </summary>
	internal static unsafe char* AnsiToBstr(sbyte* lp) {
		return A2WBSTR(lp, -1);
	}

	internal static unsafe std.TagBase* IdentityLt(std.TagBase* self) {
		return self;
	}

	/// <summary>
	/// The derived array goes to the CStringArray teardown through a pointer cast.
	/// </summary>
	internal static unsafe void FreeStringArray(CMyStringArray* self) {
		DestroyStringArray((CStringArray*)self);
	}

	/// <summary>
	/// Registers OnModuleExit through _atexit_m, so it runs when the module exits.
	/// </summary>
	internal static unsafe void RegisterExitHandler() {
		_atexit_m(&OnModuleExit);
	}

	/// <summary>
	/// Writes the comma first, then ReadLocaleSeparator works on the same string, and a space is
	/// appended last. If the comma is left in place, the result is ", ".
	/// </summary>
	internal static unsafe void GetLocaleSeparator(NativeCppLayouts.RegistryString* csSeparator) {
		AssignStringChar(csSeparator, (sbyte)',');
		ReadLocaleSeparator(csSeparator);
		AppendStringChar(csSeparator, (sbyte)' ');
	}

	/// <summary>
	/// Elements are 32 bytes wide, counted from the base in the vector's first field. Index 2
	/// yields base + 64, with no bounds check.
	/// </summary>
	internal static unsafe std.SizeProvider* ElementAtSm(std.SizeProviderVector* self, ulong _Pos) {
		return (std.SizeProvider*)((long)(_Pos * 32ul) + *(long*)self);
	}
}
