/*
 * Provides static helpers that work directly on native memory. They cover arrays of grid columns,
 * combo items, grid-control pointers and ints, three node-based trees, COM interface holders, a
 * string-to-int map, and a managed wrapper reached through a GCHandle. The allocation helpers turn
 * an element count into a byte size and clamp counts that would overflow to ulong.MaxValue. They
 * send blocks of 4096 bytes or more to laf, smaller non-zero blocks to @new, and return null for
 * zero. Most iterator and holder helpers treat a struct's first pointer-sized field as its whole
 * state and read, write, compare or null that field. Two functions convert between an SSMode,
 * object type and collection type triple and an integer code.
 */
using BelneLia.LanroVex.UnmanagedWrapper;
using NativeCppLayouts;
using std;
using System;
using System.Runtime.InteropServices;

internal static partial class Module1
{
	/// <summary>
	/// Reinterprets the container as its allocator and hands the range from _First to _Last and
	/// _Dest to nrl, discarding what nrl returns. MoveGridColRangeWithPolicy does the same and
	/// ignores its policy tag. MoveGridColRangeResult passes nrl's result back to the caller.
	/// </summary>
	internal static unsafe void MoveGridColRange(ContainerOk* self, CEOGridCol* _First, CEOGridCol* _Last, CEOGridCol* _Dest)
	{
		nrl(_First, _Last, _Dest, (GridColAllocator*)self);
	}

	/// <summary>
	/// 177372539170284150 is the largest count whose product with 104 still fits in a ulong:
	/// 177372539170284150 × 104 = 18446744073709551600, which is 15 below ulong.MaxValue.
	/// GridColAllocMax and the clamp in AllocateGridCols use the same limit.
	/// </summary>
	internal static unsafe ulong GridColMaxSize(ContainerOk* self)
	{
		return 177372539170284150ul;
	}

	internal static unsafe CEOGridCol* AllocateGridCols(GridColAllocator* self, ulong _Count)
	{
		ulong size = _Count * 104ul;
		// A count above the limit would overflow the 104-byte product, so size is forced to
		// ulong.MaxValue. That value is at least 4096, so the request goes to laf and not to @new.
		if (177372539170284150ul < _Count)
		{
			size = ulong.MaxValue;
		}
		void* block;
		// AllocateComboItems and AllocateInts use the same 4096-byte split between laf and @new.
		// Because the test is >= 4096, a request of exactly 4096 bytes goes to laf.
		if (size >= 4096ul)
		{
			block = laf(size);
		}
		else if (size != 0ul)
		{
			block = @new(size);
		}
		else
		{
			// A zero count yields a null pointer without calling either allocator, so callers must
			// accept null for an empty request.
			block = null;
		}
		return (CEOGridCol*)block;
	}

	/// <summary>
	/// Stores _Ptr in the iterator's first field and returns result, so the caller's own storage
	/// serves as the return slot. self is not read.
	/// </summary>
	internal static unsafe ComboItemIterator* InitComboItemPointer(ComboItemVectorBase* self, ComboItemIterator* result, CEOComboItem* _Ptr)
	{
		*(CEOComboItem**)result = _Ptr;
		return result;
	}

	internal static unsafe void NoOpComboItemPair(ComboItemContainer* self, CEOComboItem* first, CEOComboItem* last)
	{
	}

	/// <summary>
	/// Reinterprets the container as its allocator and forwards the range and destination to nrn,
	/// discarding its result. MoveComboItemRangeWithPolicy does the same, and
	/// MoveComboItemRangeResult returns nrn's pointer.
	/// </summary>
	internal static unsafe void MoveComboItemRange(ComboItemContainer* self, CEOComboItem* _First, CEOComboItem* _Last, CEOComboItem* _Dest)
	{
		nrn(_First, _Last, _Dest, (ComboItemAllocator*)self);
	}

	/// <summary>
	/// 576460752303423487 is the largest count whose 32-byte product fits in a ulong: multiplied by
	/// 32 it gives 2^64 − 32. ComboItemAllocMax and AllocateComboItems share this limit.
	/// </summary>
	internal static unsafe ulong ComboItemMaxSize(ComboItemContainer* self)
	{
		return 576460752303423487ul;
	}

	internal static unsafe CEOComboItem* AllocateComboItems(ComboItemAllocator* self, ulong _Count)
	{
		ulong size = _Count * 32ul;
		if (576460752303423487ul < _Count)
		{
			size = ulong.MaxValue;
		}
		void* block;
		if (size >= 4096ul)
		{
			block = laf(size);
		}
		else if (size != 0ul)
		{
			block = @new(size);
		}
		else
		{
			block = null;
		}
		return (CEOComboItem*)block;
	}

	internal static unsafe ComboItemAllocator* GetComboItemAllocator(ComboItemAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// The elements in this range are CEOGridCtrl pointers, not objects. Unlike the column and
	/// combo-item forms without the Result suffix, this one returns nos's result to the caller.
	/// </summary>
	internal static unsafe CEOGridCtrl** MoveGridCtrlRange(ContainerOl* self, CEOGridCtrl** _First, CEOGridCtrl** _Last, CEOGridCtrl** _Dest)
	{
		return nos(_First, _Last, _Dest, (GridCtrlAllocator*)self);
	}

	internal static unsafe ulong GridColAllocMax(GridColAllocator* allocator)
	{
		return 177372539170284150ul;
	}

	/// <summary>
	/// The cast assumes the allocator sits at offset zero of the vector base. The other
	/// To…Allocator and CastTo… helpers below rely on the same layout assumption.
	/// </summary>
	internal static unsafe GridColAllocator* ToGridColAllocator(GridColVectorBase* self)
	{
		return (GridColAllocator*)self;
	}

	internal static unsafe void MoveGridColRangeWithPolicy(ContainerOk* self, CEOGridCol* _First, CEOGridCol* _Last, CEOGridCol* _Dest, UnusedTag policy)
	{
		nrl(_First, _Last, _Dest, (GridColAllocator*)self);
	}

	internal static unsafe ulong ComboItemAllocMax(ComboItemAllocator* allocator)
	{
		return 576460752303423487ul;
	}

	internal static unsafe ComboItemAllocator* ToComboItemAllocator(ComboItemVectorBase* self)
	{
		return (ComboItemAllocator*)self;
	}

	internal static unsafe void MoveComboItemRangeWithPolicy(ComboItemContainer* self, CEOComboItem* _First, CEOComboItem* _Last, CEOComboItem* _Dest, UnusedTag policy)
	{
		nrn(_First, _Last, _Dest, (ComboItemAllocator*)self);
	}

	internal static unsafe GridColAllocator* ToGridColAllocatorFromOy(StdBlock06* self)
	{
		return (GridColAllocator*)self;
	}

	internal static unsafe ComboItemAllocator* ToComboItemAllocatorFromXm(StdBlock05* self)
	{
		return (ComboItemAllocator*)self;
	}

	internal static unsafe void NoOpIteratorPair(GridColIterator* _First, GridColIterator* _Last)
	{
	}

	/// <summary>
	/// Copies the column pointer stored at _UIt into the iterator's first field. The iterator holds
	/// nothing else.
	/// </summary>
	internal static unsafe void AssignGridColIterator(GridColIterator* _It, CEOGridCol** _UIt)
	{
		*(CEOGridCol**)_It = *_UIt;
	}

	internal static unsafe void NoOpValueRange(IntIterator* _First, IntIterator* _Last)
	{
	}

	/// <summary>
	/// Handles the two degenerate rotations before calling nsf, following the std::rotate rule that
	/// the result is _First + (_Last − _Mid). An empty front part therefore returns _Last, and an
	/// empty back part returns _First, with no elements moved in either case.
	/// </summary>
	internal static unsafe int* RotateIntRange(int* _First, int* _Mid, int* _Last)
	{
		if (_First == _Mid)
		{
			return _Last;
		}
		if (_Mid == _Last)
		{
			return _First;
		}
		// Only the case where both parts are non-empty reaches nsf, which receives a default
		// random_access_iterator_tag as its category argument.
		random_access_iterator_tag tag = default(random_access_iterator_tag);
		return nsf(_First, _Mid, _Last, tag);
	}

	internal static unsafe void AssignIntIterator(IntIterator* _It, int** _UIt)
	{
		*(int**)_It = *_UIt;
	}

	internal static unsafe IntAllocator* ForwardIterator(IntAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CEOGridCol* ForwardGridCol(CEOGridCol* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Ignores the allocator and passes _Ptr and value to the two-argument nbk. DestroyGridCol
	/// calls the one-argument nbk instead.
	/// </summary>
	internal static unsafe void DestroyGridColRange(GridColAllocator* allocator, CEOGridCol* _Ptr, CEOGridCol* value)
	{
		nbk(_Ptr, value);
	}

	internal static unsafe CEOComboItem* ForwardComboItem(CEOComboItem* _Arg)
	{
		return _Arg;
	}

	internal static unsafe _Really_trivial_ptr_iterator_tag* ReallyTrivialTagForCtrl(_Really_trivial_ptr_iterator_tag* self, CEOGridCtrl*** first, CEOGridCtrl*** last)
	{
		return self;
	}

	internal static unsafe CEOGridCtrl** ForwardGridCtrl(CEOGridCtrl** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Dereferences both arguments and subtracts the pointers, which counts elements, not bytes. If
	/// *_Last is three CEOGridCtrl* slots past *_First, the result is 3. The result is negative
	/// when _Last comes first.
	/// </summary>
	internal static unsafe long GridCtrlDistance(CEOGridCtrl*** _First, CEOGridCtrl*** _Last, random_access_iterator_tag tag)
	{
		return *_Last - *_First;
	}

	internal static unsafe CEOGridCtrl** AdvanceGridCtrl(CEOGridCtrl** _Src, long offset)
	{
		return _Src;
	}

	internal static unsafe void AssignGridCtrlIterator(CEOGridCtrl*** _It, CEOGridCtrl** _UIt)
	{
		*_It = _UIt;
	}

	/// <summary>
	/// Computes the same byte count as AllocateGridCols, including the clamp, without allocating.
	/// For example, 3 gives 312, and 177372539170284151 gives ulong.MaxValue.
	/// </summary>
	internal static ulong GridColAllocSize(ulong _Count)
	{
		ulong size = _Count * 104ul;
		if (177372539170284150ul < _Count)
		{
			size = ulong.MaxValue;
		}
		return size;
	}

	/// <summary>
	/// Both arguments are addresses of pointers and are dereferenced before subtracting, so the
	/// result is a count of CEOGridCol elements.
	/// </summary>
	internal static unsafe long GridColDistance(CEOGridCol** _First, CEOGridCol** _Last)
	{
		return *_Last - *_First;
	}

	internal static unsafe long ComboItemDistance(CEOComboItem** _First, CEOComboItem** _Last)
	{
		return *_Last - *_First;
	}

	/// <summary>
	/// Overwrites the const iterator's only field with _It. AssignIntPointer does the same for int
	/// iterators.
	/// </summary>
	internal static unsafe void AssignGridColPointer(GridColConstIterator* self, CEOGridCol* _It)
	{
		*(CEOGridCol**)self = _It;
	}

	internal static unsafe void AssignIntPointer(IntConstIterator* self, int* _It)
	{
		*(int**)self = _It;
	}

	internal static unsafe int* ForwardInt(int* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Reads the int pointer held in each iterator and returns self − _Right in ints. Iterators 12
	/// bytes apart give 3 or −3 depending on their order. IntIteratorDistanceAlt does the same for
	/// two const iterators.
	/// </summary>
	internal static unsafe long IntIteratorDistance(IntIterator* self, IntConstIterator* _Right)
	{
		return *(int**)self - *(int**)_Right;
	}

	/// <summary>
	/// Returns nrl's result, which MoveGridColRange discards.
	/// </summary>
	internal static unsafe CEOGridCol* MoveGridColRangeResult(ContainerOk* self, CEOGridCol* _First, CEOGridCol* _Last, CEOGridCol* _Dest)
	{
		return nrl(_First, _Last, _Dest, (GridColAllocator*)self);
	}

	internal static unsafe CEOComboItem* MoveComboItemRangeResult(ComboItemContainer* self, CEOComboItem* _First, CEOComboItem* _Last, CEOComboItem* _Dest)
	{
		return nrn(_First, _Last, _Dest, (ComboItemAllocator*)self);
	}

	internal static unsafe long IntIteratorDistanceAlt(IntConstIterator* self, IntConstIterator* _Right)
	{
		return *(int**)self - *(int**)_Right;
	}

	internal static unsafe void NoOpIteratorPairWithTag(GridColIterator* first, GridColIterator* last, IteratorCategoryTag tag)
	{
	}

	internal static unsafe void NoOpValueRangeWithTag(IntIterator* first, IntIterator* last, IteratorCategoryTag tag)
	{
	}

	internal static unsafe CEOGridCol* ForwardGridColPtr(CEOGridCol* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe long GridColDistanceWithTag(CEOGridCol** _First, CEOGridCol** _Last, random_access_iterator_tag tag)
	{
		return *_Last - *_First;
	}

	/// <summary>
	/// Returns _Src unchanged.
	/// </summary>
	internal static unsafe CEOGridCol* AdvanceGridCol(CEOGridCol* _Src, long offset)
	{
		return _Src;
	}

	internal static unsafe void AssignGridColValue(CEOGridCol** _It, CEOGridCol* _UIt)
	{
		*_It = _UIt;
	}

	internal static unsafe CEOComboItem* ForwardComboItemPtr(CEOComboItem* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe long ComboItemDistanceWithTag(CEOComboItem** _First, CEOComboItem** _Last, random_access_iterator_tag tag)
	{
		return *_Last - *_First;
	}

	internal static unsafe CEOComboItem* AdvanceComboItem(CEOComboItem* _Src, long offset)
	{
		return _Src;
	}

	internal static unsafe void AssignComboItemValue(CEOComboItem** _It, CEOComboItem* _UIt)
	{
		*_It = _UIt;
	}

	/// <summary>
	/// Reverses the ints from _First up to _Last in place using the standard library's 4-byte
	/// trivially-swappable reversal. ReverseIntsWithTag ignores its tag and does the same.
	/// </summary>
	internal static unsafe void ReverseInts(int* _First, int* _Last)
	{
		__std_reverse_trivially_swappable_4(_First, _Last);
	}

	/// <summary>
	/// Ignores the allocator and passes only _Ptr to nbk. DestroyComboItem does the same through
	/// ndd.
	/// </summary>
	internal static unsafe void DestroyGridCol(GridColAllocator* allocator, CEOGridCol* _Ptr)
	{
		nbk(_Ptr);
	}

	internal static unsafe void DestroyComboItem(ComboItemAllocator* allocator, CEOComboItem* _Ptr)
	{
		ndd(_Ptr);
	}

	internal static unsafe void ReverseIntsWithTag(int* _First, int* _Last, ReverseCategoryTag tag)
	{
		__std_reverse_trivially_swappable_4(_First, _Last);
	}

	internal static unsafe void SwapGridCols(CEOGridCol* _Left, CEOGridCol* _Right)
	{
		nmz(_Left, _Right);
	}

	/// <summary>
	/// Writes null into the first pointer-sized field and returns self so the call can be chained.
	/// The previous value is overwritten with no call made on it. The other Reset… methods below
	/// follow this pattern for their own types.
	/// </summary>
	internal static unsafe NativeRecord133* ResetComPointerA(NativeRecord133* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe NativeRecord049* ResetComPointerB(NativeRecord049* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Returns the stored pointer as a NativeBlock36*. GetPersistStream returns the same address
	/// typed as IPersistStream*.
	/// </summary>
	internal static unsafe NativeBlock36* GetComPointerValue(NativeRecord133* self)
	{
		return *(NativeBlock36**)self;
	}

	internal static unsafe IPersistStream* GetPersistStream(NativeRecord133* self)
	{
		return *(IPersistStream**)self;
	}

	/// <summary>
	/// Frees the BSTR held in the first field, then nulls the field. A repeated call therefore
	/// passes null to SysFreeString, which ignores it, and GetBstrLength then returns 0.
	/// </summary>
	internal static unsafe void FreeBstr2(CComBSTR* self)
	{
		SysFreeString(*(char**)self);
		*(char**)self = null;
	}

	/// <summary>
	/// SysStringLen reports the character count from the BSTR's length prefix, excluding the
	/// terminator, and returns 0 for a null BSTR.
	/// </summary>
	internal static unsafe uint GetBstrLength(CComBSTR* self)
	{
		return SysStringLen(*(char**)self);
	}

	/// <summary>
	/// Runs nts on the object first, then frees its 744 bytes only when bit 0 of flags is set. With
	/// flags 0, the storage stays with the caller. self is returned in both cases, but after a
	/// delete it no longer points to live memory.
	/// </summary>
	internal static unsafe void* DestroyStreamSummaryDataHelper(StreamSummaryDataHelper* self, uint flags)
	{
		nts(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 744ul);
		}
		return self;
	}

	/// <summary>
	/// Calls nvs on self with a null second argument before calling lfl on pBaseHelper. Only lfl's
	/// int is returned, and nvs's outcome is not checked.
	/// </summary>
	internal static unsafe int InitSensitivePageHelper(EOSensitivePageHelper* self, BaseGridViewHelper* pBaseHelper)
	{
		nvs((NativeRecord016*)self, null);
		return lfl(pBaseHelper);
	}

	internal static unsafe NativeBlock27* GetAtlYiPointer(NativeRecord121* self)
	{
		return *(NativeBlock27**)self;
	}

	/// <summary>
	/// Returns the address of the first field, not its content, so writing through the result
	/// replaces the held pointer. GetAscVariablePointers, GetSensitivityPointers,
	/// GetPropertyBagPointers, GetHappPointers and GetAscObjectPointers work the same way.
	/// </summary>
	internal static unsafe IErrorInfo** GetErrorInfoPointers(NativeRecord121* self)
	{
		return (IErrorInfo**)self;
	}

	internal static unsafe NativeRecord038* ResetAtlYg(NativeRecord038* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe NativeBlock09* GetAtlYkPointer(NativeRecord100* self)
	{
		return *(NativeBlock09**)self;
	}

	internal static unsafe IASCVariable** GetAscVariablePointers(NativeRecord100* self)
	{
		return (IASCVariable**)self;
	}

	internal static unsafe IASCVariable* GetAscVariable(NativeRecord100* self)
	{
		return *(IASCVariable**)self;
	}

	internal static unsafe NativeRecord018* ResetAtlYf(NativeRecord018* self)
	{
		*(void**)self = null;
		return self;
	}

	[global::System.Security.SecuritySafeCritical]
	internal static unsafe StreamSummaryPageWrapper GetStreamSummaryPageWrapper(StreamSummaryPageRoot* self)
	{
		// The first field holds an IntPtr made from a GCHandle, so converting it back and reading
		// Target yields the managed wrapper. GCHandle.FromIntPtr throws for a zero value, so this
		// must not run after FreeGcHandle has nulled the field. The cast throws if the target has
		// another type.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
		return (StreamSummaryPageWrapper)handle.Target;
	}

	[global::System.Security.SecurityCritical]
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void FreeGcHandle(StreamSummaryPageRoot* self)
	{
		// Frees the handle so the wrapper is no longer kept alive by it, then nulls the field. The
		// field must still hold a valid handle when this is called, because FromIntPtr throws on
		// zero.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
		handle.Free();
		*(void**)self = null;
	}

	internal static unsafe TreeConstIteratorA* ResetStdYm(TreeConstIteratorA* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeConstIteratorB* ResetStdYo(TreeConstIteratorB* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeConstIteratorC* ResetStdYq(TreeConstIteratorC* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe NativeBlock07* GetAtlYtPointer(NativeRecord098* self)
	{
		return *(NativeBlock07**)self;
	}

	internal static unsafe IASCSensitivity** GetSensitivityPointers(NativeRecord098* self)
	{
		return (IASCSensitivity**)self;
	}

	internal static unsafe IASCSensitivity* GetSensitivity(NativeRecord098* self)
	{
		return *(IASCSensitivity**)self;
	}

	internal static unsafe NativeRecord016* ResetAtlYe(NativeRecord016* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe NativeRecord121* ResetAtlYh(NativeRecord121* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Exchanges only the raw interface pointers. No reference-counting call is made, so each
	/// object's count is unchanged. SwapSensitivityHandles works the same way for IASCSensitivity.
	/// </summary>
	internal static unsafe void SwapVariantHandles(NativeRecord100* self, NativeRecord100* other)
	{
		IASCVariable* held = *(IASCVariable**)self;
		*(IASCVariable**)self = *(IASCVariable**)other;
		*(IASCVariable**)other = held;
	}

	internal static unsafe NativeRecord100* ResetAtlYj(NativeRecord100* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeIteratorA* ResetStdXy(TreeIteratorA* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Frees the node whose address is in the holder's first field, using DeallocateNodeZa with 88
	/// bytes. The field is not cleared, so the holder still names the freed node afterwards. The B
	/// and C versions behave alike with 72-byte nodes.
	/// </summary>
	internal static unsafe void DeallocateTreeNodeYu(TreeNodeHolderA* self)
	{
		DeallocateNodeZa((TreeNodeAllocatorA*)self, *(TreeNodeA**)self);
	}

	internal static unsafe TreeIteratorB* ResetStdXz(TreeIteratorB* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe void DeallocateTreeNodeYv(TreeNodeHolderB* self)
	{
		DeallocateNodeZd((TreeNodeAllocatorB*)self, *(TreeNodeB**)self);
	}

	internal static unsafe TreeIteratorC* ResetStdYa(TreeIteratorC* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe void DeallocateTreeNodeYw(TreeNodeHolderC* self)
	{
		DeallocateNodeZg((TreeNodeAllocatorC*)self, *(TreeNodeC**)self);
	}

	internal static unsafe void SwapSensitivityHandles(NativeRecord098* self, NativeRecord098* other)
	{
		IASCSensitivity* held = *(IASCSensitivity**)self;
		*(IASCSensitivity**)self = *(IASCSensitivity**)other;
		*(IASCSensitivity**)other = held;
	}

	internal static unsafe NativeRecord098* ResetAtlYs(NativeRecord098* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeUncheckedIteratorA* ResetStdYy(TreeUncheckedIteratorA* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeA* CastToTreeNodeYz(TreeNodeHolderA* self)
	{
		return (TreeA*)self;
	}

	/// <summary>
	/// Frees the node passed in rather than the one stored in the holder. The holder's own field is
	/// left as it was.
	/// </summary>
	internal static unsafe void DeallocateTreeNodeFromYu(TreeNodeHolderA* self, TreeNodeA* _Pnode)
	{
		DeallocateNodeZa((TreeNodeAllocatorA*)self, _Pnode);
	}

	/// <summary>
	/// Copies only the node pointer from the source iterator into result and returns result. No
	/// other state is carried over.
	/// </summary>
	internal static unsafe TreeConstIteratorA* CopyIteratorYn(TreeIteratorSourceA* self, TreeConstIteratorA* result)
	{
		*(TreeNodeA**)result = *(TreeNodeA**)self;
		return result;
	}

	internal static unsafe TreeUncheckedIteratorB* ResetStdZb(TreeUncheckedIteratorB* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeB* CastToNodeZc(TreeNodeHolderB* self)
	{
		return (TreeB*)self;
	}

	internal static unsafe void DeallocateNodeFromYv(TreeNodeHolderB* self, TreeNodeB* _Pnode)
	{
		DeallocateNodeZd((TreeNodeAllocatorB*)self, _Pnode);
	}

	internal static unsafe TreeConstIteratorB* CopyIteratorYp(TreeIteratorSourceB* self, TreeConstIteratorB* result)
	{
		*(TreeNodeB**)result = *(TreeNodeB**)self;
		return result;
	}

	internal static unsafe TreeUncheckedIteratorC* ResetStdZe(TreeUncheckedIteratorC* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe TreeC* CastToNodeZf(TreeNodeHolderC* self)
	{
		return (TreeC*)self;
	}

	internal static unsafe void DeallocateNodeFromYw(TreeNodeHolderC* self, TreeNodeC* _Pnode)
	{
		DeallocateNodeZg((TreeNodeAllocatorC*)self, _Pnode);
	}

	internal static unsafe TreeConstIteratorC* CopyIteratorYr(TreeIteratorSourceC* self, TreeConstIteratorC* result)
	{
		*(TreeNodeC**)result = *(TreeNodeC**)self;
		return result;
	}

	internal static unsafe StdBlock23* CastToNodeZi(StdBlock03* self)
	{
		return (StdBlock23*)self;
	}

	internal static unsafe TreeA* CastToTreeNodeYzFromZi(StdBlock23* self)
	{
		return (TreeA*)self;
	}

	/// <summary>
	/// Two iterators are equal exactly when they hold the same node address; the tree they came
	/// from is not compared. MarshalAs U1 returns the bool as one byte to native callers. The B and
	/// C versions below behave identically.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualXy(TreeIteratorA* self, TreeIteratorA* _Right)
	{
		return *(TreeNodeA**)self != *(TreeNodeA**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualXy(TreeIteratorA* self, TreeIteratorA* _Right)
	{
		return *(TreeNodeA**)self == *(TreeNodeA**)_Right;
	}

	/// <summary>
	/// _Plist is accepted but not stored. Only the node address is kept, which is why equality
	/// compares nodes alone.
	/// </summary>
	internal static unsafe TreeConstIteratorA* InitYmNode(TreeConstIteratorA* self, TreeNodeA* _Pnode, TreeA* _Plist)
	{
		*(TreeNodeA**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Reads the tree's first field as a node pointer. GetYzNodeLeftLink and GetYzNodeRightLink
	/// start from this same node.
	/// </summary>
	internal static unsafe TreeNodeA** GetYzNodePointer(TreeA* self)
	{
		return *(TreeNodeA***)self;
	}

	internal static unsafe TreeNodeAllocatorA* CastToNodeZj(TreeNodeHolderA* self)
	{
		return (TreeNodeAllocatorA*)self;
	}

	internal static unsafe StdBlock21* CastToNodeZl(StdBlock02* self)
	{
		return (StdBlock21*)self;
	}

	internal static unsafe TreeB* CastToNodeZc(StdBlock21* self)
	{
		return (TreeB*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualXz(TreeIteratorB* self, TreeIteratorB* _Right)
	{
		return *(TreeNodeB**)self != *(TreeNodeB**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualXz(TreeIteratorB* self, TreeIteratorB* _Right)
	{
		return *(TreeNodeB**)self == *(TreeNodeB**)_Right;
	}

	internal static unsafe TreeConstIteratorB* InitYoNode(TreeConstIteratorB* self, TreeNodeB* _Pnode, TreeB* _Plist)
	{
		*(TreeNodeB**)self = _Pnode;
		return self;
	}

	internal static unsafe TreeNodeB** GetZcNodePointer(TreeB* self)
	{
		return *(TreeNodeB***)self;
	}

	internal static unsafe TreeNodeAllocatorB* CastToNodeZm(TreeNodeHolderB* self)
	{
		return (TreeNodeAllocatorB*)self;
	}

	internal static unsafe StdBlock20* CastToNodeZo(StdBlock30* self)
	{
		return (StdBlock20*)self;
	}

	internal static unsafe TreeC* CastToNodeZf(StdBlock20* self)
	{
		return (TreeC*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualYa(TreeIteratorC* self, TreeIteratorC* _Right)
	{
		return *(TreeNodeC**)self != *(TreeNodeC**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualYa(TreeIteratorC* self, TreeIteratorC* _Right)
	{
		return *(TreeNodeC**)self == *(TreeNodeC**)_Right;
	}

	internal static unsafe TreeConstIteratorC* InitYqNode(TreeConstIteratorC* self, TreeNodeC* _Pnode, TreeC* _Plist)
	{
		*(TreeNodeC**)self = _Pnode;
		return self;
	}

	internal static unsafe TreeNodeC** GetZfNodePointer(TreeC* self)
	{
		return *(TreeNodeC***)self;
	}

	internal static unsafe TreeNodeAllocatorC* CastToNodeZp(TreeNodeHolderC* self)
	{
		return (TreeNodeAllocatorC*)self;
	}

	internal static unsafe TreeNodeAllocatorA* CastToNodeZj(StdBlock23* self)
	{
		return (TreeNodeAllocatorA*)self;
	}

	/// <summary>
	/// Runs nyp on the same memory viewed as an unchecked iterator and returns self. This relies on
	/// the checked and unchecked iterator types sharing their leading node pointer.
	/// </summary>
	internal static unsafe TreeIteratorA* ClearStdXy(TreeIteratorA* self)
	{
		nyp((TreeUncheckedIteratorA*)self);
		return self;
	}

	internal static unsafe TreeIteratorA* InitXyNode(TreeIteratorA* self, TreeNodeA* _Pnode, TreeA* _Plist)
	{
		*(TreeNodeA**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Returns the address 16 bytes into the node named by the tree's first field, so the caller
	/// can read or replace the link stored there. GetYzNodeRightLink uses offset 8. The offsets are
	/// in bytes because the node address is cast to byte* first.
	/// </summary>
	internal static unsafe TreeNodeA** GetYzNodeLeftLink(TreeA* self)
	{
		return (TreeNodeA**)(*(byte**)self + 16);
	}

	internal static unsafe TreeNodeA** GetYzNodeRightLink(TreeA* self)
	{
		return (TreeNodeA**)(*(byte**)self + 8);
	}

	internal static unsafe TreeNodeAllocatorB* CastToNodeZm(StdBlock21* self)
	{
		return (TreeNodeAllocatorB*)self;
	}

	internal static unsafe TreeIteratorB* ClearStdXz(TreeIteratorB* self)
	{
		nyu((TreeUncheckedIteratorB*)self);
		return self;
	}

	internal static unsafe TreeIteratorB* InitXzNode(TreeIteratorB* self, TreeNodeB* _Pnode, TreeB* _Plist)
	{
		*(TreeNodeB**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Uses the same offsets as the A tree: 16 bytes for this method and 8 for GetZcNodeRightLink.
	/// </summary>
	internal static unsafe TreeNodeB** GetZcNodeLeftLink(TreeB* self)
	{
		return (TreeNodeB**)(*(byte**)self + 16);
	}

	internal static unsafe TreeNodeB** GetZcNodeRightLink(TreeB* self)
	{
		return (TreeNodeB**)(*(byte**)self + 8);
	}

	internal static unsafe TreeNodeAllocatorC* CastToNodeZp(StdBlock20* self)
	{
		return (TreeNodeAllocatorC*)self;
	}

	internal static unsafe TreeIteratorC* ClearStdYa(TreeIteratorC* self)
	{
		nyz((TreeUncheckedIteratorC*)self);
		return self;
	}

	internal static unsafe TreeIteratorC* InitYaNode(TreeIteratorC* self, TreeNodeC* _Pnode, TreeC* _Plist)
	{
		*(TreeNodeC**)self = _Pnode;
		return self;
	}

	internal static unsafe TreeNodeC** GetZfNodeLeftLink(TreeC* self)
	{
		return (TreeNodeC**)(*(byte**)self + 16);
	}

	internal static unsafe TreeNodeC** GetZfNodeRightLink(TreeC* self)
	{
		return (TreeNodeC**)(*(byte**)self + 8);
	}

	internal static unsafe TreeUncheckedIteratorA* InitYyNode(TreeUncheckedIteratorA* self, TreeNodeA* _Pnode, TreeA* _Plist)
	{
		*(TreeNodeA**)self = _Pnode;
		return self;
	}

	internal static unsafe TreeUncheckedIteratorB* InitZbNode(TreeUncheckedIteratorB* self, TreeNodeB* _Pnode, TreeB* _Plist)
	{
		*(TreeNodeB**)self = _Pnode;
		return self;
	}

	internal static unsafe TreeUncheckedIteratorC* InitZeNode(TreeUncheckedIteratorC* self, TreeNodeC* _Pnode, TreeC* _Plist)
	{
		*(TreeNodeC**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Frees a single A-tree node as an 88-byte block, and the allocator argument is unused.
	/// DeallocateNodeZd and DeallocateNodeZg use 72 bytes for B and C nodes.
	/// </summary>
	internal static unsafe void DeallocateNodeZa(TreeNodeAllocatorA* _Al, TreeNodeA* _Ptr)
	{
		delete(_Ptr, 88ul);
	}

	internal static unsafe TreeA* ForwardYzNode(TreeA* _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateNodeZd(TreeNodeAllocatorB* _Al, TreeNodeB* _Ptr)
	{
		delete(_Ptr, 72ul);
	}

	internal static unsafe TreeB* ForwardZcNode(TreeB* _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateNodeZg(TreeNodeAllocatorC* _Al, TreeNodeC* _Ptr)
	{
		delete(_Ptr, 72ul);
	}

	internal static unsafe TreeC* ForwardZfNode(TreeC* _Val)
	{
		return _Val;
	}

	internal static unsafe TreeValueA* ForwardZs(TreeValueA* _Val)
	{
		return _Val;
	}

	internal static unsafe TreeValueB* ForwardZu(TreeValueB* _Val)
	{
		return _Val;
	}

	internal static unsafe TreeValueC* ForwardZw(TreeValueC* _Val)
	{
		return _Val;
	}

	internal static unsafe TreeNodeA** ForwardZaPointer(TreeNodeA** _Val)
	{
		return _Val;
	}

	internal static unsafe TreeNodeB** ForwardZdPointer(TreeNodeB** _Val)
	{
		return _Val;
	}

	internal static unsafe TreeNodeC** ForwardZgPointer(TreeNodeC** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Treats the start of the entry as a RegistryString and hands it to qek. InitAssocKey and
	/// InitPairKey put the key string in that same leading position, and ReleasePairEntry does the
	/// same for pairs.
	/// </summary>
	internal static unsafe void ReleaseAssocEntry(StringToIntMap.CAssoc* self)
	{
		qek((RegistryString*)self);
	}

	internal static unsafe void ReleasePairEntry(StringToIntMap.CPair* self)
	{
		qek((RegistryString*)self);
	}

	/// <summary>
	/// nzg yields the address of the int slot for key, and the new value is written through that
	/// address in place.
	/// </summary>
	internal static unsafe void SetAssocValue(StringToIntMap* self, sbyte* key, int newValue)
	{
		*nzg(self, key) = newValue;
	}

	internal static unsafe void NoOpNodePointers(TreeNodeAllocatorA* allocator, TreeNodeA** _Ptr)
	{
	}

	internal static unsafe void NoOpNodePointersZd(TreeNodeAllocatorB* allocator, TreeNodeB** _Ptr)
	{
	}

	internal static unsafe void NoOpNodePointersZg(TreeNodeAllocatorC* allocator, TreeNodeC** _Ptr)
	{
	}

	/// <summary>
	/// Initializes the entry's leading RegistryString from key via qef and returns self.
	/// InitPairKey does the same for pair entries.
	/// </summary>
	internal static unsafe StringToIntMap.CAssoc* InitAssocKey(StringToIntMap.CAssoc* self, sbyte* key)
	{
		qef((RegistryString*)self, key);
		return self;
	}

	internal static unsafe StringToIntMap.CPair* InitPairKey(StringToIntMap.CPair* self, sbyte* keyval)
	{
		qef((RegistryString*)self, keyval);
		return self;
	}

	/// <summary>
	/// VariantCopy clears the destination's previous contents before copying. Its HRESULT is
	/// returned unchanged, with S_OK being 0.
	/// </summary>
	internal static unsafe int CopyVariant(CComVariant* self, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	/// <summary>
	/// Variable uses codes 0–3, or 6 for All in alternate mode. Block uses 4 and 5 for Fixed and
	/// Free only, and Equation uses 8–11; 7 is never produced. SSMode only matters for Variable
	/// with All. For example, Equation with Fixed in alternate mode gives 9, which maps back as
	/// normal mode.
	/// </summary>
	internal static int MapObjectAndCollectionToMode(__MIDL___MIDL_itf_MMLocal_0001_0066_0001 SSMode, ObjectType ObjType, CollectionType ColType)
	{
		if (ObjType == ObjectType.Variable)
		{
			switch (ColType)
			{
				case CollectionType.All:
					return SSMode == __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeAlternate ? 6 : 0;
				case CollectionType.Fixed:
					return 1;
				case CollectionType.Free:
					return 2;
				case CollectionType.Connected:
					return 3;
			}
		}
		else if (ObjType == ObjectType.Equation)
		{
			switch (ColType)
			{
				case CollectionType.All:
					return 8;
				case CollectionType.Fixed:
					return 9;
				case CollectionType.Free:
					return 10;
				case CollectionType.Connected:
					return 11;
			}
		}
		else if (ObjType == ObjectType.Block)
		{
			if (ColType == CollectionType.Fixed)
			{
				return 4;
			}
			if (ColType == CollectionType.Free)
			{
				return 5;
			}
		}
		// Any unmatched combination returns -1, which maps back as invalid object and collection
		// types with normal mode.
		return -1;
	}

	/// <summary>
	/// Inverts MapObjectAndCollectionToMode for every code it produces. Any other value, including
	/// 7 and −1, yields normal mode with Invalid types. All three outputs are written on every
	/// path, so callers need not preset them.
	/// </summary>
	internal static unsafe void MapModeToObjectAndCollection(int mode, __MIDL___MIDL_itf_MMLocal_0001_0066_0001* SSMode, ObjectType* ObjType, CollectionType* ColType)
	{
		switch (mode)
		{
			case 0:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Variable;
				*ColType = CollectionType.All;
				break;
			case 1:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Variable;
				*ColType = CollectionType.Fixed;
				break;
			case 2:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Variable;
				*ColType = CollectionType.Free;
				break;
			case 3:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Variable;
				*ColType = CollectionType.Connected;
				break;
			case 4:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Block;
				*ColType = CollectionType.Fixed;
				break;
			case 5:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Block;
				*ColType = CollectionType.Free;
				break;
			case 6:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeAlternate;
				*ObjType = ObjectType.Variable;
				*ColType = CollectionType.All;
				break;
			case 8:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Equation;
				*ColType = CollectionType.All;
				break;
			case 9:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Equation;
				*ColType = CollectionType.Fixed;
				break;
			case 10:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Equation;
				*ColType = CollectionType.Free;
				break;
			case 11:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Equation;
				*ColType = CollectionType.Connected;
				break;
			default:
				*SSMode = __MIDL___MIDL_itf_MMLocal_0001_0066_0001.SSModeNormal;
				*ObjType = ObjectType.Invalid;
				*ColType = CollectionType.Invalid;
				break;
		}
	}

	/// <summary>
	/// Follows the same pattern as DestroyStreamSummaryDataHelper: mrx runs first, and the 968-byte
	/// block is freed only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyGridData(CEOGridData* self, uint flags)
	{
		mrx(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 968ul);
		}
		return self;
	}

	internal static unsafe IPropertyBag** GetPropertyBagPointers(NativeRecord134* self)
	{
		return (IPropertyBag**)self;
	}

	internal static unsafe IPropertyBag* GetPropertyBag(NativeRecord134* self)
	{
		return *(IPropertyBag**)self;
	}

	internal static unsafe NativeRecord050* ResetAtlAak(NativeRecord050* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe IHStyleSheet* GetHStyleSheet(NativeRecord127* self)
	{
		return *(IHStyleSheet**)self;
	}

	internal static unsafe IASCObjectProvider* GetAscObjectProvider(NativeRecord095* self)
	{
		return *(IASCObjectProvider**)self;
	}

	internal static unsafe IHapp** GetHappPointers(NativeRecord129* self)
	{
		return (IHapp**)self;
	}

	internal static unsafe NativeRecord134* ResetAtlAam(NativeRecord134* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe NativeRecord013* ResetAtlAal(NativeRecord013* self)
	{
		*(void**)self = null;
		return self;
	}

	internal static unsafe NativeRecord095* ResetAtlAan(NativeRecord095* self)
	{
		*(void**)self = null;
		return self;
	}

	/// <summary>
	/// Rounds half away from zero. Positive values add 0.5 and take the floor, while zero and
	/// negative values subtract 0.5 and take the ceiling. For example, 1.25 with 1 place gives
	/// floor(13.0)/10 = 1.3, and −1.25 gives ceiling(−13.0)/10 = −1.3. Values whose scaled half is
	/// not exactly representable may land on either side.
	/// </summary>
	internal static double RoundToPlaces(double value, int places)
	{
		double factor;
		if (value > 0d)
		{
			// For two places the literal 100 equals Math.Pow(10, 2), so the result is the same
			// without the call.
			factor = places == 2 ? 100d : Math.Pow(10d, places);
			return Math.Floor(factor * value + 0.5) / factor;
		}
		factor = places == 2 ? 100d : Math.Pow(10d, places);
		return Math.Ceiling(factor * value - 0.5) / factor;
	}

	internal static unsafe NativeBlock03* GetAapValue(NativeRecord093* self)
	{
		return *(NativeBlock03**)self;
	}

	internal static unsafe IASCObject** GetAscObjectPointers(NativeRecord093* self)
	{
		return (IASCObject**)self;
	}

	/// <summary>
	/// Passes the address of the value to ocn, not the value itself.
	/// </summary>
	internal static unsafe void PushBackInt(ContainerNn* self, int* _Val)
	{
		ocn(self, _Val);
	}

	internal static unsafe void NoOpIntRange(ContainerNn* self, int* first, int* last)
	{
	}

	/// <summary>
	/// 4611686018427387903 is the largest count whose 4-byte product fits in a ulong: multiplied by
	/// 4 it gives 2^64 − 4. IntAllocMaxSize and AllocateInts share this limit.
	/// </summary>
	internal static unsafe ulong IntMaxSize(ContainerNn* self)
	{
		return 4611686018427387903ul;
	}

	internal static unsafe void NoOpFaAllocator(ElementBase* self, AllocatorBase* _Al)
	{
	}

	internal static unsafe AllocatorBase* ForwardFa(SizeProvider* self, AllocatorBase* result)
	{
		return result;
	}

	internal static unsafe ulong IntAllocMaxSize(IntIteratorBase* allocator)
	{
		return 4611686018427387903ul;
	}

	internal static unsafe IntIteratorBase* CastToIntAllocator(IntVectorBase* self)
	{
		return (IntIteratorBase*)self;
	}

	/// <summary>
	/// Forwards to odr with the container reinterpreted as its allocator, discarding the result.
	/// MoveIntRangeResult returns it instead.
	/// </summary>
	internal static unsafe void MoveIntRange(ContainerNn* self, int* _First, int* _Last, int* _Dest)
	{
		odr(_First, _Last, _Dest, (IntIteratorBase*)self);
	}

	internal static unsafe int* AllocateInts(IntIteratorBase* self, ulong _Count)
	{
		ulong size = _Count * 4ul;
		if (4611686018427387903ul < _Count)
		{
			size = ulong.MaxValue;
		}
		void* block;
		if (size >= 4096ul)
		{
			block = laf(size);
		}
		else if (size != 0ul)
		{
			block = @new(size);
		}
		else
		{
			block = null;
		}
		return (int*)block;
	}

	internal static unsafe IntIteratorBase* ToIntAllocator(StdBlock14* self)
	{
		return (IntIteratorBase*)self;
	}

	internal static unsafe void MoveIntRangeWithPolicy(ContainerNn* self, int* _First, int* _Last, int* _Dest, UnusedTag policy)
	{
		odr(_First, _Last, _Dest, (IntIteratorBase*)self);
	}

	internal static unsafe int* ForwardIntArg(int* _Arg)
	{
		return _Arg;
	}

	internal static unsafe int* ForwardIntPtr(int* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies the int value, not the pointer, from value into *_Ptr. The allocator is ignored.
	/// </summary>
	internal static unsafe void AssignIntValue(IntIteratorBase* allocator, int* _Ptr, int* value)
	{
		*_Ptr = *value;
	}

	internal static unsafe SizeProvider* ForwardCu(SizeProvider* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpFaPair(AllocatorBase* _Left, AllocatorBase* _Right)
	{
	}

	internal static unsafe long IntPointerDistance(int** _First, int** _Last)
	{
		return *_Last - *_First;
	}

	internal static unsafe int* MoveIntRangeResult(ContainerNn* self, int* _First, int* _Last, int* _Dest)
	{
		return odr(_First, _Last, _Dest, (IntIteratorBase*)self);
	}

	internal static unsafe void NoOpFaPairWithPolicy(AllocatorBase* _Left, AllocatorBase* _Right, UnusedTag policy)
	{
	}

	internal static unsafe AllocatorBase* ForwardFaArg(AllocatorBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe int* ForwardIntPtrAlt(int* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Dereferences both pointer-to-pointer arguments and returns the int count between them. The
	/// tag only fixes this signature and is not read.
	/// </summary>
	internal static unsafe long IntPointerDistanceWithTag(int** _First, int** _Last, random_access_iterator_tag tag)
	{
		return *_Last - *_First;
	}

	internal static unsafe int* AdvanceIntPointer(int* _Src, long offset)
	{
		return _Src;
	}

	internal static unsafe _Really_trivial_ptr_iterator_tag* ReallyTrivialTagForInt(_Really_trivial_ptr_iterator_tag* self, int** first, int** last)
	{
		return self;
	}
}
