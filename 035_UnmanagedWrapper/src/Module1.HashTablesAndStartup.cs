/*
 * Pointer-level helpers for native containers, C stream byte I/O, Win32 and OLE helpers, and the
 * startup and shutdown bookkeeping of a mixed-mode C++ module. Most container helpers treat an
 * object as a block whose first pointer-sized field holds a node, element or value pointer, and
 * they read, write, offset or compare that field directly. Hash-table bucket nodes are 40 bytes,
 * and their sizing and allocation share one overflow threshold. The lifecycle methods share static
 * flags and counters such as appDomainCount, exitHandled and crtExitPending. On shutdown,
 * appDomainCount is decremented before ExitAppCallback, and only the caller that takes the count
 * to zero uninitializes the native domain.
 */
using System;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using c;
using NativeCppLayouts;
using std;

internal partial class Module1
{
    /// <summary>
    /// Like the other Forward*, AddressOf*, Pass* and Unfancy* helpers below, this returns its
    /// pointer argument unchanged and exists only so callers have a uniform call for that step.
    /// </summary>
    internal static unsafe NativeStringView* ForwardStringView(NativeStringView* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeStringView* AddressOfStringView(NativeStringView* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Moves the pointer stored at _Where by _Off elements of 32 bytes each, so an offset of 3 adds
    /// 96 bytes; a negative offset moves it backwards.
    /// </summary>
    internal static unsafe void AdvanceSizeProviderPointer(SizeProvider** _Where, long _Off)
    {
        *(long*)(_Where) = *(long*)(_Where) + _Off * 32;
    }
    internal static unsafe NativeStreamBuffer* ForwardStreamBuffer(NativeStreamBuffer* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeStreamBuffer* AddressOfStreamBuffer(NativeStreamBuffer* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLocaleFacet* ForwardLocaleFacet(NativeLocaleFacet* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLocaleFacet* AddressOfLocaleFacet(NativeLocaleFacet* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Stores _This_arg in the first 8 bytes of self and returns self, so GetSizeHolderValue later
    /// reads the same pointer back.
    /// </summary>
    internal static unsafe NativeSizeHolder* InitSizeHolder(NativeSizeHolder* self, int* _This_arg)
    {
        *(long*)(self) = (long)(_This_arg);
        return self;
    }
    internal static unsafe NativeSizeHolder* ForwardSizeHolder(NativeSizeHolder* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Reinterprets the map node as node storage and delegates its destruction, returning the same
    /// address so calls can be chained.
    /// </summary>
    internal static unsafe NativeMapNode* DestroyMapNode(NativeMapNode* self)
    {
        DestroyNodeStorage((NativeNodeStorage*)(self));
        return self;
    }
    /// <summary>
    /// The tree head itself is cast to the allocator type, so the allocator is taken to sit at the
    /// head's start address; the Set and List variants below follow the same pattern with their own
    /// allocators.
    /// </summary>
    internal static unsafe void FreeTreeNode(NativeTreeHead* self, NativeTreeNode* _Pnode)
    {
        DeallocateNodeZa((NativeTreeNodeAllocator*)(self), _Pnode);
    }
    internal static unsafe void FreeSetNode(NativeSetHead* self, NativeSetNode* _Pnode)
    {
        DeallocateNodeZd((NativeSetNodeAllocator*)(self), _Pnode);
    }
    internal static unsafe void FreeListNode(NativeListHead* self, NativeListNode* _Pnode)
    {
        DeallocateNodeZg((NativeListNodeAllocator*)(self), _Pnode);
    }
    /// <summary>
    /// The exactArgs tag only selects this overload and is ignored; only _This_arg is stored, in
    /// the first 8 bytes.
    /// </summary>
    internal static unsafe NativeTerminator* InitTerminator(NativeTerminator* self, _Exact_args_t exactArgs, SizeProvider* _This_arg)
    {
        *(long*)(self) = (long)(_This_arg);
        return self;
    }
    internal static unsafe NativeAllocTag* ForwardAllocTag(NativeAllocTag* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same 32-byte stride as AdvanceSizeProviderPointer; the iterator-category argument only picks
    /// the overload and is never read.
    /// </summary>
    internal static unsafe void AdvanceRandomAccess(SizeProvider** _Where, long _Off, random_access_iterator_tag category)
    {
        *(long*)(_Where) = *(long*)(_Where) + _Off * 32;
    }
    internal static unsafe SizeProvider* ForwardSizeProvider(SizeProvider* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeSizeHolder* InitSizeHolderExact(NativeSizeHolder* self, _Exact_args_t exactArgs, int* _This_arg)
    {
        *(long*)(self) = (long)(_This_arg);
        return self;
    }
    internal static unsafe NativeNodeTag* ForwardNodeTag(NativeNodeTag* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeStringView* DestroyStringView(NativeStringView* self)
    {
        DestroyNodeStorage((NativeNodeStorage*)(self));
        return self;
    }
    /// <summary>
    /// Returns a fixed constant whatever tree is passed; self is never read.
    /// </summary>
    internal static unsafe ulong TreeMaxSize(NativeTreeBase* self)
    {
        return 209622091746699450;
    }
    internal static unsafe ulong TreeAllocatorMaxSize(NativeTreeNodeAllocator* allocator)
    {
        return 209622091746699450;
    }
    /// <summary>
    /// No conversion takes place: the head address is returned as the allocator address, matching
    /// how FreeTreeNode casts the same head.
    /// </summary>
    internal static unsafe NativeTreeNodeAllocator* GetTreeHeadAllocator(NativeTreeHead* self)
    {
        return (NativeTreeNodeAllocator*)(self);
    }
    internal static unsafe NativeTreeNodeAllocator* GetBlock23Allocator(StdBlock23* self)
    {
        return (NativeTreeNodeAllocator*)(self);
    }
    internal static unsafe NativeIteratorWrapper* InitIteratorWrapper(NativeIteratorWrapper* self, SizeProvider* _Arg)
    {
        *(long*)(self) = (long)(_Arg);
        return self;
    }
    /// <summary>
    /// Returns the node as given; the tree and tag arguments are ignored.
    /// </summary>
    internal static unsafe NativeTreeNode* PassTreeNode(NativeTreeBase* self, NativeTreeNode* _Node, NativeAllocTag* allocTag)
    {
        return _Node;
    }
    internal static unsafe NativeCountWrapper* InitCountWrapper(NativeCountWrapper* self, int* _Arg)
    {
        *(long*)(self) = (long)(_Arg);
        return self;
    }
    internal static unsafe NativeListNode* PassListNode(NativeListBase* self, NativeListNode* _Node, NativeNodeTag* nodeTag)
    {
        return _Node;
    }
    internal static unsafe NativeTerminator* ForwardTerminator(NativeTerminator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Reads back the SizeProvider pointer that InitTerminator wrote into the first field.
    /// </summary>
    internal static unsafe SizeProvider* GetTerminatorValue(NativeTerminator* _Tuple)
    {
        return *(SizeProvider**)(_Tuple);
    }
    internal static unsafe NativeSizeHolder* AddressOfSizeHolder(NativeSizeHolder* _Arg)
    {
        return _Arg;
    }
    internal static unsafe int* GetSizeHolderValue(NativeSizeHolder* _Tuple)
    {
        return *(int**)(_Tuple);
    }
    internal static unsafe SizeProvider* AddressOfSizeProvider(SizeProvider* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Has no body, so swapping through this proxy leaves both objects unchanged.
    /// </summary>
    internal static unsafe void SwapContainerProxy(_Container_base0* self, _Container_base0* other)
    {
    }
    /// <summary>
    /// Turns the calling thread's last Win32 error into an HRESULT and passes it to ThrowOleError.
    /// </summary>
    internal static void ThrowLastWin32Error()
    {
        uint lastError = GetLastError();
        uint hresult;
        // Values that are zero or already have the high bit set when viewed as int are passed
        // through unchanged.
        if ((int)lastError <= 0)
        {
            hresult = lastError;
        }
        else
        {
            // Keeps the low 16 bits and ORs in the failure bit and Win32 facility, as
            // HRESULT_FROM_WIN32 does; error 5 becomes 0x80070005.
            hresult = (lastError & 65535 | 2147942400);
        }
        ThrowOleError((int)(hresult));
    }
    /// <summary>
    /// Writes newValue into whatever slot GetWordToPtrSlot returns for key, replacing the slot's
    /// earlier pointer.
    /// </summary>
    internal static unsafe void SetWordToPtrEntry(CMapWordToPtr* self, ushort key, void* newValue)
    {
        *(long*)(GetWordToPtrSlot(self, key)) = (long)(newValue);
    }
    /// <summary>
    /// Empty body; calling it leaves the helper object untouched.
    /// </summary>
    internal static unsafe void ResetGridViewHelper(BelneLia.LanroVex.UnmanagedWrapper.NewSSBaseGridViewHelper* self)
    {
    }
    /// <summary>
    /// Copies the holder's first field into result, so both refer to the same stream buffer and no
    /// ownership moves.
    /// </summary>
    internal static unsafe NativeStreamBuffer* CopyStreamBufferPointer(NativeStreamHolder* self, NativeStreamBuffer* result)
    {
        *(long*)(result) = *(long*)(self);
        return result;
    }
    /// <summary>
    /// The iterator's first field is a node address, and the element value is taken to start 32
    /// bytes into that node.
    /// </summary>
    internal static unsafe NativeIteratorValue* GetCopyIteratorValue(NativeCopyIterator* self)
    {
        return (NativeIteratorValue*)(*(long*)(self) + 32);
    }
    /// <summary>
    /// An empty iterator holds a null node pointer in its first field.
    /// </summary>
    internal static unsafe NativeCopyIterator* InitEmptyCopyIterator(NativeCopyIterator* self)
    {
        *(long*)(self) = 0L;
        return self;
    }
    internal static unsafe NativeIteratorValue* AddressOfIteratorValue(NativeIteratorValue* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// For hash iterators the value is found 28 bytes past the node address held in the first
    /// field; GetTreeIteratorValue uses the same offset.
    /// </summary>
    internal static unsafe NativeHashValue* GetHashIteratorValue(NativeHashIterator* self)
    {
        return (NativeHashValue*)(*(long*)(self) + 28);
    }
    /// <summary>
    /// Frees the node pointer held in the head's first field, through the head reinterpreted as its
    /// node allocator; the field itself is not cleared.
    /// </summary>
    internal static unsafe void FreeBucketHeadNode(NativeBucketHead* self)
    {
        FreeBucketNode((NativeNodeAllocator*)(self), *(NativeBucketNode**)(self));
    }
    internal static unsafe NativeSetBucketBase* GetSetBucketBase(NativeSetBucketHead* self)
    {
        return (NativeSetBucketBase*)(self);
    }
    /// <summary>
    /// Set counterpart of FreeBucketHeadNode: the head node in the first field is freed and the
    /// field keeps its old value.
    /// </summary>
    internal static unsafe void FreeSetBucketHeadNode(NativeSetBucketHead* self)
    {
        DeallocateNodeZd((NativeSetNodeAllocator*)(self), *(NativeSetNode**)(self));
    }
    internal static unsafe NativeVectorIterator* InitEmptyVectorIterator(NativeVectorIterator* self)
    {
        *(long*)(self) = 0L;
        return self;
    }
    /// <summary>
    /// Reinterprets the copy iterator as a node iterator and resets it, returning the same address.
    /// </summary>
    internal static unsafe NativeCopyIterator* DestroyCopyIterator(NativeCopyIterator* self)
    {
        ResetNodeIterator((NativeNodeIterator*)(self));
        return self;
    }
    internal static unsafe NativeIteratorValue* GetCopyIteratorTarget(NativeCopyIterator* self)
    {
        return (NativeIteratorValue*)(*(long*)(self) + 32);
    }
    internal static unsafe NativeHashValue* AddressOfHashValue(NativeHashValue* _Val)
    {
        return _Val;
    }
    internal static unsafe NativeHashValue* GetHashIteratorTarget(NativeHashIterator* self)
    {
        return (NativeHashValue*)(*(long*)(self) + 28);
    }
    internal static unsafe NativeBucketList* GetBucketList(NativeBucketHead* self)
    {
        return (NativeBucketList*)(self);
    }
    internal static unsafe void ReleaseBucketNode(NativeBucketHead* self, NativeBucketNode* _Pnode)
    {
        FreeBucketNode((NativeNodeAllocator*)(self), _Pnode);
    }
    /// <summary>
    /// The table's first field is copied into the iterator, so the table's first stored node
    /// becomes the starting position.
    /// </summary>
    internal static unsafe NativeHashIterator* GetHashTableBegin(NativeHashTable* self, NativeHashIterator* result)
    {
        *(long*)(result) = *(long*)(self);
        return result;
    }
    internal static unsafe StdBlock21* GetBlock31Base(StdBlock31* self)
    {
        return (StdBlock21*)(self);
    }
    internal static unsafe void ReleaseSetBucketNode(NativeSetBucketHead* self, NativeSetNode* _Pnode)
    {
        DeallocateNodeZd((NativeSetNodeAllocator*)(self), _Pnode);
    }
    internal static unsafe NativeNodeIterator* InitEmptyNodeIterator(NativeNodeIterator* self)
    {
        *(long*)(self) = 0L;
        return self;
    }
    internal static unsafe NativeIteratorValue* GetVectorIteratorValue(NativeVectorIterator* self)
    {
        return (NativeIteratorValue*)(*(long*)(self) + 32);
    }
    internal static unsafe StdBlock19* GetBlock29Inner(StdBlock29* self)
    {
        return (StdBlock19*)(self);
    }
    internal static unsafe NativeBucketList* GetBlock19List(StdBlock19* self)
    {
        return (NativeBucketList*)(self);
    }
    /// <summary>
    /// Compares the raw pointers in the first fields and negates the result; two iterators are
    /// unequal exactly when their stored node addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TreeIteratorNotEqual(NativeTreeIterator* self, NativeTreeIterator* _Right)
    {
        return (byte)((byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TreeIteratorEqual(NativeTreeIterator* self, NativeTreeIterator* _Right)
    {
        return (byte)(((*(long*)(self) == *(long*)(_Right)) ? 1 : 0)) != 0;
    }
    internal static unsafe NativeHashValue* GetTreeIteratorValue(NativeTreeIterator* self)
    {
        return (NativeHashValue*)(*(long*)(self) + 28);
    }
    /// <summary>
    /// Only the node pointer is kept; _Plist is accepted but not stored.
    /// </summary>
    internal static unsafe NativeHashIterator* InitHashIterator(NativeHashIterator* self, NativeBucketNode* _Pnode, NativeBucketList* _Plist)
    {
        *(long*)(self) = (long)(_Pnode);
        return self;
    }
    /// <summary>
    /// Returns the pointer stored in the list's first field, which the End and Last helpers below
    /// use as their base address.
    /// </summary>
    internal static unsafe NativeBucketNode** GetBucketListBegin(NativeBucketList* self)
    {
        return *(NativeBucketNode***)(self);
    }
    internal static unsafe NativeNodeAllocator* GetBucketHeadAllocator(NativeBucketHead* self)
    {
        return (NativeNodeAllocator*)(self);
    }
    /// <summary>
    /// Allocates the head node and stores it in the head's first field; FreeBucketHeadNode later
    /// frees that same pointer.
    /// </summary>
    internal static unsafe void InitBucketHead(NativeBucketHead* self)
    {
        *(NativeBucketNode**)(self) = AllocateBucketHeadNode(self);
    }
    internal static unsafe NativeSetNodeAllocator* GetSetBucketAllocator(NativeSetBucketHead* self)
    {
        return (NativeSetNodeAllocator*)(self);
    }
    internal static unsafe void InitSetBucketHead(NativeSetBucketHead* self)
    {
        *(NativeSetNode**)(self) = AllocateSetBucketHeadNode(self);
    }
    internal static unsafe NativeNodeAllocator* GetBlock19Allocator(StdBlock19* self)
    {
        return (NativeNodeAllocator*)(self);
    }
    internal static unsafe NativeTreeIterator* ReleaseTreeIterator(NativeTreeIterator* self)
    {
        DetachTreeHeadBase((NativeTreeHeadBase*)(self));
        return self;
    }
    internal static unsafe NativeTreeIterator* InitTreeIterator(NativeTreeIterator* self, NativeBucketNode* _Pnode, NativeBucketList* _Plist)
    {
        *(long*)(self) = (long)(_Pnode);
        return self;
    }
    /// <summary>
    /// Two pointer-sized slots (16 bytes) past the base pointer stored in the list's first field.
    /// </summary>
    internal static unsafe NativeBucketNode** GetBucketListEnd(NativeBucketList* self)
    {
        return (NativeBucketNode**)(*(long*)(self) + 16);
    }
    /// <summary>
    /// One pointer-sized slot (8 bytes) past the same base pointer used by GetBucketListBegin.
    /// </summary>
    internal static unsafe NativeBucketNode** GetBucketListLast(NativeBucketList* self)
    {
        return (NativeBucketNode**)(*(long*)(self) + 8);
    }
    internal static unsafe NativeTreeHeadBase* InitTreeHeadBase(NativeTreeHeadBase* self, NativeBucketNode* _Pnode, NativeBucketList* _Plist)
    {
        *(long*)(self) = (long)(_Pnode);
        return self;
    }
    /// <summary>
    /// Allocates room for _Count 40-byte bucket nodes and returns it as a node pointer without
    /// initializing any node.
    /// </summary>
    internal static unsafe NativeBucketNode* AllocateBucketNodes(NativeNodeAllocator* self, ulong _Count)
    {
        ulong num = _Count * 40;
        // Above this count the product no longer fits in 64 bits, so the size saturates to
        // ulong.MaxValue instead of wrapping round to a small number.
        if (_Count > 461168601842738790)
        {
            num = ulong.MaxValue;
        }
        void* ptr;
        // Requests of 4096 bytes or more go to the large-block path; 100 nodes is 4000 bytes and
        // uses @new, while 103 nodes is 4120 bytes and goes to AllocateLargeBlock. A count of zero
        // gives null without any allocation.
        if (num >= 4096)
        {
            ptr = AllocateLargeBlock(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (NativeBucketNode*)(ptr);
    }
    /// <summary>
    /// The core routine writes its answer into result, and this wrapper returns result so the call
    /// can be used as an expression; FindKeyInMap works the same way.
    /// </summary>
    internal static unsafe NativeIntSetIterator* FindKeyInSet(NativeIntSet* self, NativeIntSetIterator* result, int* _Keyval)
    {
        FindKeyInSetCore(self, result, _Keyval);
        return result;
    }
    internal static unsafe NativeIntMapIterator* FindKeyInMap(NativeIntMap* self, NativeIntMapIterator* result, int* _Keyval)
    {
        FindKeyInMapCore(self, result, _Keyval);
        return result;
    }
    internal static unsafe NativeHashValue* ForwardHashValue(NativeHashValue* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Releases one node with the fixed 40-byte size; the allocator argument is not used.
    /// </summary>
    internal static unsafe void FreeBucketNode(NativeNodeAllocator* _Al, NativeBucketNode* _Ptr)
    {
        @delete((void*)(_Ptr), 40uL);
    }
    internal static unsafe NativeBucketList* AddressOfBucketList(NativeBucketList* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Empty, so destroying a stored hash value runs no code, and neither does
    /// DestroyBucketNodeSlot below.
    /// </summary>
    internal static unsafe void DestroyHashValue(NativeNodeAllocator* allocator, NativeHashValue* _Ptr)
    {
    }
    internal static unsafe NativeBucketNode** AddressOfBucketNodeSlot(NativeBucketNode** _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copies the node pointer from value into the slot at _Ptr; no allocation happens.
    /// </summary>
    internal static unsafe void ConstructBucketNodeSlot(NativeNodeAllocator* allocator, NativeBucketNode** _Ptr, NativeBucketNode** value)
    {
        *_Ptr = *value;
    }
    /// <summary>
    /// Byte count for _Count bucket nodes, saturating at ulong.MaxValue with the same threshold as
    /// AllocateBucketNodes.
    /// </summary>
    internal static ulong GetBucketNodeBytes(ulong _Count)
    {
        ulong byteCount;
        // For example, 3 nodes give 120 bytes, while any count above the threshold gives
        // ulong.MaxValue.
        if (461168601842738790 >= _Count)
        {
            byteCount = _Count * 40;
        }
        else
        {
            byteCount = ulong.MaxValue;
        }
        return byteCount;
    }
    internal static unsafe void DestroyBucketNodeSlot(NativeNodeAllocator* allocator, NativeBucketNode** _Ptr)
    {
    }
    internal static unsafe NativeBucketNode** ForwardBucketNodeSlot(NativeBucketNode** _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeNodeAllocator* GetNodeAllocator(NativeNodeAllocator* self)
    {
        return self;
    }
    internal static unsafe NativeContainerBase* GetBucketHeadBase(NativeBucketHead* self)
    {
        return (NativeContainerBase*)(self);
    }
    /// <summary>
    /// Stores the node pointer that FindInHashTableCore returns into the iterator's first field.
    /// </summary>
    internal static unsafe NativeHashIterator* FindInHashTable(NativeHashTable* self, NativeHashIterator* result, int* _Keyval)
    {
        *(long*)(result) = (long)(FindInHashTableCore(self, _Keyval));
        return result;
    }
    internal static unsafe NativeContainerBase* GetBlock29Base(StdBlock29* self)
    {
        return (NativeContainerBase*)(self);
    }
    /// <summary>
    /// The key is taken to be the int at the very start of the stored value; the table argument is
    /// ignored.
    /// </summary>
    internal static unsafe int* GetHashKey(NativeHashTable* self, NativeHashValue* _Val)
    {
        return (int*)(_Val);
    }
    internal static unsafe NativeGuard* InitGuard(NativeGuard* self, int* value)
    {
        *(long*)(self) = (long)(value);
        return self;
    }
    internal static unsafe int* GetHashValueKey(NativeHashValue* _Val)
    {
        return (int*)(_Val);
    }
    internal static unsafe NativeBucketList* GetBucketHeadList(NativeBucketHead* self)
    {
        return (NativeBucketList*)(self);
    }
    /// <summary>
    /// Orders keys by plain int less-than; the table argument is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareKeys(NativeHashTable* self, int* _Left, int* _Right)
    {
        return (byte)(((*_Left < *_Right) ? 1 : 0)) != 0;
    }
    internal static unsafe StdBlock19* GetBlock29Node(StdBlock29* self)
    {
        return (StdBlock19*)(self);
    }
    internal static unsafe NativeBucketList* GetBlock19BucketList(StdBlock19* self)
    {
        return (NativeBucketList*)(self);
    }
    internal static unsafe NativeContainerBase* GetBucketHeadContainer(NativeBucketHead* self)
    {
        return (NativeContainerBase*)(self);
    }
    internal static unsafe NativeContainerBase* GetBlock29Container(StdBlock29* self)
    {
        return (NativeContainerBase*)(self);
    }
    internal static unsafe NativeHashIterator* ForwardHashIterator(NativeHashIterator* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeHashIterator* AddressOfHashIterator(NativeHashIterator* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeGuard* InitGuardFromPointer(NativeGuard* self, int* _This_arg)
    {
        *(long*)(self) = (long)(_This_arg);
        return self;
    }
    internal static unsafe NativeGuard* ForwardGuard(NativeGuard* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeTreeIterator* ClearTreeIterator(NativeTreeIterator* self)
    {
        ClearTreeHeadBase((NativeTreeHeadBase*)(self));
        return self;
    }
    internal static unsafe NativeTreeIterator* InitTreeIterator(NativeTreeIterator* self)
    {
        *(long*)(self) = 0L;
        return self;
    }
    /// <summary>
    /// Frees a node through the same 40-byte FreeBucketNode path used by ReleaseBucketNode.
    /// </summary>
    internal static unsafe void DeleteBucketHeadNode(NativeBucketHead* self, NativeBucketNode* _Pnode)
    {
        FreeBucketNode((NativeNodeAllocator*)(self), _Pnode);
    }
    /// <summary>
    /// Releases a node through the table reinterpreted as its node allocator.
    /// </summary>
    internal static unsafe void FreeHashTableNode(NativeHashTable* self, NativeBucketNode* _Newnode)
    {
        FreeBucketNode((NativeNodeAllocator*)(self), _Newnode);
    }
    internal static unsafe NativeTreeHeadBase* InitTreeHeadBase(NativeTreeHeadBase* self)
    {
        *(long*)(self) = 0L;
        return self;
    }
    internal static unsafe NativeHashValue* PassHashValue(NativeHashValue* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeGuard* InitGuardExact(NativeGuard* self, _Exact_args_t exactArgs, int* _This_arg)
    {
        *(long*)(self) = (long)(_This_arg);
        return self;
    }
    internal static unsafe NativeHashIterator* ClearHashIterator(NativeHashIterator* self)
    {
        ClearTreeHeadBase((NativeTreeHeadBase*)(self));
        return self;
    }
    /// <summary>
    /// Matches the threshold in GetBucketNodeBytes, so any count up to this maximum gets an exact,
    /// unsaturated byte size.
    /// </summary>
    internal static unsafe ulong HashTableMaxSize(NativeHashTable* self)
    {
        return 461168601842738790;
    }
    internal static unsafe ulong NodeAllocatorMaxSize(NativeNodeAllocator* allocator)
    {
        return 461168601842738790;
    }
    internal static unsafe NativeNodeAllocator* GetBucketHeadNodeAllocator(NativeBucketHead* self)
    {
        return (NativeNodeAllocator*)(self);
    }
    internal static unsafe NativeNodeAllocator* GetBlock19NodeAllocator(StdBlock19* self)
    {
        return (NativeNodeAllocator*)(self);
    }
    /// <summary>
    /// Returns the node unchanged; the table and value arguments are ignored.
    /// </summary>
    internal static unsafe NativeBucketNode* PassBucketNode(NativeHashTable* self, NativeBucketNode* _Node, NativeHashValue* value)
    {
        return _Node;
    }
    internal static unsafe NativeKeyWrapper* InitKeyWrapper(NativeKeyWrapper* self, int* _Arg)
    {
        *(long*)(self) = (long)(_Arg);
        return self;
    }
    internal static unsafe NativeGuard* AddressOfGuard(NativeGuard* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Reads back the int pointer that the InitGuard variants stored in the first field.
    /// </summary>
    internal static unsafe int* GetGuardValue(NativeGuard* _Tuple)
    {
        return *(int**)(_Tuple);
    }
    internal static unsafe int* ForwardIntPointer(int* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Appends _Source to a 1024-byte destination with strcat_s, which returns zero on success and
    /// a non-zero error code otherwise.
    /// </summary>
    internal static unsafe int AppendToBuffer1024(NativeBuffers.TextBuffer1024* _Destination, sbyte* _Source)
    {
        return strcat_s((sbyte*)(_Destination), 1024uL, _Source);
    }
    /// <summary>
    /// Unloads the library and returns all related static state to its unloaded values.
    /// </summary>
    internal static unsafe void ReleaseLibraryHandles()
    {
        // The handle is released before the field is zeroed, so the value passed to FreeLibrary is
        // still the loaded one.
        FreeLibrary(libraryHandle);
        libraryHandle = 0L;
        // All 23 libraryEntry fields are zeroed after the flag is cleared, so nothing obtained
        // from the unloaded library stays set.
        libraryLoaded = false;
        libraryEntry23 = 0;
        libraryEntry22 = 0;
        libraryEntry21 = 0;
        libraryEntry20 = 0;
        libraryEntry19 = 0;
        libraryEntry18 = 0;
        libraryEntry17 = 0;
        libraryEntry16 = 0;
        libraryEntry15 = 0;
        libraryEntry14 = 0;
        libraryEntry13 = 0;
        libraryEntry12 = 0;
        libraryEntry11 = 0;
        libraryEntry10 = 0;
        libraryEntry09 = 0;
        libraryEntry08 = 0;
        libraryEntry07 = 0;
        libraryEntry06 = 0;
        libraryEntry05 = 0;
        libraryEntry04 = 0;
        libraryEntry03 = 0;
        libraryEntry02 = 0;
        libraryEntry01 = 0;
    }
    /// <summary>
    /// Returns 1 for a null pointer, an empty string, or a string whose first character is a space
    /// (32), and 0 for anything else; only the first character is examined.
    /// </summary>
    internal static unsafe int IsBlankOrTab(sbyte* str)
    {
        if (str != null)
        {
            sbyte first = *(str);
            // The first character decides the result on its own, so " x" still counts as blank.
            if (first != 0 && first != 32)
            {
                return 0;
            }
        }
        // Reached both for null input and for the blank first-character cases.
        return 1;
    }
    /// <summary>
    /// Zeroes the first 16-bit field, which in a VARIANT is the type tag, so the variant reads as
    /// empty before SetOleVariantString assigns the string.
    /// </summary>
    internal static unsafe COleVariant* InitOleVariantFromString(COleVariant* self, RegistryString* strSrc)
    {
        *(short*)(self) = 0;
        SetOleVariantString(self, strSrc);
        return self;
    }
    internal static unsafe void* AllocateMemory(ulong nSize)
    {
        return @new(nSize);
    }
    internal static double AbsoluteValue(double _Xx)
    {
        return Math.Abs(_Xx);
    }
    /// <summary>
    /// Wraps the desktop window handle with FromWindowHandle.
    /// </summary>
    internal static unsafe NativeWindow* GetDesktopWindowWrapper()
    {
        return FromWindowHandle(GetDesktopWindow());
    }
    /// <summary>
    /// Hands the variant to VariantClear as a tagVARIANT, which releases what it holds and resets
    /// its type.
    /// </summary>
    internal static unsafe void ClearOleVariant2(COleVariant* self)
    {
        VariantClear((tagVARIANT*)self);
    }
    /// <summary>
    /// fgetc returns -1 at end of file or on error; only a successful read stores the byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadByteFromFile(sbyte* _Byte, _iobuf* _File)
    {
        int ch = fgetc(_File);
        bool result;
        // On failure *_Byte keeps its previous value.
        if (ch == -1)
        {
            result = false;
        }
        else
        {
            *_Byte = (sbyte)ch;
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Returns true unless fputc reports failure with -1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteByteToFile(sbyte _Byte, _iobuf* _File)
    {
        int written;
        if (fputc((int)(_Byte), _File) == -1)
        {
            written = 0;
        }
        else
        {
            written = 1;
        }
        return (byte)(written) != 0;
    }
    /// <summary>
    /// Pushes a byte back onto the stream with ungetc and reports whether it was accepted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UngetByteFromFile(sbyte* _Byte, _iobuf* _File)
    {
        int pushed;
        // The byte is read as unsigned, so a char such as -1 is passed as 255 and cannot be
        // mistaken for the end-of-file value.
        if (ungetc((int)(*(byte*)(_Byte)), _File) == -1)
        {
            pushed = 0;
        }
        else
        {
            pushed = 1;
        }
        return (byte)(pushed) != 0;
    }
    /// <summary>
    /// Same raw-pointer inequality test as TreeIteratorNotEqual, applied to string iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIteratorNotEqual(NativeStringIterator* self, NativeStringIterator* _Right)
    {
        return (byte)((byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Returns the element pointer held in the first field as a SizeProvider pointer.
    /// </summary>
    internal static unsafe SizeProvider* GetStringIteratorValue(NativeStringIterator* self)
    {
        return *(SizeProvider**)(self);
    }
    internal static unsafe NativeStringIterator* InitStringIterator(NativeStringIterator* self)
    {
        *(long*)(self) = 0L;
        return self;
    }
    internal static unsafe NativeStringCursor* GetStringVectorBegin(NativeStringVector* self, NativeStringCursor* result)
    {
        *(long*)(result) = *(long*)(self);
        return result;
    }
    internal static unsafe void PushBackString(NativeStringVector* self, SizeProvider* _Val)
    {
        PushBackStringCore(self, _Val);
    }
    internal static unsafe sbyte* ForwardCharPointer(sbyte* _Val)
    {
        return _Val;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIteratorEqual(NativeStringIterator* self, NativeStringIterator* _Right)
    {
        return (byte)(((*(long*)(self) == *(long*)(_Right)) ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Steps to the next element by adding 32 bytes, the same element size used by
    /// AdvanceSizeProviderPointer.
    /// </summary>
    internal static unsafe NativeStringIterator* AdvanceStringIterator(NativeStringIterator* self)
    {
        *(long*)(self) = *(long*)(self) + 32;
        return self;
    }
    /// <summary>
    /// Stores only the element pointer; the container argument is ignored.
    /// </summary>
    internal static unsafe NativeStringCursor* InitStringCursor(NativeStringCursor* self, SizeProvider* _Parg, _Container_base0* _Pvector)
    {
        *(long*)(self) = (long)(_Parg);
        return self;
    }
    /// <summary>
    /// Char iterators move one byte per unit of offset, so _Off 5 adds 5 bytes; AdvanceCharRange
    /// does the same.
    /// </summary>
    internal static unsafe NativeCharIterator* AdvanceCharIterator(NativeCharIterator* self, long _Off)
    {
        *(long*)(self) = *(long*)(self) + _Off;
        return self;
    }
    internal static unsafe NativeCharIterator* InitCharIterator(NativeCharIterator* self, sbyte* _Parg, _Container_base0* _Pstring)
    {
        *(long*)(self) = (long)(_Parg);
        return self;
    }
    internal static unsafe void DestroySentry(NativeIoStream.sentry* self)
    {
        ReleaseSentryBase((NativeIoStream._Sentry_base*)(self));
    }
    /// <summary>
    /// Empty, so the pair of iterators is never checked; the other Verify* helpers below are also
    /// empty.
    /// </summary>
    internal static unsafe void VerifyStringIteratorPair(NativeStringIterator* self, NativeStringIterator* _Right)
    {
    }
    internal static unsafe NativeStringIterator* InitStringIterator(NativeStringIterator* self, SizeProvider* _Parg, _Container_base0* _Pvector)
    {
        *(long*)(self) = (long)(_Parg);
        return self;
    }
    internal static unsafe NativeCharRange* AdvanceCharRange(NativeCharRange* self, long _Off)
    {
        *(long*)(self) = *(long*)(self) + _Off;
        return self;
    }
    internal static unsafe NativeCharRange* InitCharRange(NativeCharRange* self, sbyte* _Parg, _Container_base0* _Pstring)
    {
        *(long*)(self) = (long)(_Parg);
        return self;
    }
    internal static unsafe sbyte* GetCharIteratorPointer(NativeCharIterator* self)
    {
        return *(sbyte**)(self);
    }
    /// <summary>
    /// Builds a flag set from _Mode bit by bit; the traced cases are mode 1 giving 2, mode 2 giving
    /// 4, mode 3 giving 0, and mode 0 giving 6.
    /// </summary>
    internal static int ComputeOpenMode(int _Mode)
    {
        int num = 0;
        int result;
        // The starting value is 0 when bit 1 is set and 4 otherwise.
        if ((_Mode & 1) != 0)
        {
            result = num;
        }
        else
        {
            result = 4;
        }
        num = result;
        // Bit 2 being clear, not set, is what adds 2.
        if ((_Mode & 2) == 0)
        {
            num |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            num |= 8;
        }
        // Input bit 4 maps to output bit 16, while input bit 8 keeps its own value.
        if ((_Mode & 4) != 0)
        {
            num |= 16;
        }
        return num;
    }
    internal static unsafe sbyte* GetCharRangePointer(NativeCharRange* self)
    {
        return *(sbyte**)(self);
    }
    /// <summary>
    /// Delegates to ReadStringCore and returns the stream it gives back, so reads can be chained.
    /// </summary>
    internal static unsafe NativeIoStream* ReadString(NativeIoStream* _Istr, SizeProvider* _Str)
    {
        return ReadStringCore(_Istr, _Str);
    }
    /// <summary>
    /// Logical negation of StringEqualsCString for the same arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringNotEqual(SizeProvider* _Left, sbyte* _Right)
    {
        return (byte)(!StringEqualsCString(_Left, _Right) ? 1 : 0) != 0;
    }
    /// <summary>
    /// strncpy_s with a fixed 8-byte destination copies at most _Count characters, and the copy
    /// plus its terminator must fit in those 8 bytes.
    /// </summary>
    internal static unsafe int CopyToBuffer8(NativeBuffers.TextBuffer8* _Destination, sbyte* _Source, ulong _Count)
    {
        return strncpy_s((sbyte*)(_Destination), 8uL, _Source, _Count);
    }
    internal static unsafe NativeCharTraitsHolder* AddressOfCharTraits(NativeCharTraitsHolder* _Val)
    {
        return _Val;
    }
    internal static unsafe SizeProvider* PassSizeProvider(SizeProvider* _Arg)
    {
        return _Arg;
    }
    internal static unsafe sbyte* PassCharPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Compares the pointer values stored at the two addresses as unsigned numbers and returns the
    /// address holding the larger one; on a tie _Left is returned.
    /// </summary>
    internal static unsafe sbyte** MaxCharPointer(sbyte** _Left, sbyte** _Right)
    {
        // The comparison is on the stored pointers, not on the characters they point to.
        if ((ulong)(*(long**)(_Left)) >= (ulong)(*(long**)(_Right)))
        {
            return _Left;
        }
        return _Right;
    }
    internal static unsafe sbyte* AddressOfCharPointer(sbyte* _Val)
    {
        return _Val;
    }
    internal static unsafe NativeCharBuffer* AddressOfCharBuffer(NativeCharBuffer* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Hands the facet pointer to the caller and leaves the holder empty, so the holder no longer
    /// refers to it.
    /// </summary>
    internal static unsafe _Facet_base* ReleaseFacet(NativeFacetHolder* self)
    {
        // The pointer is read before the field is zeroed, which is why the caller still receives
        // it.
        long facet = *(long*)(self);
        *(long*)(self) = 0L;
        return (_Facet_base*)(facet);
    }
    internal static unsafe _Facet_base** GetFacetListPointer(NativeFacetList* self)
    {
        return (_Facet_base**)(self);
    }
    internal static unsafe NativeFacetRef* GetFacetListRef(NativeFacetList* self)
    {
        return (NativeFacetRef*)(self);
    }
    internal static unsafe _Facet_base* GetFacet(NativeFacetHolder* self)
    {
        return *(_Facet_base**)(self);
    }
    internal static unsafe _Facet_base** GetBlock26Pointer(StdBlock26* self)
    {
        return (_Facet_base**)(self);
    }
    internal static unsafe NativeFacetRef* GetBlock26Ref(StdBlock26* self)
    {
        return (NativeFacetRef*)(self);
    }
    internal static unsafe _Facet_base** GetFacetListStorage(NativeFacetList* self)
    {
        return (_Facet_base**)(self);
    }
    internal static unsafe _Facet_base** GetBlock26Storage(StdBlock26* self)
    {
        return (_Facet_base**)(self);
    }
    /// <summary>
    /// Stores the facet pointer in the holder's first field, where GetFacet and ReleaseFacet read
    /// it.
    /// </summary>
    internal static unsafe NativeFacetHolder* InitFacetHolder(NativeFacetHolder* self, _Facet_base* _Ptr)
    {
        *(long*)(self) = (long)(_Ptr);
        return self;
    }
    internal static unsafe NativeIoStream* ForwardIoStream(NativeIoStream* _Arg)
    {
        return _Arg;
    }
    internal static unsafe sbyte* UnwrapCharIterator(NativeCharIterator* _It)
    {
        return *(sbyte**)(_It);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEqual(SizeProvider* _Left, sbyte* _Right)
    {
        return StringEqualsCString(_Left, _Right);
    }
    internal static unsafe sbyte* GetCharIteratorTarget(NativeCharIterator* self)
    {
        return *(sbyte**)(self);
    }
    internal static unsafe sbyte* UnfancyCharPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe NativeFacetList* InitFacetList(NativeFacetList* self, _Facet_base* _Ptr)
    {
        *(long*)(self) = (long)(_Ptr);
        return self;
    }
    internal static unsafe void VerifyCharIteratorRange(NativeCharIterator* _First, NativeCharIterator* _Last)
    {
    }
    /// <summary>
    /// Distance in bytes from _Right to self; it is negative when self lies before _Right.
    /// </summary>
    internal static unsafe long CharRangeDistance(NativeCharRange* self, NativeCharRange* _Right)
    {
        return *(long*)(self) - *(long*)(_Right);
    }
    internal static unsafe void VerifyCharRangePair(NativeCharRange* self, NativeCharRange* _Right)
    {
    }
    /// <summary>
    /// Copies the facet pointer stored at source into the first field; the tag argument only
    /// selects the overload.
    /// </summary>
    internal static unsafe StdBlock26* InitBlock26(StdBlock26* self, _Zero_then_variadic_args_t zeroArgs, _Facet_base** source)
    {
        *(long*)(self) = (long)(*(_Facet_base***)(source));
        return self;
    }
    internal static unsafe void VerifyCharIteratorRange(NativeCharIterator* first, NativeCharIterator* last, NativeIteratorCategory category)
    {
    }
    internal static unsafe TreeBase* AddressOfTreeBase(TreeBase* _Val)
    {
        return _Val;
    }
    internal static unsafe sbyte* ToAddressCharPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe _Facet_base** ForwardFacetPointer(_Facet_base** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Compares the two characters pointed to, not the pointers themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CharEquals(sbyte* _Left, sbyte* _Right)
    {
        return (byte)(((*_Left == *_Right) ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Truncates the int to its low byte as a signed char, so 255 becomes -1.
    /// </summary>
    internal static unsafe sbyte ToChar(int* _Meta)
    {
        return (sbyte)(*_Meta);
    }
    /// <summary>
    /// Maps the end-of-file value -1 to 0 and returns every other value unchanged, so the result is
    /// never -1.
    /// </summary>
    internal static unsafe int NotEndOfFile(int* _Meta)
    {
        int meta = *_Meta;
        int result;
        if (meta == -1)
        {
            result = 0;
        }
        else
        {
            result = meta;
        }
        return result;
    }
    /// <summary>
    /// Widens through byte, so character 0xFF gives 255 and stays distinct from EndOfFile's -1.
    /// </summary>
    internal static unsafe int ToIntType(sbyte* _Ch)
    {
        return (int)(*(byte*)(_Ch));
    }
    /// <summary>
    /// The end-of-file marker compared against in NotEndOfFile and the stream helpers.
    /// </summary>
    internal static int EndOfFile()
    {
        return -1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntTypeEquals(int* _Left, int* _Right)
    {
        return (byte)(((*_Left == *_Right) ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Overload taking an int count that widens it to ulong and forwards to the other __ehvec_dtor
    /// overload.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    => __ehvec_dtor(ptr, size, (ulong)count, destructor);
    /// <summary>
    /// Raised when cleanup after a failed load itself throws; the primary failure and the later one
    /// are both carried in the exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadError(Exception innerException, Exception nestedException)
    {
        ModuleLoadExceptionHandlerException exception = new("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
        throw exception;
    }
    /// <summary>
    /// Throws ModuleLoadException with the message only; the overload below also attaches an inner
    /// exception.
    /// </summary>
    internal static void ThrowModuleLoadError(string errorMessage)
    {
        ModuleLoadException exception = new(errorMessage);
        throw exception;
    }
    internal static void ThrowModuleLoadError(string errorMessage, Exception innerException)
    {
        ModuleLoadException exception = new(errorMessage, innerException);
        throw exception;
    }
    /// <summary>
    /// Adds the handler to the module uninitializer, which is how RegisterUnloadEvents hooks
    /// OnProcessExitHandler.
    /// </summary>
    internal static void RegisterUninitializeHandler(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// True only when the recorded DllMain reason code is above 1, so it is false for 0 and 1, the
    /// process detach and attach codes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    => __scrt_native_dllmain_reason > 1u;
    /// <summary>
    /// Keeps a boxed int alive and returns 0; the cookie is not used and no other state changes.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int OnAppDomainExitCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
    /// <summary>
    /// The &amp;&amp; terms bind before ||, so the result is true either when the default domain is
    /// initialized and no longer active, or when the native domain is initialized, native startup
    /// is inactive, and the startup state is uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete()
    => IsDefaultDomainInitialized() && !defaultDomainActive || IsNativeDomainInitialized() && !nativeStartupActive && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;

    /// <summary>
    /// Reports uninitializeFlag without changing it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetUninitializeFlag()
    => uninitializeFlag;

    internal static void ResetExitHandlerEnabled()
    {
        exitHandlerEnabled = 0;
    }
    /// <summary>
    /// Re-arms the latch that OnProcessExitHandler claims with Interlocked.Exchange, so a later
    /// exit event can run its shutdown sequence again.
    /// </summary>
    internal static void ResetExitHandled()
    {
        exitHandled = 0;
    }
    /// <summary>
    /// Like the other Reset* helpers, clears one piece of shared lifecycle state without touching
    /// the rest.
    /// </summary>
    internal static void ResetModuleInitialized()
    {
        moduleInitialized = false;
    }
    internal static void ResetNativeProgress()
    {
        nativeProgress = Progress.Undefined;
    }
    internal static void ResetInitProgress()
    {
        initProgress = Progress.Undefined;
    }
    internal static void ResetProcessProgress()
    {
        processProgress = Progress.Undefined;
    }
    internal static void ResetAppDomainProgress()
    {
        appDomainProgress = Progress.Undefined;
    }
    /// <summary>
    /// Records the stage message before doing the work, so the handle already names this stage
    /// while InitializeDefaultDomainCore runs.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* self)
    {
        SetInitializationMessage((StringHandle*)(self), "The C++ module failed to load while attempting to initialize the default appdomain.\n");

        InitializeDefaultDomainCore();
    }
    /// <summary>
    /// Sets the stage message first, then registers OnProcessExitHandler with the module
    /// uninitializer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void RegisterUnloadEvents(LanguageSupport* self)
    {
        SetInitializationMessage((StringHandle*)(self), "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializeHandler(new EventHandler(OnProcessExitHandler));
    }
    /// <summary>
    /// Forwards straight to _app_exit_callback; both shutdown paths below call it after
    /// decrementing appDomainCount.
    /// </summary>
    [SecurityCritical]
    internal static void ExitAppCallback()
    => _app_exit_callback();
    /// <summary>
    /// Runs the exit callback and marks the default domain inactive. The CRT exit runs only when
    /// one is pending, and it returns the startup state to uninitialized. The cookie is ignored and
    /// 0 is always returned.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int ExitCallbackHandler(void* cookie)
    {
        _exit_callback();
        defaultDomainActive = false;
        // crtExitPending is cleared right after _cexit, so a second call does not run the CRT exit
        // again.
        if (crtExitPending)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            crtExitPending = false;
        }
        // Cleared on every path, whether or not a CRT exit was pending.
        nativeStartupActive = false;
        return 0;
    }
    /// <summary>
    /// Handles the process exit event and runs the shutdown sequence at most once per arming of
    /// exitHandled.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnProcessExitHandler(object sender, EventArgs e)
    {
        // The handler does nothing unless it is enabled, and the atomic exchange lets only the
        // first caller that sees 0 proceed.
        if (exitHandlerEnabled != 0 && Interlocked.Exchange(ref exitHandled, 1) == 0)
        {
            // The decrement's result is captured before the exit callback, so exactly one caller
            // observes the count reaching zero.
            bool flag = Interlocked.Decrement(ref appDomainCount) == 0;
            ExitAppCallback();
            // Only the caller that brought appDomainCount to zero uninitializes the native domain,
            // and it does so after the app exit callback.
            if (flag)
            {
                UninitializeNativeDomain();
            }
        }
    }
    /// <summary>
    /// Runs the same decrement, exit-callback and last-out uninitialize sequence as
    /// OnProcessExitHandler, but without the enable check or the once-only latch.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void FinalizeNativeModule(LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref appDomainCount) == 0;
            ExitAppCallback();
            if (flag)
            {
                UninitializeNativeDomain();
            }
        }
        catch (Exception ex)
        {
            // A failure during this cleanup is rethrown together with the original innerException,
            // so the first cause is kept.
            ThrowNestedModuleLoadError(innerException, ex);
        }
        catch
        {
            // Covers thrown objects that are not Exception instances, and passes null as the
            // nested exception.
            ThrowNestedModuleLoadError(innerException, null);
        }
    }
    /// <summary>
    /// Prepares the string handle at the start of self and returns self;
    /// ReleaseNativeLanguageSupport frees that same handle.
    /// </summary>
    [SecurityCritical]
    internal unsafe static LanguageSupport* EnsureNativeLanguageSupport(LanguageSupport* self)
    {
        InitStringHandle((StringHandle*)(self));
        return self;
    }
    /// <summary>
    /// Frees the string handle that EnsureNativeLanguageSupport set up at the start of self.
    /// </summary>
    [SecurityCritical]
    internal unsafe static void ReleaseNativeLanguageSupport(LanguageSupport* self)
    {
        FreeStringHandle((StringHandle*)(self));
    }
}
