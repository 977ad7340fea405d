/*
 * Gives managed code a set of unsafe helpers that work directly on native memory laid out as
 * containers, strings, COM handles and grid state. Most helpers treat the first eight bytes at
 * their argument as a pointer. They read it, overwrite it, offset it, or reinterpret the argument
 * as another pointer type, without copying anything. Allocation helpers turn an element count into
 * a byte size in 48-, 32- or 8-byte units, replace counts whose size would overflow with
 * ulong.MaxValue, and choose between @new and laf by size; the distance, offset and maximum-count
 * helpers use the same units. Deleting helpers run a cleanup call and free the block only when bit
 * 0 of their flags is set, while the BSTR and dispatch helpers zero the stored pointer when they
 * release it or hand it off. No state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Passes both pointers straight to mgt without checks, so any null or layout requirement is
    /// mgt's to enforce.
    /// </summary>
    internal static unsafe void ForwardCopyValue(std.sm* self, SizeProvider* _Val)
    {
        mgt(self, _Val);
    }

    /// <summary>
    /// Delegates to mhr and returns nothing; self is not read or written here.
    /// </summary>
    internal static unsafe void ForwardClear(std.sm* self)
    {
        mhr(self);
    }

    /// <summary>
    /// Indexes an array of 8-byte slots whose base address is stored in the first eight bytes of
    /// self. With base 0x1000 and _Pos 3 the result is 0x1000 + 24 = 0x1018. No range check is
    /// made, so _Pos must address an existing slot.
    /// </summary>
    internal static unsafe sbyte** GetElementSlot(std.sn* self, ulong _Pos)
    {
        return (sbyte**)(*(long*)self + (long)(_Pos * 8ul));
    }

    /// <summary>
    /// Forwards the slot value to mhb unchanged.
    /// </summary>
    internal static unsafe void ForwardStoreSlot(std.sn* self, sbyte** _Val)
    {
        mhb(self, _Val);
    }

    /// <summary>
    /// Delegates to mhz on the whole slot container.
    /// </summary>
    internal static unsafe void ForwardDestroySlots(std.sn* self)
    {
        mhz(self);
    }

    /// <summary>
    /// Writes zero into the 8-byte pointer field and returns the same address, so the call can be
    /// chained or used as an initializer.
    /// </summary>
    internal static unsafe std.so* ResetPointerToNull(std.so* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reinterprets self as the address of a SizeProvider pointer, so the first eight bytes of self
    /// are read or written through the result.
    /// </summary>
    internal static unsafe SizeProvider** AsNodePointerRef(std.sq* self)
    {
        return (SizeProvider**)self;
    }

    /// <summary>
    /// Same reinterpretation as AsNodePointerRef.
    /// </summary>
    internal static unsafe SizeProvider** AsNodePointerRefAlt(std.sq* self)
    {
        return (SizeProvider**)self;
    }

    /// <summary>
    /// Pure pointer cast; no memory is read.
    /// </summary>
    internal static unsafe std.sr* AsNodeHeadPtr(std.sq* self)
    {
        return (std.sr*)self;
    }

    /// <summary>
    /// Has an empty body, so calling it leaves both bounds and self untouched.
    /// </summary>
    internal static unsafe void NoOpFillRange(std.sm* self, SizeProvider* first, SizeProvider* last)
    {
    }

    /// <summary>
    /// Views self as the address of a slot-array pointer; writes through the result change self's
    /// first eight bytes.
    /// </summary>
    internal static unsafe sbyte*** AsSlotPointerRef(std.ss* self)
    {
        return (sbyte***)self;
    }

    internal static unsafe sbyte*** AsSlotPointerRefAlt(std.ss* self)
    {
        return (sbyte***)self;
    }

    /// <summary>
    /// Pure pointer cast; no memory is read.
    /// </summary>
    internal static unsafe std.st* AsSlotHeadPtr(std.ss* self)
    {
        return (std.st*)self;
    }

    internal static unsafe void NoOpSlotReset(std.ss* self)
    {
    }

    internal static unsafe void NoOpSlotFill(std.sn* self, sbyte** first, sbyte** last)
    {
    }

    internal static unsafe void NoOpSlotRange(std.sn* self, sbyte** _First, sbyte** _Last)
    {
    }

    /// <summary>
    /// Zeroes the iterator's stored node pointer and returns self for chaining.
    /// </summary>
    internal static unsafe std.si* ResetIteratorToNull(std.si* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reads the node address stored in self and adds 32, giving the address of that node's value
    /// part. A node at 0x2000 yields 0x2020. Nodes are freed as 48-byte blocks by DeallocateNode,
    /// so the value spans bytes 32 to 47.
    /// </summary>
    internal static unsafe std.su* GetNodeValueAddress(std.so* self)
    {
        return (std.su*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Returns the address 16 bytes past the pointer stored in self. GetListHeadAddress and
    /// GetListSizeAddress use offsets 0 and 8 of the same block.
    /// </summary>
    internal static unsafe std.sw** GetListSentinelAddress(std.sv* self)
    {
        return (std.sw**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Returns the stored pointer itself, that is offset 0 of the block.
    /// </summary>
    internal static unsafe std.sw** GetListHeadAddress(std.sv* self)
    {
        return (std.sw**)*(long*)self;
    }

    internal static unsafe std.sw** GetListSizeAddress(std.sv* self)
    {
        return (std.sw**)(*(long*)self + 8L);
    }

    internal static unsafe std.sv* AsListPointer(std.sx* self)
    {
        return (std.sv*)self;
    }

    /// <summary>
    /// Frees the block whose address is stored in self as one 48-byte node through DeallocateNode.
    /// Self still holds the old address afterwards, so it must be reset before reuse.
    /// </summary>
    internal static unsafe void FreeListNodes(std.sx* self)
    {
        DeallocateNode((std.ti*)self, (std.sw*)*(long*)self);
    }

    internal static unsafe std.su* IdentityValue(std.su* _Val)
    {
        return _Val;
    }

    internal static unsafe std.sr* AsNodeHeadPtrFromTb(StdBlock24* self)
    {
        return (std.sr*)self;
    }

    internal static unsafe NativeCharTraitsHolder* AsTreeNodePtr(std.sq* self)
    {
        return (NativeCharTraitsHolder*)self;
    }

    internal static unsafe NativeCharTraitsHolder* AsTreeNodePtrAlt(std.sq* self)
    {
        return (NativeCharTraitsHolder*)self;
    }

    internal static unsafe void NoOpTreeReset(std.sq* self)
    {
    }

    /// <summary>
    /// Hands the range and self, viewed as std.sr, to mku.
    /// </summary>
    internal static unsafe void CopyRangeToAllocator(std.sm* self, SizeProvider* _First, SizeProvider* _Last)
    {
        mku(_First, _Last, (std.sr*)self);
    }

    internal static unsafe std.st* AsTdHeadPtr(StdBlock09* self)
    {
        return (std.st*)self;
    }

    internal static unsafe std.te* AsTeSlotPtr(std.ss* self)
    {
        return (std.te*)self;
    }

    internal static unsafe std.te* AsTeSlotPtrAlt(std.ss* self)
    {
        return (std.te*)self;
    }

    internal static unsafe StdBlock17* AsTgPtr(StdBlock27* self)
    {
        return (StdBlock17*)self;
    }

    internal static unsafe std.sv* AsSvFromTg(StdBlock17* self)
    {
        return (std.sv*)self;
    }

    /// <summary>
    /// Zeroes the stored pointer and returns self.
    /// </summary>
    internal static unsafe std.th* ResetTerminalIterator(std.th* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Same +32 value offset as GetNodeValueAddress.
    /// </summary>
    internal static unsafe std.su* GetNodeValueAddressAlt(std.so* self)
    {
        return (std.su*)(*(long*)self + 32L);
    }

    internal static unsafe std.ti* AsTiPtr(std.sx* self)
    {
        return (std.ti*)self;
    }

    /// <summary>
    /// Frees one 48-byte node through DeallocateNode; the container pointer is only reinterpreted.
    /// </summary>
    internal static unsafe void FreeNodeAt(std.sx* self, std.sw* _Pnode)
    {
        DeallocateNode((std.ti*)self, _Pnode);
    }

    /// <summary>
    /// Copies the 8-byte value stored at self into result and returns result, so both end up
    /// holding the same address.
    /// </summary>
    internal static unsafe std.so* CopyHeadPointer(std.sp* self, std.so* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe NativeCharTraitsHolder* AsTcPtr(StdBlock24* self)
    {
        return (NativeCharTraitsHolder*)self;
    }

    internal static unsafe NativeCharTraitsHolder* AsTcPtrAlt(StdBlock24* self)
    {
        return (NativeCharTraitsHolder*)self;
    }

    internal static unsafe std.te* AsTePtr(StdBlock09* self)
    {
        return (std.te*)self;
    }

    internal static unsafe std.te* AsTePtrAlt(StdBlock09* self)
    {
        return (std.te*)self;
    }

    internal static unsafe std.ti* AsTiFromTg(StdBlock17* self)
    {
        return (std.ti*)self;
    }

    /// <summary>
    /// Compares the two stored 8-byte pointer values and is true only when they differ. The nested
    /// conditional expressions reduce to a single inequality test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.si* self, std.si* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// True only when both stored pointers are equal; the mirror of IteratorNotEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std.si* self, std.si* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Applies the same +32 value offset as GetNodeValueAddress to the node pointer held in the
    /// iterator.
    /// </summary>
    internal static unsafe std.su* GetIteratorValueAddress(std.si* self)
    {
        return (std.su*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Stores _Pnode into the first eight bytes of self and returns self.
    /// </summary>
    internal static unsafe std.so* InitNodeLink(std.so* self, std.sw* _Pnode, std.sv* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Overwrites the stored pointer with whatever mjt returns for self; the previous block is not
    /// freed here.
    /// </summary>
    internal static unsafe void ResetListHeadToSentinel(std.sx* self)
    {
        *(long*)self = (long)mjt(self);
    }

    /// <summary>
    /// Runs mju on the same memory viewed as std.th, then returns self for chaining.
    /// </summary>
    internal static unsafe std.si* ResetIteratorNode(std.si* self)
    {
        mju((std.th*)self);
        return self;
    }

    /// <summary>
    /// Stores _Pnode as the iterator's position and returns self.
    /// </summary>
    internal static unsafe std.si* InitIteratorNode(std.si* self, std.sw* _Pnode, std.sv* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.th* InitTerminalIterator(std.th* self, std.sw* _Pnode, std.sv* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.sw* AllocateNodes(std.ti* self, ulong _Count)
    {
        ulong _Size = _Count * 48ul;
        void* _Ptr;
        // Tested on _Count, not _Size, because the multiply has already wrapped for such counts.
        if (_Count > 384307168202282325ul)
        {
            _Size = 18446744073709551615ul;
            _Ptr = (void*)laf(_Size);
        }
        else if (_Size < 4096ul)
        {
            // A zero count arrives here with _Size 0 and yields null rather than a zero-byte
            // allocation.
            if (_Size != 0ul)
            {
                _Ptr = (void*)@new(_Size);
            }
            else
            {
                _Ptr = (void*)0L;
            }
        }
        else
        {
            _Ptr = (void*)laf(_Size);
        }
        return (std.sw*)_Ptr;
    }

    internal static unsafe SizeProvider* IdentityPointer(SizeProvider* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizeProvider* IdentityPointerAlt(SizeProvider* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizeProvider* IdentityPointerPtr(SizeProvider* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Lets szc build the element at _Ptr from source; the allocator argument is passed through
    /// only to fit the call shape.
    /// </summary>
    internal static unsafe void ConstructRangeAt(std.sr* allocator, SizeProvider* _Ptr, SizeProvider* source)
    {
        szc(_Ptr, source);
    }

    internal static unsafe sbyte** IdentitySlotPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** IdentitySlotPointerAlt(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** IdentitySlotPointerPtr(sbyte** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 8-byte pointer stored at source into _Ptr; nothing is allocated or freed.
    /// </summary>
    internal static unsafe void CopySlotValue(std.st* allocator, sbyte** _Ptr, sbyte** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    /// <summary>
    /// Lets mma fill result for _Keyval and returns result, so the caller's buffer doubles as the
    /// return value.
    /// </summary>
    internal static unsafe std.tl* BuildKeyedEntry(std.sl* self, std.tl* result, RegistryString* _Keyval)
    {
        mma(self, result, _Keyval);
        return result;
    }

    /// <summary>
    /// Same pattern as BuildKeyedEntry but through mmb.
    /// </summary>
    internal static unsafe std.tl* BuildKeyedEntryAlt(std.sl* self, std.tl* result, RegistryString* _Keyval)
    {
        mmb(self, result, _Keyval);
        return result;
    }

    internal static unsafe AllocatorBase* IdentityFaPointer(AllocatorBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpDestroySlotRange(sbyte** _First, sbyte** _Last, std.st* _Al)
    {
    }

    internal static unsafe std.su* IdentityNodeValue(std.su* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs qek on the value memory viewed as RegistryString; the node block itself stays
    /// allocated.
    /// </summary>
    internal static unsafe void DestroyNodeValue(std.ti* allocator, std.su* _Ptr)
    {
        qek((RegistryString*)_Ptr);
    }

    /// <summary>
    /// Frees _Ptr as a 48-byte block. This size must agree with the 48 bytes per node that
    /// AllocateNodes uses.
    /// </summary>
    internal static unsafe void DeallocateNode(std.ti* _Al, std.sw* _Ptr)
    {
        delete((void*)_Ptr, 48ul);
    }

    internal static unsafe TreeBase* IdentityEtPointer(TreeBase* _Val)
    {
        return _Val;
    }

    internal static unsafe std.sv* IdentityListPointer(std.sv* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Exchanges the two bytes through a temporary; passing the same address twice leaves the byte
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.sw** IdentityNodeSlot(std.sw** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one stored node pointer from source to _Ptr.
    /// </summary>
    internal static unsafe void CopyNodeSlot(std.ti* allocator, std.sw** _Ptr, std.sw** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    /// <summary>
    /// Returns the byte size for _Count 48-byte nodes, or ulong.MaxValue when the count exceeds
    /// 384307168202282325 and the product would overflow. For example, 10 gives 480, while
    /// 384307168202282326 gives 18446744073709551615 instead of a wrapped value.
    /// </summary>
    internal static ulong ClampNodeByteCount(ulong _Count)
    {
        ulong bytes = _Count * 48ul;
        ulong clamped;
        if (_Count <= 384307168202282325ul)
            clamped = bytes;
        else
            clamped = 18446744073709551615ul;
        bytes = clamped;
        return bytes;
    }

    /// <summary>
    /// Runs qek on the value. When bit 0 of flags is set it also frees the value as a 16-byte
    /// block; other flag bits are ignored. The original address is returned either way, even after
    /// it has been freed.
    /// </summary>
    internal static unsafe void* DeleteKeyedValue(std.su* self, uint flags)
    {
        std.su* instance = self;
        qek((RegistryString*)instance);
        if ((flags & 1u) != 0u)
        {
            delete(instance, 16ul);
        }
        return instance;
    }

    /// <summary>
    /// Runs qek only; the storage is not freed.
    /// </summary>
    internal static unsafe void DestroyKeyedValue(std.su* self)
    {
        qek((RegistryString*)self);
    }

    /// <summary>
    /// Passes the source range, destination and self to mmk and discards mmk's result;
    /// CopyRangeForwardResult returns it instead.
    /// </summary>
    internal static unsafe void CopyRangeForward(std.sm* self, SizeProvider* _First, SizeProvider* _Last, SizeProvider* _Dest)
    {
        mmk(_First, _Last, _Dest, (std.sr*)self);
    }

    internal static unsafe SizeProvider* CopyRangeForwardResult(std.sm* self, SizeProvider* _First, SizeProvider* _Last, SizeProvider* _Dest)
    {
        return mmk(_First, _Last, _Dest, (std.sr*)self);
    }

    /// <summary>
    /// 576460752303423487 is ulong.MaxValue / 32 rounded down, the largest count whose 32-byte size
    /// still fits in a ulong. AllocateElements uses the same limit.
    /// </summary>
    internal static unsafe ulong MaxElementCount(std.sm* self)
    {
        return 576460752303423487ul;
    }

    internal static unsafe SizeProvider* AllocateElements(std.sr* self, ulong _Count)
    {
        ulong _Size = _Count * 32ul;
        void* _Ptr;
        if (_Count > 576460752303423487ul)
        {
            _Size = 18446744073709551615ul;
            _Ptr = (void*)laf(_Size);
        }
        else if (_Size < 4096ul)
        {
            if (_Size != 0ul)
            {
                _Ptr = (void*)@new(_Size);
            }
            else
            {
                _Ptr = (void*)0L;
            }
        }
        else
        {
            _Ptr = (void*)laf(_Size);

        }
        return (SizeProvider*)_Ptr;
    }

    internal static unsafe std.sr* IdentityAllocator(std.sr* self)
    {
        return self;
    }

    /// <summary>
    /// Forwards to mmn with self viewed as std.st and drops mmn's return value.
    /// </summary>
    internal static unsafe void CopySlotRangeForward(std.sn* self, sbyte** _First, sbyte** _Last, sbyte** _Dest)
    {
        mmn(_First, _Last, _Dest, (std.st*)self);
    }

    internal static unsafe sbyte** CopySlotRangeForwardResult(std.sn* self, sbyte** _First, sbyte** _Last, sbyte** _Dest)
    {
        return mmn(_First, _Last, _Dest, (std.st*)self);
    }

    /// <summary>
    /// 2305843009213693951 is ulong.MaxValue / 8 rounded down, the largest count of 8-byte slots
    /// whose size fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxSlotCount(std.sn* self)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe sbyte** AllocateSlots(std.st* self, ulong _Count)
    {
        ulong _Size = _Count * 8ul;
        void* _Ptr;
        if (_Count > 2305843009213693951ul)
        {
            _Size = 18446744073709551615ul;
            _Ptr = (void*)laf(_Size);
        }
        else if (_Size < 4096ul)
        {
            if (_Size != 0ul)
            {
                _Ptr = (void*)@new(_Size);
            }
            else
            {
                _Ptr = (void*)0L;
            }
        }
        else
        {
            _Ptr = (void*)laf(_Size);

        }
        return (sbyte**)_Ptr;
    }

    internal static unsafe std.st* IdentitySlotAllocator(std.st* self)
    {
        return self;
    }

    internal static unsafe ulong MaxElementCountAlt(std.sr* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe std.sr* AsElementAllocator(std.sq* self)
    {
        return (std.sr*)self;
    }

    /// <summary>
    /// Forwards to mmk exactly as CopyRangeForward does.
    /// </summary>
    internal static unsafe void CopyRangeTagged(std.sm* self, SizeProvider* _First, SizeProvider* _Last, SizeProvider* _Dest, UnusedTag tag)
    {
        mmk(_First, _Last, _Dest, (std.sr*)self);
    }

    internal static unsafe ulong MaxSlotCountAlt(std.st* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe std.st* AsSlotAllocator(std.ss* self)
    {
        return (std.st*)self;
    }

    /// <summary>
    /// Forwards to mmn exactly as CopySlotRangeForward does.
    /// </summary>
    internal static unsafe void CopySlotRangeTagged(std.sn* self, sbyte** _First, sbyte** _Last, sbyte** _Dest, UnusedTag tag)
    {
        mmn(_First, _Last, _Dest, (std.st*)self);
    }

    internal static unsafe std.sr* AsAllocatorFromTb(StdBlock24* self)
    {
        return (std.sr*)self;
    }

    internal static unsafe std.st* AsSlotAllocatorFromTd(StdBlock09* self)
    {
        return (std.st*)self;
    }

    internal static unsafe void NoOpCopySlotRange(sbyte** first, sbyte** last, std.st* allocator, UnusedTag tag)
    {
    }

    internal static unsafe void NoOpDeallocateSlot(std.ti* allocator, std.sw** _Ptr)
    {
    }

    internal static unsafe std.sy* IdentitySyPointer(std.sy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* IdentityZeroArgsTag(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* IdentityBytePointer2(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.sw** IdentityNodeSlotAlt(std.sw** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Subtracts the two stored element pointers and shifts right by 5, dividing the byte gap by
    /// the 32-byte element size. Pointers 0x100 apart give 256 &gt;&gt; 5 = 8 elements. The shift
    /// keeps the sign, so a last that lies before first gives a negative count.
    /// </summary>
    internal static unsafe long ElementDistance(SizeProvider** _First, SizeProvider** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 5;
    }

    /// <summary>
    /// Byte size for 32-byte elements, clamped like ClampNodeByteCount. For example, 4 gives 128,
    /// and any count above 576460752303423487 gives ulong.MaxValue.
    /// </summary>
    internal static ulong ClampElementByteCount(ulong _Count)
    {
        ulong bytes = _Count * 32ul;
        ulong clamped;
        if (_Count <= 576460752303423487ul)
            clamped = bytes;
        else
            clamped = 18446744073709551615ul;
        bytes = clamped;
        return bytes;
    }

    /// <summary>
    /// Divides the byte gap between two stored slot pointers by 8 via &gt;&gt; 3; pointers 0x40
    /// bytes apart give 8 slots.
    /// </summary>
    internal static unsafe long SlotDistance(sbyte*** _First, sbyte*** _Last)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe std.ti* IdentityTiPointer(std.ti* self)
    {
        return self;
    }

    internal static unsafe std.sy* AsSyFromSx(std.sx* self)
    {
        return (std.sy*)self;
    }

    /// <summary>
    /// Stores the pointer that mnt returns for _Keyval into result and returns result.
    /// </summary>
    internal static unsafe std.so* CopyKeyedHead(std.sp* self, std.so* result, RegistryString* _Keyval)
    {
        *(long*)result = (long)mnt(self, _Keyval);
        return result;
    }

    /// <summary>
    /// True only when qfc reports a negative result comparing _Left with the value qeh takes from
    /// _Right, so equal keys give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKeyLess(std.sy* self, RegistryString* _Left, RegistryString* _Right)
    {
        return (byte)((qfc(_Left, qeh((StringView*)_Right)) < 0 ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.sy* AsSyFromTf(StdBlock27* self)
    {
        return (std.sy*)self;
    }

    /// <summary>
    /// Treats the value's leading bytes as the key; no offset is applied.
    /// </summary>
    internal static unsafe RegistryString* AsKeyPointer(std.sp* self, std.su* _Val)
    {
        return (RegistryString*)_Val;
    }

    /// <summary>
    /// Same qfc and qeh test as IsKeyLess, taking both strings directly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringLess(RegistryString* str1, RegistryString* str2)
    {
        return (byte)((qfc(str1, qeh((StringView*)str2)) < 0 ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the string's address, not a copy, so the referenced string must outlive this pair.
    /// </summary>
    internal static unsafe TerminateHelper* InitPairFirst(TerminateHelper* self, RegistryString* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal static unsafe TagBase* IdentityLtPointer(TagBase* self)
    {
        return self;
    }

    internal static unsafe RegistryString* IdentityKeyPointer(RegistryString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the address for the second member; GetPairSecond reads it back.
    /// </summary>
    internal static unsafe std.tp* InitPairSecond(std.tp* self, RegistryString* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal static unsafe SizeProvider* IdentityElementPointer(SizeProvider* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same &gt;&gt; 5 computation as ElementDistance; the iterator tag only selects this overload.
    /// </summary>
    internal static unsafe long ElementDistanceTagged(SizeProvider** _First, SizeProvider** _Last, std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 5;
    }

    internal static unsafe SizeProvider* OffsetElementPointer(SizeProvider* _Src, long offset)
    {
        return _Src;
    }

    /// <summary>
    /// Overwrites the iterator's stored pointer with _UIt.
    /// </summary>
    internal static unsafe void AssignElementIterator(SizeProvider** _It, SizeProvider* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal static unsafe sbyte** IdentitySlotPointerThird(sbyte** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same &gt;&gt; 3 computation as SlotDistance.
    /// </summary>
    internal static unsafe long SlotDistanceTagged(sbyte*** _First, sbyte*** _Last, std.random_access_iterator_tag tag)
    {
        return (*(long*)_Last - *(long*)_First) >> 3;
    }

    internal static unsafe sbyte** OffsetSlotPointer(sbyte** _Src, long offset)
    {
        return _Src;
    }

    internal static unsafe std._Really_trivial_ptr_iterator_tag* IdentityTrivialTag(std._Really_trivial_ptr_iterator_tag* self, sbyte*** first, sbyte*** last)
    {
        return self;
    }

    /// <summary>
    /// Overwrites the slot iterator's stored pointer with _UIt.
    /// </summary>
    internal static unsafe void AssignSlotIterator(sbyte*** _It, sbyte** _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal static unsafe RegistryString* AsKeyFromValue(std.su* _Val)
    {
        return (RegistryString*)_Val;
    }

    internal static unsafe std.sv* AsSvFromSx(std.sx* self)
    {
        return (std.sv*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKeyLessAlt(std.sp* self, RegistryString* _Left, RegistryString* _Right)
    {
        // Same comparison as IsKeyLess, reached through a std.sp comparator.
        return (byte)((qfc(_Left, qeh((StringView*)_Right)) < 0 ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    internal static unsafe StdBlock17* AsTgFromTf(StdBlock27* self)
    {
        return (StdBlock17*)self;
    }

    internal static unsafe std.sv* AsSvFromTgAlt(StdBlock17* self)
    {
        return (std.sv*)self;
    }

    internal static unsafe std.sy* AsSyFromSxAlt(std.sx* self)
    {
        return (std.sy*)self;
    }

    internal static unsafe std.sy* AsSyFromTfAlt(StdBlock27* self)
    {
        return (std.sy*)self;
    }

    /// <summary>
    /// Stores the pointer as InitPairFirst does; only the address is kept.
    /// </summary>
    internal static unsafe TerminateHelper* InitPairFirstAlt(TerminateHelper* self, RegistryString* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe std.piecewise_construct_t* IdentityPiecewiseTag(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TerminateHelper* IdentityPairPointer(TerminateHelper* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TagBase* IdentityLtPointerAlt(TagBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.so* IdentityNodePointer(std.so* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* IdentityBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.so* IdentityNodePointerAlt(std.so* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tp* InitPairSecondAlt(std.tp* self, RegistryString* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe std.tp* IdentityPairSecondPointer(std.tp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs mot on the iterator memory viewed as std.th, then returns self.
    /// </summary>
    internal static unsafe std.si* ResetIteratorNodeAlt(std.si* self)
    {
        mot((std.th*)self);
        return self;
    }

    internal static unsafe void FreeNodeAtAlt(std.sx* self, std.sw* _Pnode)
    {
        DeallocateNode((std.ti*)self, _Pnode);
    }

    /// <summary>
    /// Stores _This_arg as the first member; the tag only selects this overload.
    /// </summary>
    internal static unsafe TerminateHelper* InitPairExactArgs(TerminateHelper* self, std._Exact_args_t tag, RegistryString* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe std.su* IdentityValuePointer(std.su* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores _This_arg as the second member; the tag only selects this overload.
    /// </summary>
    internal static unsafe std.tp* InitPairSecondExactArgs(std.tp* self, std._Exact_args_t tag, RegistryString* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    /// <summary>
    /// Resets the node pointer through mot and returns self.
    /// </summary>
    internal static unsafe std.so* ResetNodeToTerminal(std.so* self)
    {
        mot((std.th*)self);
        return self;
    }

    /// <summary>
    /// Same limit as AllocateNodes and ClampNodeByteCount: ulong.MaxValue / 48 rounded down.
    /// </summary>
    internal static unsafe ulong MaxNodeCount(std.sp* self)
    {
        return 384307168202282325ul;
    }

    internal static unsafe ulong MaxNodeCountAlt(std.ti* allocator)
    {
        return 384307168202282325ul;
    }

    internal static unsafe std.ti* AsTiFromSx(std.sx* self)
    {
        return (std.ti*)self;
    }

    internal static unsafe std.ti* AsTiFromTgAlt(StdBlock17* self)
    {
        return (std.ti*)self;
    }

    internal static unsafe TagBase* IdentityLtExactArgs(TagBase* self, std._Exact_args_t tag)
    {
        return self;
    }

    /// <summary>
    /// Stores the key's address, not the key's characters.
    /// </summary>
    internal static unsafe std.ts* InitSlotKey(std.ts* self, RegistryString* _Arg)
    {
        *(long*)self = (long)_Arg;
        return self;
    }

    /// <summary>
    /// Returns _Node itself.
    /// </summary>
    internal static unsafe std.sw* ReturnNodeArg(std.sp* self, std.sw* _Node, std.su* value)
    {
        return _Node;
    }

    internal static unsafe std.tt* InitTupleKey(std.tt* self, RegistryString* _Arg)
    {
        *(long*)self = (long)_Arg;
        return self;
    }

    internal static unsafe TerminateHelper* IdentityPairValue(TerminateHelper* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads back the pointer that InitPairFirst, InitPairFirstAlt or InitPairExactArgs stored in
    /// the first eight bytes.
    /// </summary>
    internal static unsafe RegistryString* GetPairFirst(TerminateHelper* _Tuple)
    {
        return (RegistryString*)*(long*)_Tuple;
    }

    internal static unsafe std.tp* IdentityPairSecondValue(std.tp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads back the pointer stored by InitPairSecond, InitPairSecondAlt or
    /// InitPairSecondExactArgs.
    /// </summary>
    internal static unsafe RegistryString* GetPairSecond(std.tp* _Tuple)
    {
        return (RegistryString*)*(long*)_Tuple;
    }

    internal static unsafe RegistryString* IdentityKeyValue(RegistryString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the 8-byte pointers held by self and other through a temporary. No AddRef or
    /// Release is made, so each pointer's ownership moves with it.
    /// </summary>
    internal static unsafe void SwapHandles(NativeCppLayouts.ps* self, NativeCppLayouts.ps* other)
    {
        IUnknown* temp = (IUnknown*)*(long*)self;
        *(long*)self = *(long*)other;
        *(long*)other = (long)temp;
    }

    /// <summary>
    /// Passes the entry that qfy returns for key, together with newValue, to qei.
    /// </summary>
    internal static unsafe void SetMapString(CMapStringToString* self, sbyte* key, sbyte* newValue)
    {
        qei(qfy(self, key), newValue);
    }

    /// <summary>
    /// Initialises the memory at self from s through qef and returns self; DestroyCompressedString
    /// undoes it with qek.
    /// </summary>
    internal static unsafe CompressedString* InitCompressedString(CompressedString* self, RegistryString* s, [MarshalAs(UnmanagedType.U1)] bool compressed)
    {
        qef((RegistryString*)self, s);
        return self;
    }

    internal static unsafe void DestroyCompressedString(CompressedString* self)
    {
        qek((RegistryString*)self);
    }

    internal static unsafe NativeRecord116* ResetUeToNull(NativeRecord116* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeRecord033* ResetUfToNull(NativeRecord033* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reads the IDispatch pointer stored in self and passes it with dwDispID and pVar to mqm,
    /// returning mqm's result unchanged.
    /// </summary>
    internal static unsafe int GetDispatchIdValue(NativeRecord033* self, int dwDispID, tagVARIANT* pVar)
    {
        return mqm((IDispatch*)*(long*)self, dwDispID, pVar);
    }

    /// <summary>
    /// Makes an independent BSTR copy of the string held by self. A null stored pointer returns
    /// null. Otherwise SysAllocStringByteLen copies exactly SysStringByteLen bytes of the source,
    /// so embedded nulls survive. The caller owns the new BSTR and must free it.
    /// </summary>
    internal static unsafe char* CopyBstrToNew(NativeCppLayouts.CComBSTR* self)
    {
        ulong data = (ulong)(*(long*)self);
        char* copy;
        if ((data == 0ul ? 1 : 0) != 0)
            copy = null;
        else if (data != 0ul)
            copy = SysAllocStringByteLen((sbyte*)*(long*)self, SysStringByteLen((char*)data));
        else
            copy = SysAllocStringByteLen(null, 0u);
        return copy;
    }

    /// <summary>
    /// Zeroes the leading 16-bit type field so ltp starts from an empty variant rather than
    /// leftover memory.
    /// </summary>
    internal static unsafe NativeCppLayouts.CComVariant* InitVariantFromBstr(NativeCppLayouts.CComVariant* self, NativeCppLayouts.CComBSTR* bstrSrc)
    {
        *(short*)self = 0;
        ltp(self, bstrSrc);
        return self;
    }

    /// <summary>
    /// Runs qha, then frees the object as a 1-byte block only when bit 0 of flags is set; the
    /// address is returned either way.
    /// </summary>
    internal static unsafe void* DeleteDynamicsMethods(TelvaRelMethods* self, uint flags)
    {
        TelvaRelMethods* instance = self;
        qha(instance);
        if ((flags & 1u) != 0u)
        {
            delete(instance, 1ul);
        }
        return instance;
    }

    /// <summary>
    /// Hands a non-null data pointer to mqx and then zeroes the field, so a second call finds zero
    /// and does nothing. A null field is left alone.
    /// </summary>
    internal static unsafe void ReleaseBstr(_bstr_t* self)
    {
        ulong oldData = (ulong)(*(long*)self);
        if (oldData != 0ul)
        {
            mqx((_bstr_t.Data_t*)oldData);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Same release-then-zero sequence as ReleaseBstr.
    /// </summary>
    internal static unsafe void ReleaseBstrAlt(_bstr_t* self)
    {
        ulong oldData = (ulong)(*(long*)self);
        if (oldData != 0ul)
        {
            mqx((_bstr_t.Data_t*)oldData);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Runs mrc and frees the 24-byte block only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteBstrData(_bstr_t.Data_t* self, uint flags)
    {
        _bstr_t.Data_t* instance = self;
        mrc(instance);
        if ((flags & 1u) != 0u)
        {
            delete(instance, 24ul);
        }
        return instance;
    }

    /// <summary>
    /// Views the data block's first field as a wide-character pointer.
    /// </summary>
    internal static unsafe char** AsBstrCharPointer(_bstr_t.Data_t* self)
    {
        return (char**)self;
    }

    internal static unsafe void* AllocateRaw2(ulong sz)
    {
        return @new(sz);
    }

    internal static unsafe void ReleaseBstrData(_bstr_t.Data_t* self)
    {
        mrc(self);
    }

    /// <summary>
    /// Runs qhw and frees the 104-byte object only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteInfoHelper(IcarusInfoHelper* self, uint flags)
    {
        IcarusInfoHelper* instance = self;
        qhw(instance);
        if ((flags & 1u) != 0u)
        {
            delete(instance, 104ul);
        }
        return instance;
    }

    /// <summary>
    /// Splits _Path with _wsplitpath_s into caller buffers whose capacities are passed as 3 wide
    /// characters for the drive and 256 for directory, name and extension. Each buffer must really
    /// hold that many characters. The return value is _wsplitpath_s's error code, zero on success.
    /// </summary>
    internal static unsafe int SplitFilePath(char* _Path, a.ul* _Drive, a.um* _Dir, a.um* _Name, a.um* _Ext)
    {
        return _wsplitpath_s(_Path, (char*)_Drive, 3ul, (char*)_Dir, 256ul, (char*)_Name, 256ul, (char*)_Ext, 256ul);
    }

    /// <summary>
    /// Measures how many UTF-16 units _count bytes of _str convert to, using MultiByteToWideChar in
    /// its size-query form with a null output buffer and zero size, and adds one. If the conversion
    /// reports 5 characters, 6 is returned. Counts above int.MaxValue throw because the API takes
    /// an int length.
    /// </summary>
    internal static unsafe ulong GetWideLength(sbyte* _str, ulong _count)
    {
        if (_count > 2147483647ul)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }

        int _requiredSize = (int)MultiByteToWideChar(3, 0, _str, (int)_count, null, 0);
        // Zero from a non-empty input means the conversion failed; an empty input yields zero
        // legitimately and returns 1.
        if ((_requiredSize == 0) && (_count != 0))
        {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        return (ulong)_requiredSize + 1ul;
    }

    /// <summary>
    /// Allocates room for _size UTF-16 characters at two bytes each through qen and stores the
    /// buffer's address in self. For example, _size 10 requests 20 bytes. Sizes above
    /// 0x7FFFFFFFFFFFFFFF, where doubling would overflow, request ulong.MaxValue instead.
    /// </summary>
    internal static unsafe InteropBlock02* InitUnmanagedBuffer(InteropBlock02* self, ulong _size)
    {
        ulong _est_size;

        if (_size <= 0x7FFFFFFFFFFFFFFF)
        {
            _est_size = 2 * _size;
        }
        else
        {
            _est_size = 0xFFFFFFFFFFFFFFFF;
        }

        char* buffer = (char*)qen(_est_size);

        *(long*)self = (long)buffer;
        return self;
    }

    /// <summary>
    /// Passes the stored buffer to qel. Self still holds the same address afterwards, so
    /// GetUnmanagedChars must not be relied on after this call.
    /// </summary>
    internal static unsafe void ReleaseUnmanagedBuffer(InteropBlock02* self)
    {
        char* buffer = (char*)*(long*)self;
        qel(buffer);
    }

    /// <summary>
    /// Returns the buffer stored by InitUnmanagedBuffer without changing ownership.
    /// </summary>
    internal static unsafe char* GetUnmanagedChars(InteropBlock02* self)
    {
        return (char*)*(long*)self;
    }

    internal static unsafe sbyte* FindLastChar(sbyte* _String, int _Ch)
    {
        return tce(_String, _Ch);
    }

    /// <summary>
    /// Calls the ANSI DeleteFileA, so lpFileName is a byte string; the Win32 result, nonzero on
    /// success, is returned unchanged.
    /// </summary>
    internal static unsafe int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    /// <summary>
    /// ANSI passthrough; lpTempFileName must be a writable buffer that receives the generated path.
    /// </summary>
    internal static unsafe uint GetTempFileName(sbyte* lpPathName, sbyte* lpPrefixString, uint uUnique, sbyte* lpTempFileName)
    {
        return GetTempFileNameA(lpPathName, lpPrefixString, uUnique, lpTempFileName);
    }

    /// <summary>
    /// Returns GetCurrentDirectoryA's result unchanged: the characters written, or the size needed
    /// when nBufferLength is too small.
    /// </summary>
    internal static unsafe uint GetCurrentDirectory(uint nBufferLength, sbyte* lpBuffer)
    {
        return GetCurrentDirectoryA(nBufferLength, lpBuffer);
    }

    /// <summary>
    /// Runs qil and frees the 40-byte object only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteHeatExchangerMethods(EDRHeatExchangerMethods* self, uint flags)
    {
        EDRHeatExchangerMethods* instance = self;
        qil(instance);
        if ((flags & 1u) != 0u)
        {
            delete(instance, 40ul);
        }
        return instance;
    }

    /// <summary>
    /// Returns the stored IDispatch pointer and zeroes the field, so responsibility for it passes
    /// to the caller and a second call returns null.
    /// </summary>
    internal static unsafe IDispatch* TakeDispatchPointer(NativeRecord116* self)
    {
        IDispatch* dispatch = (IDispatch*)*(long*)self;
        *(long*)self = 0L;
        return dispatch;
    }

    /// <summary>
    /// Reads the pointer without clearing it, unlike TakeDispatchPointer.
    /// </summary>
    internal static unsafe IDispatch* GetDispatchPointer(NativeRecord116* self)
    {
        return (IDispatch*)*(long*)self;
    }

    /// <summary>
    /// Writes the flag into the first byte of the grid data; GetGridFlag reads the same byte.
    /// </summary>
    internal static unsafe void SetGridFlag(CEOGridData* self, [MarshalAs(UnmanagedType.U1)] bool onoff)
    {
        *(bool*)self = onoff;
    }

    /// <summary>
    /// Any nonzero first byte counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetGridFlag(CEOGridData* self)
    {
        return (byte)((*(byte*)self == 0 ? 0 : 1) != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Maps a row to itself and always returns 0, so callers get the row number unchanged.
    /// </summary>
    internal static unsafe int GetRealRow(CEOGridData* self, int row, int* piRealRow)
    {
        *piRealRow = row;
        return 0;
    }

    /// <summary>
    /// Flips the 32-bit sort order: 0 becomes 1, and any other value becomes 0, not only 1. For
    /// example, 2 becomes 0, and a second toggle gives 1.
    /// </summary>
    internal static unsafe void ToggleSortOrder(CEOGridData* self, EOGSortType* eSortOrder)
    {
        *(int*)eSortOrder = ((*(int*)eSortOrder == 0) ? 1 : 0);
    }

    /// <summary>
    /// Runs mvh on self viewed as std.uz; ClearStringSortList makes the same call.
    /// </summary>
    internal static unsafe void ResetSortHelper(CSortHelper* self)
    {
        mvh((std.uz*)self);
    }

    /// <summary>
    /// Initialises the entry in place as a RegistryString through qef; DestroyStringSortType undoes
    /// it with qek.
    /// </summary>
    internal static unsafe _StringSortType* InitStringSortType(_StringSortType* self)
    {
        qef((RegistryString*)self);
        return self;
    }

    internal static unsafe void DestroyStringSortType(_StringSortType* self)
    {
        qek((RegistryString*)self);
    }

    /// <summary>
    /// Forwards the slot value to mtw, where ForwardStoreSlot uses mhb.
    /// </summary>
    internal static unsafe void ForwardStoreSlotAlt(std.sn* self, sbyte** _Val)
    {
        mtw(self, _Val);
    }

    /// <summary>
    /// True only when the stored 8-byte handle is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleNull(NativeRecord081* self)
    {
        return (byte)((*(long*)self == 0L ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the stored handle as a different pointer type; ownership does not change.
    /// </summary>
    internal static unsafe NativeCppLayouts.uw* GetHandleTarget(NativeRecord081* self)
    {
        return (NativeCppLayouts.uw*)*(long*)self;
    }

    internal static unsafe IASCBlockCollection** AsHandleRef(NativeRecord081* self)
    {
        return (IASCBlockCollection**)self;
    }

    internal static unsafe IASCBlockCollection* GetHandleRawPointer(NativeRecord081* self)
    {
        // Raw read of the stored interface pointer with no AddRef.
        return (IASCBlockCollection*)*(long*)self;
    }

    internal static unsafe NativeCppLayouts.uu* ResetUuToNull(NativeCppLayouts.uu* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeCppLayouts.ux* GetNoTarget(NativeRecord088* self)
    {
        return (NativeCppLayouts.ux*)*(long*)self;
    }

    /// <summary>
    /// Compares the stored pointer values and is true when they differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(std.ut* self, std.ut* _Right)
    {
        return (byte)((*(long*)self != *(long*)_Right ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the element address the iterator currently holds.
    /// </summary>
    internal static unsafe _StringSortType* GetStringSortPointer(std.uy* self)
    {
        return (_StringSortType*)*(long*)self;
    }

    internal static unsafe std.uy* ResetStringSortIterator(std.uy* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies the container's first stored pointer into result and returns result.
    /// </summary>
    internal static unsafe std.uy* CopyStringSortIterator(std.uz* self, std.uy* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Passes _Where and _Val to mwa, which writes into result; result is returned so the call can
    /// be chained.
    /// </summary>
    internal static unsafe std.uy* InsertStringSortAt(std.uz* self, std.uy* result, std.ut _Where, _StringSortType* _Val)
    {
        mwa(self, result, _Where, _Val);
        return result;
    }

    /// <summary>
    /// Delegates to mvh on the container.
    /// </summary>
    internal static unsafe void ClearStringSortList(std.uz* self)
    {
        mvh(self);
    }

    /// <summary>
    /// Exchanges the two stored interface pointers as SwapHandles does; no reference counts change.
    /// </summary>
    internal static unsafe void SwapHandlesAlt(NativeRecord081* self, NativeRecord081* other)
    {
        IASCBlockCollection* temp = (IASCBlockCollection*)*(long*)self;
        *(long*)self = *(long*)other;
        *(long*)other = (long)temp;
    }

    /// <summary>
    /// Zeroes the stored handle without releasing it, so any previous pointer must already be
    /// handled elsewhere.
    /// </summary>
    internal static unsafe NativeRecord081* ResetHandleToNull(NativeRecord081* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(std.ut* self, std.ut* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    internal static unsafe _StringSortType* GetStringSortPointerAlt(std.ut* self)
    {
        return (_StringSortType*)*(long*)self;
    }

    internal static unsafe std.ut* ResetIteratorToNullAlt(std.ut* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Moves the stored element pointer by _Off elements of 16 bytes each. For example, _Off 3 adds
    /// 48 and _Off -1 subtracts 16. No bounds are checked.
    /// </summary>
    internal static unsafe std.uy* OffsetStringSortIterator(std.uy* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 16L;
        return self;
    }

    /// <summary>
    /// Steps to the next 16-byte element, the same as OffsetStringSortIterator with _Off 1.
    /// </summary>
    internal static unsafe std.uy* AdvanceStringSortIterator(std.uy* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    /// <summary>
    /// Stores _Parg as the iterator's position and returns self.
    /// </summary>
    internal static unsafe std.uy* InitStringSortIterator(std.uy* self, _StringSortType* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Views the container's first field as the address of its element pointer.
    /// </summary>
    internal static unsafe _StringSortType** AsStringSortPointer(std.va* self)
    {
        return (_StringSortType**)self;
    }

    internal static unsafe _StringSortType** AsStringSortPointerAlt(std.va* self)
    {
        return (_StringSortType**)self;
    }

    internal static unsafe std.vb* AsVbPointer(std.va* self)
    {
        return (std.vb*)self;
    }

    internal static unsafe std.vc* AsVcPointer(std.va* self)
    {
        return (std.vc*)self;
    }

    internal static unsafe void NoOpVaReset(std.va* self)
    {
    }

    /// <summary>
    /// Hands the range to mwd with self viewed as std.vc.
    /// </summary>
    internal static unsafe void CopyStringSortRange(std.uz* self, _StringSortType* _First, _StringSortType* _Last)
    {
        mwd(_First, _Last, (std.vc*)self);
    }

    internal static unsafe std.vb* AsVbFromVd(StdBlock08* self)
    {
        return (std.vb*)self;
    }

    internal static unsafe std.vc* AsVcFromVd(StdBlock08* self)
    {
        return (std.vc*)self;
    }

    /// <summary>
    /// Has an empty body, so self keeps its current position.
    /// </summary>
    internal static unsafe void NoOpIteratorAssign(std.ut* self, std.ut* _Right)
    {
    }

    /// <summary>
    /// Same 16-byte stepping as OffsetStringSortIterator, applied to a std.ut iterator.
    /// </summary>
    internal static unsafe std.ut* OffsetIterator(std.ut* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 16L;
        return self;
    }

    /// <summary>
    /// Advances by one 16-byte element.
    /// </summary>
    internal static unsafe std.ut* AdvanceIterator(std.ut* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    /// <summary>
    /// Stores _Parg as the position and returns self.
    /// </summary>
    internal static unsafe std.ut* InitIterator(std.ut* self, _StringSortType* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.vb* AsVbPointerAlt(std.va* self)
    {
        return (std.vb*)self;
    }
}
