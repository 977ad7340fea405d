/*
 * Static helpers that let managed code work on native memory laid out as C++ containers, COM
 * interface holders and string objects, by reading and writing raw 64-bit slots through pointers.
 * Iterator, list-head and handle helpers treat the first eight bytes of a record as a node or
 * element pointer: they copy it, zero it, compare it, offset it, or hand it to StepIterator,
 * StepMapIterator or StepMapIteratorBack to move it. Node allocators turn a count into a byte size
 * for 96-byte or 48-byte nodes and choose between AllocateAligned and @new; the matching
 * deallocators free one node of the same size. GCHandle helpers park managed strings and lists in
 * native slots. The rest wrap CRT and Win32 calls, save and restore ten state values through
 * shared static fields, and test single characters for input filters.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Dynamic;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneLia.LanroVex;
using BelneLia.LanroVex.UnmanagedWrapper;
using NativeCppLayouts;
using msclr.interop;
using msclr.interop.details;
using msclr;
using std;

internal partial class Module1
{
    /// <summary>
    /// Writes the pointer _UIt into the location _It points at, so the caller's pointer variable is
    /// set in place; nothing is returned.
    /// </summary>
    internal unsafe static void StorePointer(int** _It, int* _UIt)
    {
        *(_It) = _UIt;
    }

    /// <summary>
    /// Squares with one multiplication when the exponent is 2, e.g. Power(3.0, 2) returns 9.0
    /// without calling Math.Pow; every other exponent, including 0 and negatives, goes to Math.Pow
    /// with the exponent widened to double.
    /// </summary>
    internal static double Power(double _Xx, int _Yx)
    {
        if (_Yx == 2)
        {
            return _Xx * _Xx;
        }

        return Math.Pow(_Xx, (double)_Yx);
    }

    /// <summary>
    /// Reads the 64-bit value at r as a GCHandle, allocates a second normal handle to the same
    /// target and writes it into b. The two handles are independent, so each keeps the target
    /// reachable until it is freed on its own. A zero slot in r makes the IntPtr-to-GCHandle
    /// conversion throw InvalidOperationException before b is written.
    /// </summary>
    [SpecialName()]
    internal unsafe static StringHandle* CloneGcHandle(StringHandle* b, StringHandle* r)
    {
        System.IntPtr i = new System.IntPtr(*(long*)r);
        System.IntPtr l = default;

        System.Runtime.InteropServices.GCHandle h = (System.Runtime.InteropServices.GCHandle)i;
        l = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(h.Target);
        *(void**)b = l.ToPointer();
        return b;
    }

    /// <summary>
    /// Allocates a normal GCHandle for the managed string and stores the handle value in the first
    /// eight bytes of b, so native code can hold the string without the garbage collector
    /// reclaiming it; the handle stays alive until something frees it.
    /// </summary>
    internal unsafe static StringHandle* AllocateStringHandle(StringHandle* b, string t)
    {
        System.IntPtr h = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(void**)b = h.ToPointer();
        return b;
    }

    /// <summary>
    /// Does for a handle to a style-sheet list what CloneGcHandle does for a string handle: reads
    /// the handle in r, allocates a fresh normal handle to the same list and writes it into b. A
    /// zero handle in r throws during the conversion.
    /// </summary>
    [SpecialName()]
    internal unsafe static StyleSheetInfoListHandle* CloneGcHandleList(StyleSheetInfoListHandle* b, StyleSheetInfoListHandle* r)
    {
        System.IntPtr i = new System.IntPtr(*(long*)r);
        System.IntPtr l = default;

        System.Runtime.InteropServices.GCHandle h = (System.Runtime.InteropServices.GCHandle)i;
        l = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(h.Target);
        *(void**)b = l.ToPointer();
        return b;
    }

    /// <summary>
    /// Pins nothing but keeps the list reachable: a normal GCHandle to it is allocated and its
    /// value written into b, which the method also returns.
    /// </summary>
    internal unsafe static StyleSheetInfoListHandle* AllocateStyleSheetHandle(StyleSheetInfoListHandle* b, List<StyleSheetInfo> t)
    {
        System.IntPtr h = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(void**)b = h.ToPointer();
        return b;
    }

    /// <summary>
    /// Reinterprets the record as the address of its first field, which holds the dispatch
    /// interface pointer, so callers can pass it where an out parameter of that type is expected.
    /// </summary>
    internal unsafe static IDispatch** AsDispatchPointers(NativeRecord116* b)
    {
        return (IDispatch**)b;
    }

    /// <summary>
    /// Converts in two passes with code page 0, the system ANSI code page. The first call with a
    /// null buffer and length -1 returns the size needed including the terminator; one more byte is
    /// added before GetStringBuffer reserves the space. The second call fills the buffer, and its
    /// result, again counting the terminator, is returned, e.g. a three-character string returns 4.
    /// ReleaseStringBuffer is then called with -1 as the length.
    /// </summary>
    internal unsafe static int ConvertWideToUtf8(char* bstr, RegistryString* str)
    {
        uint p = (uint)(WideCharToMultiByte((uint)0, (uint)0, bstr, -1, default, 0, default, default) + 1);
        sbyte* r = GetStringBuffer((StringView*)str, (int)p);

        int i = WideCharToMultiByte((uint)0, (uint)0, bstr, -1, r, (int)p, default, default);
        ReleaseStringBuffer((StringView*)str, -1);
        return i;
    }

    internal unsafe static void ReleaseString(StdStringSlot* b)
    {
        DestroyString((RegistryString*)b);
    }

    /// <summary>
    /// Returns true when the two stored 64-bit values differ and false when they are equal; the
    /// doubled comparison reduces to that single inequality test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSameHandle(StdHandleIterator* b, StdHandleIterator* _Right)
    {
        return (byte)(((*(long*)b == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the element pointer held in the first eight bytes of the handle, without checking it
    /// for zero.
    /// </summary>
    internal unsafe static RegistryString* GetHandleTarget(StdHandleIterator* b)
    {
        return *(RegistryString**)b;
    }

    internal unsafe static StdHandleIterator* ClearHandle(StdHandleIterator* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Returns true when the two iterators hold different node pointers and false when they hold
    /// the same one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSameIterator(StdTreeIterator* b, StdTreeIterator* _Right)
    {
        return (byte)(((*(long*)b == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps the iterator in place by passing it to StepIterator and returns the same pointer, so
    /// calls can be chained.
    /// </summary>
    internal unsafe static StdNodeIterator* ResetIterator(StdNodeIterator* b)
    {
        StepIterator((StdTreeIterator*)b);
        return b;
    }

    /// <summary>
    /// Returns the address 32 bytes past the node the iterator points at, where the node's value
    /// begins; a zero iterator gives address 32.
    /// </summary>
    internal unsafe static StdNodeValue* GetIteratorNode(StdNodeIterator* b)
    {
        return (StdNodeValue*)(*(long*)b + 32L);
    }

    internal unsafe static StdNodeIterator* AssignIterator(StdIteratorSource* b, StdNodeIterator* h)
    {
        *(long*)h = *(long*)b;
        return h;
    }

    /// <summary>
    /// Returns true when the two list iterators hold different node pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSameListIterator(StdListIterator* b, StdListIterator* _Right)
    {
        return (byte)(((*(long*)b == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gives the address 32 bytes past the node stored in the head, the same offset the tree
    /// iterators use for values.
    /// </summary>
    internal unsafe static StdKeyValue* GetListEnd(StdListHead* b)
    {
        return (StdKeyValue*)(*(long*)b + 32L);
    }

    internal unsafe static StdListHead* ClearListHead(StdListHead* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Copies the first eight bytes of the map into the head, so the head starts at whatever node
    /// pointer the map keeps there.
    /// </summary>
    internal unsafe static StdListHead* AssignListHead(StdKeyMap* b, StdListHead* h)
    {
        *(long*)h = *(long*)b;
        return h;
    }

    internal unsafe static StdTreeHead* AssignTreeHead(StdTreeSource* b, StdTreeHead* h)
    {
        *(long*)h = *(long*)b;
        return h;
    }

    /// <summary>
    /// Returns true only when both handles hold the same 64-bit value, the opposite result of
    /// IsSameHandle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotSameHandle(StdHandleIterator* b, StdHandleIterator* _Right)
    {
        return (byte)((((*(long*)b == *(long*)_Right) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Moves the handle forward by eight bytes, one pointer-sized element, so it walks an array of
    /// pointers one slot per call.
    /// </summary>
    internal unsafe static StdHandleIterator* AdvanceHandle(StdHandleIterator* b)
    {
        *(long*)b = *(long*)b + 8L;
        return b;
    }

    /// <summary>
    /// Stores _Parg as the iterator's position; the container argument is accepted but never read.
    /// </summary>
    internal unsafe static StdTreeHead* InitTreeIterator(StdTreeHead* b, RegistryString* _Parg, _Container_base0* _Pvector)
    {
        *(long*)b = (long)_Parg;
        return b;
    }

    /// <summary>
    /// Returns true only when both iterators hold the same node pointer, the opposite of
    /// IsSameIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIteratorNotEqual(StdTreeIterator* b, StdTreeIterator* _Right)
    {
        return (byte)((((*(long*)b == *(long*)_Right) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static StdNodeValue* GetIteratorEnd(StdTreeIterator* b)
    {
        return (StdNodeValue*)(*(long*)b + 32L);
    }

    /// <summary>
    /// Points the iterator at _Pnode; the list argument is ignored.
    /// </summary>
    internal unsafe static StdNodeIterator* InitNodeIterator(StdNodeIterator* b, StdNode* _Pnode, StdNodeLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    /// <summary>
    /// Reads the first eight bytes of the links record as the address of a node pointer array.
    /// </summary>
    internal unsafe static StdNode** GetNodeLinks(StdNodeLinks* b)
    {
        return *(StdNode***)b;
    }

    internal unsafe static StdNodeLinks* AsListBase(StdNodeList* b)
    {
        return (StdNodeLinks*)b;
    }

    internal unsafe static StdNodeLinks* AsListBaseAlt(StdNodeList* b)
    {
        return (StdNodeLinks*)b;
    }

    /// <summary>
    /// Frees the single node whose pointer sits in the first slot of the list, using the 96-byte
    /// size DeallocateNode passes to delete; the slot itself is left holding the freed address.
    /// </summary>
    internal unsafe static void FreeListNodes(StdNodeList* b)
    {
        DeallocateNode((StdNodeAllocator*)b, *(StdNode**)b);
    }

    /// <summary>
    /// Returns true only when both list iterators hold the same node pointer, the opposite of
    /// IsSameListIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsListIteratorNotEqual(StdListIterator* b, StdListIterator* _Right)
    {
        return (byte)((((*(long*)b == *(long*)_Right) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static StdKeyValue* GetListIteratorEnd(StdListIterator* b)
    {
        return (StdKeyValue*)(*(long*)b + 32L);
    }

    /// <summary>
    /// Zeroes the stored node pointer so the iterator no longer refers to any node.
    /// </summary>
    internal unsafe static StdListIterator* ClearListIterator(StdListIterator* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Moves the head forward by passing it, viewed as a map iterator base, to StepMapIterator.
    /// </summary>
    internal unsafe static StdListHead* ResetListHead(StdListHead* b)
    {
        StepMapIterator((StdMapIteratorBase*)b);
        return b;
    }

    internal unsafe static StdListHead* InitListHead(StdListHead* b, StdMapNode* _Pnode, StdMapLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    /// <summary>
    /// Reads the first eight bytes of the map links as the address of an array of map node
    /// pointers.
    /// </summary>
    internal unsafe static StdMapNode** GetMapLinks(StdMapLinks* b)
    {
        return *(StdMapNode***)b;
    }

    internal unsafe static StdMapLinks* AsMapBase(StdMapNodeList* b)
    {
        return (StdMapLinks*)b;
    }

    internal unsafe static StdAllocBase* AsSetBase(StdMapNodeList* b)
    {
        return (StdAllocBase*)b;
    }

    /// <summary>
    /// Frees the map node stored in the first slot of the list through the 48-byte
    /// DeallocateMapNode; the slot is not cleared.
    /// </summary>
    internal unsafe static void FreeMapNodes(StdMapNodeList* b)
    {
        DeallocateMapNode((StdMapAllocator*)b, *(StdMapNode**)b);
    }

    /// <summary>
    /// Delegates the insert to InsertUniqueKey, which fills the result record h, and returns h so
    /// the caller can read it right away.
    /// </summary>
    internal unsafe static StdInsertResult* InsertKeyValue(StdKeyMap* b, StdInsertResult* h, RegistryString* _Keyval)
    {
        InsertUniqueKey(b, h, _Keyval);
        return h;
    }

    /// <summary>
    /// Stores the node FindKeyNode returns for the key into h, making h an iterator at that node,
    /// and returns h.
    /// </summary>
    internal unsafe static StdListHead* FindKeyValue(StdKeyMap* b, StdListHead* h, RegistryString* _Keyval)
    {
        *(long*)h = (long)FindKeyNode(b, _Keyval);
        return h;
    }

    /// <summary>
    /// Has an empty body, so swapping through it leaves both handles unchanged.
    /// </summary>
    internal unsafe static void SwapHandleNoop(StdHandleIterator* b, StdHandleIterator* _Right)
    {
    }

    /// <summary>
    /// Sets the handle to _Parg; the container pointer is not used.
    /// </summary>
    internal unsafe static StdHandleIterator* InitHandle(StdHandleIterator* b, RegistryString* _Parg, _Container_base0* _Pvector)
    {
        *(long*)b = (long)_Parg;
        return b;
    }

    internal unsafe static StdBlock22* AsTreeBase(StdBlock32* b)
    {
        return (StdBlock22*)b;
    }

    internal unsafe static StdBlock22* AsTreeBaseAlt(StdBlock32* b)
    {
        return (StdBlock22*)b;
    }

    internal unsafe static StdNodeLinks* AsNodeBase(StdBlock22* b)
    {
        return (StdNodeLinks*)b;
    }

    internal unsafe static StdNodeLinks* AsNodeBaseAlt(StdBlock22* b)
    {
        return (StdNodeLinks*)b;
    }

    /// <summary>
    /// Places the tree iterator on _Pnode; the list pointer is not read.
    /// </summary>
    internal unsafe static StdTreeIterator* InitIteratorAtNode(StdTreeIterator* b, StdNode* _Pnode, StdNodeLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    /// <summary>
    /// Releases one node through DeallocateNode with the list reinterpreted as its allocator.
    /// </summary>
    internal unsafe static void FreeNode(StdNodeList* b, StdNode* _Pnode)
    {
        DeallocateNode((StdNodeAllocator*)b, _Pnode);
    }

    /// <summary>
    /// Copies the source's first eight bytes into the copy iterator so both refer to the same node.
    /// </summary>
    internal unsafe static StdCopyIterator* AssignCopyIterator(StdIteratorSource* b, StdCopyIterator* h)
    {
        *(long*)h = *(long*)b;
        return h;
    }

    internal unsafe static StdBlock18* AsVectorBase(StdBlock28* b)
    {
        return (StdBlock18*)b;
    }

    internal unsafe static StdAllocBase* AsAllocBase(StdBlock28* b)
    {
        return (StdAllocBase*)b;
    }

    internal unsafe static StdMapLinks* AsMapNodeBase(StdBlock18* b)
    {
        return (StdMapLinks*)b;
    }

    /// <summary>
    /// Zeroes the first eight bytes of the iterator base and returns it.
    /// </summary>
    internal unsafe static StdMapIteratorBase* ClearVectorHead(StdMapIteratorBase* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Advances the list iterator in place via StepMapIterator.
    /// </summary>
    internal unsafe static StdListIterator* ResetListIterator(StdListIterator* b)
    {
        StepMapIterator((StdMapIteratorBase*)b);
        return b;
    }

    internal unsafe static StdListIterator* InitListIterator(StdListIterator* b, StdMapNode* _Pnode, StdMapLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    /// <summary>
    /// Frees one map node through DeallocateMapNode, with the list reinterpreted as its allocator.
    /// </summary>
    internal unsafe static void FreeMapNode(StdMapNodeList* b, StdMapNode* _Pnode)
    {
        DeallocateMapNode((StdMapAllocator*)b, _Pnode);
    }

    /// <summary>
    /// Returns the value's address unchanged as a string pointer, since the key occupies the start
    /// of the value; the map pointer is not used.
    /// </summary>
    internal unsafe static RegistryString* GetKeyPointer(StdKeyMap* b, StdKeyValue* _Val)
    {
        return (RegistryString*)_Val;
    }

    /// <summary>
    /// Returns true when the two vector iterators hold different addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotSameVectorIterator(StdVectorIterator* b, StdVectorIterator* _Right)
    {
        return (byte)(((*(long*)b == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns true only when both vector iterators hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSameVectorIterator(StdVectorIterator* b, StdVectorIterator* _Right)
    {
        return (byte)((((*(long*)b == *(long*)_Right) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static StdCopyIterator* InitCopyIterator(StdCopyIterator* b, StdNode* _Pnode, StdNodeLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    internal unsafe static StdNodeAllocator* AsNodeAllocator(StdNodeList* b)
    {
        return (StdNodeAllocator*)b;
    }

    /// <summary>
    /// Replaces the first slot of the list with a new head from CreateNodeHead; any head stored
    /// there before is overwritten without being freed.
    /// </summary>
    internal unsafe static void ResetNodeHead(StdNodeList* b)
    {
        *(long*)b = (long)CreateNodeHead(b);
    }

    internal unsafe static StdMapIteratorBase* InitMapIteratorBase(StdMapIteratorBase* b, StdMapNode* _Pnode, StdMapLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    /// <summary>
    /// Returns the address 16 bytes past the node held in the links record, the second link slot
    /// after the first eight bytes.
    /// </summary>
    internal unsafe static StdMapNode** GetMapRightLink(StdMapLinks* b)
    {
        return (StdMapNode**)(*(long*)b + 16L);
    }

    /// <summary>
    /// Returns the address eight bytes past the node held in the links record, the slot just after
    /// the node's first pointer.
    /// </summary>
    internal unsafe static StdMapNode** GetMapLeftLink(StdMapLinks* b)
    {
        return (StdMapNode**)(*(long*)b + 8L);
    }

    internal unsafe static StdMapAllocator* AsSetNodeBase(StdMapNodeList* b)
    {
        return (StdMapAllocator*)b;
    }

    /// <summary>
    /// Overwrites the first slot of the set with a head node from CreateSetHead; the old value is
    /// not freed.
    /// </summary>
    internal unsafe static void ResetSetHead(StdMapNodeList* b)
    {
        *(long*)b = (long)CreateSetHead(b);
    }

    internal unsafe static StdNodeAllocator* AsNodeAllocatorAlt(StdBlock22* b)
    {
        return (StdNodeAllocator*)b;
    }

    /// <summary>
    /// Steps the vector iterator through StepIterator, the same routine the tree iterators use.
    /// </summary>
    internal unsafe static StdVectorIterator* AdvanceVectorIterator(StdVectorIterator* b)
    {
        StepIterator((StdTreeIterator*)b);
        return b;
    }

    internal unsafe static StdVectorIterator* InitVectorIterator(StdVectorIterator* b, StdNode* _Pnode, StdNodeLinks* _Plist)
    {
        *(long*)b = (long)_Pnode;
        return b;
    }

    /// <summary>
    /// Gives the address 16 bytes into the node held by the links record.
    /// </summary>
    internal unsafe static StdNode** GetNodeRightLink(StdNodeLinks* b)
    {
        return (StdNode**)(*(long*)b + 16L);
    }

    /// <summary>
    /// Gives the address eight bytes into the node held by the links record.
    /// </summary>
    internal unsafe static StdNode** GetNodeLeftLink(StdNodeLinks* b)
    {
        return (StdNode**)(*(long*)b + 8L);
    }

    internal unsafe static StdMapAllocator* AsSetAllocator(StdBlock18* b)
    {
        return (StdMapAllocator*)b;
    }

    internal unsafe static StdNode* AllocateNodes(StdNodeAllocator* b, ulong _Count)
    {
        ulong r = _Count * 96;
        if (unchecked(((ulong)192153584101141162L)) < _Count)
        {
            r = ulong.MaxValue;
        }

        void* i;
        if (r >= 4096L)
        {
            i = AllocateAligned(r);
        }
        else if (r != 0UL)
        {
            i = @new(r);
        }
        else
        {
            i = null;
        }

        return (StdNode*)i;
    }

    internal unsafe static StdMapNode* AllocateMapNodes(StdMapAllocator* b, ulong _Count)
    {
        ulong r = _Count * 48;
        if (unchecked(((ulong)384307168202282325L)) < _Count)
        {
            r = ulong.MaxValue;
        }

        void* i;
        if (r >= 4096L)
        {
            i = AllocateAligned(r);
        }
        else if (r != 0UL)
        {
            i = @new(r);
        }
        else
        {
            i = null;
        }

        return (StdMapNode*)i;
    }

    internal unsafe static StdMapLinks* IdentityMapLink(StdMapLinks* _Val)
    {
        return _Val;
    }

    internal unsafe static StdPointerValue* IdentityPointer(StdPointerValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees one node by passing its address and a size of 96 to delete; the allocator argument is
    /// not used.
    /// </summary>
    internal unsafe static void DeallocateNode(StdNodeAllocator* _Al, StdNode* _Ptr)
    {
        void* r;
        ulong i = unchecked((96L));
        r = (void*)_Ptr;
        delete(r, unchecked((96L)));
    }

    internal unsafe static StdNodeLinks* IdentityNodeLink(StdNodeLinks* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees one map node with delete and a size of 48, matching the per-node size in
    /// AllocateMapNodes.
    /// </summary>
    internal unsafe static void DeallocateMapNode(StdMapAllocator* _Al, StdMapNode* _Ptr)
    {
        void* r;
        ulong i = unchecked((48L));
        r = (void*)_Ptr;
        delete(r, unchecked((48L)));
    }

    internal unsafe static RegistryString* GetKeyValuePointer(StdKeyValue* _Val)
    {
        return (RegistryString*)_Val;
    }

    internal unsafe static StdKeyValue* IdentityKeyValue(StdKeyValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the string stored at the start of the value but leaves its memory allocated; the
    /// allocator is not consulted.
    /// </summary>
    internal unsafe static void DestroyKeyValue(StdMapAllocator* allocator, StdKeyValue* _Ptr)
    {
        DestroyString((RegistryString*)_Ptr);
    }

    internal unsafe static StdNodeValue* IdentityIteratorBase(StdNodeValue* _Val)
    {
        return _Val;
    }

    internal unsafe static StdNode** IdentityNodePointer(StdNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the node pointer at p into the slot _Ptr; the allocator is ignored.
    /// </summary>
    internal unsafe static void ConstructNodePointer(StdNodeAllocator* allocator, StdNode** _Ptr, StdNode** p)
    {
        *(long*)_Ptr = *(long*)p;
    }

    internal unsafe static StdMapNode** IdentityMapNodePointer(StdMapNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the map node pointer at p into the slot _Ptr without using the allocator.
    /// </summary>
    internal unsafe static void ConstructMapNodePointer(StdMapAllocator* allocator, StdMapNode** _Ptr, StdMapNode** p)
    {
        *(long*)_Ptr = *(long*)p;
    }

    /// <summary>
    /// Returns the byte size for _Count 96-byte nodes, with the same overflow limit as
    /// AllocateNodes: counts above 192153584101141162 give ulong.MaxValue, e.g. 10 gives 960.
    /// </summary>
    internal static ulong ClampNodeCount(ulong _Count)
    {
        ulong p = _Count * 96;
        ulong r;
        if (unchecked(((ulong)192153584101141162L)) < _Count)
        {
            r = ulong.MaxValue;
        }
        else
        {
            r = p;
        }

        p = r;
        return p;
    }

    /// <summary>
    /// Always destroys the string. It then frees 16 bytes at b only when bit 0 of flags is set, so
    /// flags 0 destroys in place and flags 1 also releases the storage. The original address is
    /// returned either way.
    /// </summary>
    internal unsafe static void* DeleteKeyValue(StdKeyValue* b, uint flags)
    {
        DestroyString((RegistryString*)b);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16uL);
        }

        return b;
    }

    internal unsafe static void DestroyKeyValueOnly(StdKeyValue* b)
    {
        DestroyString((RegistryString*)b);
    }

    internal unsafe static StdMapLinks* AsMapBaseAlt(StdMapNodeList* b)
    {
        return (StdMapLinks*)b;
    }

    /// <summary>
    /// Orders two keys by CompareStrings against the raw characters of _Right, returning true only
    /// when _Left sorts strictly before it; equal keys give false, which lets the map spot
    /// duplicates.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsKeyLess(StdKeyMap* b, RegistryString* _Left, RegistryString* _Right)
    {
        return (byte)((((CompareStrings(_Left, GetStringPointer((StringView*)_Right)) < 0) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static StdBlock18* AsVectorBaseAlt(StdBlock28* b)
    {
        return (StdBlock18*)b;
    }

    internal unsafe static StdMapLinks* AsMapBaseFromAlloc(StdBlock18* b)
    {
        return (StdMapLinks*)b;
    }

    internal unsafe static StdAllocBase* AsSetBaseAlt(StdMapNodeList* b)
    {
        return (StdAllocBase*)b;
    }

    internal unsafe static StdAllocBase* AsAllocBaseAlt(StdBlock28* b)
    {
        return (StdAllocBase*)b;
    }

    internal unsafe static tagDataGridCage** IdentityCagePointer(tagDataGridCage** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdStringSlot* IdentityStringBase(StdStringSlot* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Has an empty body, so nothing is destroyed for a node pointer slot.
    /// </summary>
    internal unsafe static void NoopDestroyNode(StdNodeAllocator* allocator, StdNode** _Ptr)
    {
    }

    internal unsafe static StdTypeBase* IdentityTypeBase(StdTypeBase* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void NoopDestroyMapNode(StdMapAllocator* allocator, StdMapNode** _Ptr)
    {
    }

    internal unsafe static StdNode** IdentityNodeSlot(StdNode** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdMapNode** IdentityMapNodeSlot(StdMapNode** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdNodeAllocator* IdentityNodeAllocator(StdNodeAllocator* b)
    {
        return b;
    }

    internal unsafe static StdMapAllocator* IdentityMapAllocator(StdMapAllocator* b)
    {
        return b;
    }

    internal unsafe static StdMapLinks* IdentityMapBase(StdMapLinks* _Val)
    {
        return _Val;
    }

    internal unsafe static StdListHead* IdentityListHead(StdListHead* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves the head with StepMapIteratorBack, the reverse counterpart of the stepping in
    /// ResetListHead.
    /// </summary>
    internal unsafe static StdListHead* ResetListHeadAlt(StdListHead* b)
    {
        StepMapIteratorBack((StdMapIteratorBase*)b);
        return b;
    }

    internal unsafe static void FreeSetNode(StdMapNodeList* b, StdMapNode* _Pnode)
    {
        DeallocateMapNode((StdMapAllocator*)b, _Pnode);
    }

    /// <summary>
    /// Steps the list iterator in place with StepMapIteratorBack.
    /// </summary>
    internal unsafe static StdListIterator* ResetListIteratorAlt(StdListIterator* b)
    {
        StepMapIteratorBack((StdMapIteratorBase*)b);
        return b;
    }

    internal unsafe static StdListIterator* IdentityListIterator(StdListIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdKeyValue* IdentityKeyValueAlt(StdKeyValue* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the same count that AllocateMapNodes uses as its overflow limit, so a map never
    /// reports more elements than 48-byte nodes can be sized for; the map pointer is unused.
    /// </summary>
    internal unsafe static ulong GetMaxMapSize(StdKeyMap* b)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong GetMaxMapAllocSize(StdMapAllocator* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static StdMapAllocator* AsSetAllocatorBase(StdMapNodeList* b)
    {
        return (StdMapAllocator*)b;
    }

    internal unsafe static StdMapAllocator* AsMapAllocatorBase(StdBlock18* b)
    {
        return (StdMapAllocator*)b;
    }

    /// <summary>
    /// Returns _Node untouched; the map and value arguments are not read.
    /// </summary>
    internal unsafe static StdMapNode* ReturnNodeArg(StdKeyMap* b, StdMapNode* _Node, StdKeyValue* value)
    {
        return _Node;
    }

    internal unsafe static StdListHead* IdentityListHeadAlt(StdListHead* _Arg)
    {
        return _Arg;
    }

    internal unsafe static tagDataGridCage** IdentityCagePointerAlt(tagDataGridCage** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the block from AllocateBytes in the first slot of b and returns b.
    /// </summary>
    internal unsafe static InteropBlock01* AllocateBuffer(InteropBlock01* b, ulong _size)
    {
        *(long*)b = (long)AllocateBytes(_size);
        return b;
    }

    /// <summary>
    /// Releases the stored block with FreeBytes but leaves the old address in the slot, so the slot
    /// must not be freed or read again afterwards.
    /// </summary>
    internal unsafe static void FreeBuffer(InteropBlock01* b)
    {
        FreeBytes(*(sbyte**)b);
    }

    internal unsafe static sbyte* GetBufferPointer(InteropBlock01* b)
    {
        return *(sbyte**)b;
    }

    /// <summary>
    /// Hands ownership to the caller: it returns the stored pointer and zeroes the slot, so a later
    /// FreeBuffer on b passes zero to FreeBytes instead of the detached block.
    /// </summary>
    internal unsafe static sbyte* DetachBuffer(InteropBlock01* b)
    {
        long p = *(long*)b;
        *(long*)b = 0L;
        return (sbyte*)p;
    }

    /// <summary>
    /// Registers OnExitHandler with _atexit_m so it runs during exit cleanup; each call adds
    /// another registration.
    /// </summary>
    internal unsafe static void RegisterExitHandler2()
    {
        _atexit_m(&OnExitHandler);
    }

    /// <summary>
    /// Registers OnExitHandlerAlt through _atexit_m in the same way.
    /// </summary>
    internal unsafe static void RegisterExitHandlerAlt()
    {
        _atexit_m(&OnExitHandlerAlt);
    }

    /// <summary>
    /// Snapshots ten state values from the GRinq calls into shared static fields. RestoreFinfoState
    /// writes these fields back, so it has to follow a call to this method, or it writes back
    /// whatever values the fields already hold; a second save overwrites the first snapshot.
    /// </summary>
    internal static void SaveFinfoState()
    {
        m_FinfoResults = GRinqrsl();
        m_FinfoCompatible = GRinqcpt();
        m_FinfoChanged = GRinqchanged();
        m_FinfoPostgenchg = GRinqpgc();
        m_FinfoNec = GRinqnec();
        m_FinfoEditable = GRinqedt();
        m_FinfoFlowchg = GRinqflowchg();
        m_FinfoReported = GRinqrpt();
        m_FinfoGoodpdf = GRinqgpd();
        m_FinfoResstat = GRinqrst();
    }

    /// <summary>
    /// Writes the saved values back through the matching GRset calls. The order differs from the
    /// save, e.g. the compatible flag is set after the nec value rather than second, so any
    /// dependency between setters follows this sequence.
    /// </summary>
    internal static void RestoreFinfoState()
    {
        GRsetrsl(m_FinfoResults);
        GRsetchanged(m_FinfoChanged);
        GRsetpgc(m_FinfoPostgenchg);
        GRsetnec(m_FinfoNec);
        GRsetcpt(m_FinfoCompatible);
        GRsetedt(m_FinfoEditable);
        GRsetflowchg(m_FinfoFlowchg);
        GRsetrpt(m_FinfoReported);
        GRsetgpd(m_FinfoGoodpdf);
        GRsetrst(m_FinfoResstat);
    }

    /// <summary>
    /// Reads the interface pointer stored in the first eight bytes of the holder, without adding a
    /// reference.
    /// </summary>
    internal unsafe static NativeBlock17* GetComObject(NativeRecord111* b)
    {
        return *(NativeBlock17**)b;
    }

    internal unsafe static ICapeUtilities* GetCapeUtilities(NativeRecord111* b)
    {
        return *(ICapeUtilities**)b;
    }

    internal unsafe static ICapeThermoCompounds* GetCapeThermoCompounds(NativeRecord108* b)
    {
        return *(ICapeThermoCompounds**)b;
    }

    /// <summary>
    /// Zeroes the stored pointer and calls nothing on the old value, so releasing any object it
    /// referred to is left to the caller.
    /// </summary>
    internal unsafe static NativeCppLayouts.ComPointerRecord* ClearPointer(NativeCppLayouts.ComPointerRecord* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeBlock16* GetMaterialObject(NativeRecord107* b)
    {
        return *(NativeBlock16**)b;
    }

    internal unsafe static ICOMaterialObject* GetCOMaterialObject(NativeRecord107* b)
    {
        return *(ICOMaterialObject**)b;
    }

    internal unsafe static ICapeThermoMaterialObject** AsMaterialObjectPointer(NativeRecord109* b)
    {
        return (ICapeThermoMaterialObject**)b;
    }

    internal unsafe static ICapeThermoMaterialObject* GetThermoMaterialObject(NativeRecord109* b)
    {
        return *(ICapeThermoMaterialObject**)b;
    }

    internal unsafe static NativeCppLayouts.NativeRecord027* ClearComPointer(NativeCppLayouts.NativeRecord027* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static ICapeThermoPropertyPackage* GetPropertyPackage(NativeRecord110* b)
    {
        return *(ICapeThermoPropertyPackage**)b;
    }

    internal unsafe static NativeCppLayouts.NativeRecord028* ClearComPointerAlt(NativeCppLayouts.NativeRecord028* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeCppLayouts.NativeRecord029* ClearComPointerB(NativeCppLayouts.NativeRecord029* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Exchanges the two stored interface pointers in place. No reference counts change, so
    /// ownership moves with the pointer.
    /// </summary>
    internal unsafe static void SwapCompounds(NativeRecord108* b, NativeRecord108* other)
    {
        long r = *(long*)b;
        *(long*)b = *(long*)other;
        *(long*)other = r;
    }

    /// <summary>
    /// Sets the stored pointer to zero without releasing what it held.
    /// </summary>
    internal unsafe static NativeRecord108* ClearCompounds(NativeRecord108* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeCppLayouts.NativeRecord025* ClearComPointerC(NativeCppLayouts.NativeRecord025* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeRecord109* ClearMaterialObject(NativeRecord109* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Swaps the two property package pointers by exchanging their raw 64-bit values; reference
    /// counts are not touched.
    /// </summary>
    internal unsafe static void SwapPropertyPackages(NativeRecord110* b, NativeRecord110* other)
    {
        long r = *(long*)b;
        *(long*)b = *(long*)other;
        *(long*)other = r;
    }

    internal unsafe static NativeRecord110* ClearPropertyPackage(NativeRecord110* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeRecord111* ClearComObject(NativeRecord111* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeRecord107* ClearMaterialHolder(NativeRecord107* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Wraps _ctime64, whose result points into a buffer owned by the C runtime that a later call
    /// may overwrite.
    /// </summary>
    internal unsafe static sbyte* GetCTime(long* _Time)
    {
        return _ctime64(_Time);
    }

    /// <summary>
    /// Wraps _time64, which returns the current time and also stores it at _Time when that pointer
    /// is not null.
    /// </summary>
    internal unsafe static long GetTime64(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Calls AfxTryCleanup; the link argument is not passed on.
    /// </summary>
    internal unsafe static void CleanupAfxTry(AFX_EXCEPTION_LINK* _Link)
    {
        AfxTryCleanup();
    }

    /// <summary>
    /// Calls the ANSI CopyFileA; a nonzero bFailIfExists makes the copy fail when the target
    /// exists, and a nonzero result means success.
    /// </summary>
    internal unsafe static int CopyFile(sbyte* lpExistingFileName, sbyte* lpNewFileName, int bFailIfExists)
    {
        return CopyFileA(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    internal unsafe static EditSectionsRecord* GetEditSections(NativeRecord066* b)
    {
        return *(EditSectionsRecord**)b;
    }

    /// <summary>
    /// Exposes the holder's first field as an interface-pointer slot that a call can fill.
    /// </summary>
    internal unsafe static IAEditSections** AsEditSectionsPointer(NativeRecord066* b)
    {
        return (IAEditSections**)b;
    }

    internal unsafe static IAEditSections* GetEditSectionsObject(NativeRecord066* b)
    {
        return *(IAEditSections**)b;
    }

    internal unsafe static EditHolderRecord* ClearEditHolder(EditHolderRecord* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static AdviseSinkRecord* GetAdviseSink(NativeRecord076* b)
    {
        return *(AdviseSinkRecord**)b;
    }

    internal unsafe static IAPFSAdviseSink** AsAdviseSinkPointer(NativeRecord076* b)
    {
        return (IAPFSAdviseSink**)b;
    }

    internal unsafe static AdviseHolderRecord* ClearAdviseHolder(AdviseHolderRecord* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static ComPointerSlot* ClearQePointer(ComPointerSlot* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Returns true when the stored dispatch pointer is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullDispatch(NativeRecord116* b)
    {
        return (byte)((((*(long*)b == 0L) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static NativeBlock22* GetAeaPointer(NativeRecord116* b)
    {
        return *(NativeBlock22**)b;
    }

    internal unsafe static NativeRecord066* ClearEditSections(NativeRecord066* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeRecord076* ClearAdviseSink(NativeRecord076* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static IAModelType* GetModelType(NativeRecord072* b)
    {
        return *(IAModelType**)b;
    }

    /// <summary>
    /// Exchanges the two model type pointers by raw value without changing reference counts.
    /// </summary>
    internal unsafe static void SwapModelTypes(NativeRecord072* b, NativeRecord072* other)
    {
        long r = *(long*)b;
        *(long*)b = *(long*)other;
        *(long*)other = r;
    }

    internal unsafe static NativeRecord072* ClearModelType(NativeRecord072* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Maps a C runtime error code onto an MFC exception: 0 and 80 pass through, 12 raises a memory
    /// exception, and any other code, including 22 and 34, raises an invalid-argument exception.
    /// The code is returned only when no exception is raised, e.g. 0 returns 0.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }

        return error;
    }

    /// <summary>
    /// Runs CopyMemorySafe and applies the same mapping as AfxCrtErrorCheck to its result, so the
    /// copy either succeeds or ends in a memory or invalid-argument exception; 80 is also let
    /// through.
    /// </summary>
    internal unsafe static void CheckStringCopy(void* _S1, ulong _S1max, void* _S2, ulong _N)
    {
        int r = CopyMemorySafe(_S1, _S1max, _S2, _N);
        switch (r)
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    /// <summary>
    /// Calls the ANSI MessageBoxA and returns its result.
    /// </summary>
    internal unsafe static int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// Exchanges the raw dispatch pointers held in the two records.
    /// </summary>
    internal unsafe static void SwapDispatches(NativeRecord116* b, NativeRecord116* other)
    {
        long r = *(long*)b;
        *(long*)b = *(long*)other;
        *(long*)other = r;
    }

    /// <summary>
    /// Reinitializes the settings in place through InitRegionalSettings and returns the same
    /// pointer.
    /// </summary>
    internal unsafe static CRegionalSettings* ResetRegionalSettings(CRegionalSettings* b)
    {
        InitRegionalSettings(b);
        return b;
    }

    /// <summary>
    /// Reads the first byte of the settings record as a signed value.
    /// </summary>
    internal unsafe static sbyte GetRegionalFlag(CRegionalSettings* b)
    {
        return *(sbyte*)b;
    }

    /// <summary>
    /// Accepts ASCII letters only. Lowercase is checked as a range; uppercase uses unsigned
    /// wrap-around, so nChar - 65 becomes huge for codes below 65 and one comparison with 25 covers
    /// 65 to 90, e.g. 'Z' (90) gives 25 and passes while '@' (64) wraps and fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MMUtilIsMMAlpha(uint nChar)
    {
        if (((nChar >= unchecked(((uint)97)) && nChar <= unchecked(((uint)122)))) || nChar - unchecked(((uint)65u)) <= unchecked(((uint)25)))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Converts a BSTR using its stored length from SysStringLen rather than a terminator, so the
    /// count excludes any terminator. The first WideCharToMultiByte call measures the bytes needed,
    /// GetBufferSetLength sizes the target string to that, and the second call fills it. An empty
    /// BSTR makes the measuring call return 0, giving a zero-length buffer.
    /// </summary>
    internal unsafe static void _MMUtilBSTR2CString(RegistryString* pStr, char* bstr)
    {
        int p;
        int r = (int)SysStringLen(bstr);
        p = WideCharToMultiByte((uint)0, (uint)0, bstr, r, default, 0, default, default);
        sbyte* i = GetBufferSetLength((StringView*)pStr, p);
        WideCharToMultiByte((uint)0, (uint)0, bstr, r, i, p, default, default);
    }

    /// <summary>
    /// Returns 1 for a digit, a minus sign (45), carriage return (13) or backspace (8), and 0
    /// otherwise, e.g. '+' gives 0.
    /// </summary>
    internal static int MMUtilIsMMInteger(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && nChar != 13 && nChar != 8 && nChar != 45)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Accepts whatever MMUtilIsMMReal accepts plus the percent sign (37).
    /// </summary>
    internal static int MMUtilIsMMPercentage(uint nChar)
    {
        int r;
        if (MMUtilIsMMReal(nChar) == 0 && nChar != 37)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Accepts digits, ASCII letters, '$' (36), ',' (44), ':' (58), '+' (43), '-' (45), carriage
    /// return and backspace; any other character returns 0.
    /// </summary>
    internal static int MMUtilIsMMID(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && (nChar < 97 || nChar > 122) &&
            nChar - unchecked(((uint)65u)) > 25 && nChar != 36 && nChar != 44 && nChar != 58 && nChar != 43 && nChar != 45 && nChar != 13 && nChar != 8)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Extends the MMUtilIsMMID set with '/', '=', '*', '.', '&amp;', parentheses, square and curly
    /// brackets, '&lt;' and '&gt;'.
    /// </summary>
    internal static int MMUtilIsMMCompID(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && (nChar < 97 || nChar > 122) &&
            nChar - unchecked(((uint)65u)) > 25 && nChar != 36 && nChar != 44 && nChar != 58 && nChar != 43 && nChar != 45 && nChar != 47 && nChar != 61 && nChar != 42 && nChar != 46 && nChar != 38 && nChar != 40 && nChar != 41 && nChar != 91 && nChar != 93 && nChar != 123 && nChar != 125 && nChar != 60 && nChar != 62 && nChar != 13 && nChar != 8)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Accepts the same characters as MMUtilIsMMCompID plus the space (32).
    /// </summary>
    internal static int MMUtilIsMMCompName(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && (nChar < 97 || nChar > 122) &&
            nChar - unchecked(((uint)65u)) > 25 && nChar != 36 && nChar != 44 && nChar != 58 && nChar != 43 && nChar != 45 && nChar != 47 && nChar != 61 && nChar != 42 && nChar != 46 && nChar != 38 && nChar != 40 && nChar != 41 && nChar != 91 && nChar != 93 && nChar != 123 && nChar != 125 && nChar != 60 && nChar != 62 && nChar != 13 && nChar != 8 && nChar != 32)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Accepts digits, ASCII letters, parentheses (40, 41), comma (44), carriage return and
    /// backspace.
    /// </summary>
    internal static int MMUtilIsMMFortranVariable(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && (nChar < 97 || nChar > 122) &&
            nChar - unchecked(((uint)65u)) > 25 && nChar != 40 && nChar != 41 && nChar != 13 && nChar != 8 && nChar != 44)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Accepts digits, ASCII letters, '-' (45), '_' (95), carriage return and backspace.
    /// </summary>
    internal static int MMUtilIsMMSubroutine(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && (nChar < 97 || nChar > 122) &&
            nChar - unchecked(((uint)65u)) > 25 && nChar != 45 && nChar != 95 && nChar != 13 && nChar != 8)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Accepts digits, ASCII letters, the operators + - * /, parentheses, space, '.', ',', '$',
    /// carriage return and backspace.
    /// </summary>
    internal static int MMUtilIsMMFortranExpression(uint nChar)
    {
        int r;
        if (isdigit((int)nChar) == 0 && (nChar < 97 || nChar > 122) &&
            nChar - unchecked(((uint)65u)) > 25 && nChar != 43 && nChar != 45 && nChar != 42 && nChar != 47 && nChar != 40 && nChar != 41 && nChar != 13 && nChar != 8 && nChar != 32 && nChar != 46 && nChar != 44 && nChar != 36)
        {
            r = 0;
        }
        else
        {
            r = 1;
        }

        return r;
    }

    /// <summary>
    /// Returns true when the stored engine pointer is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEmptyEngineHandle(NativeRecord123* b)
    {
        return (byte)((((*(long*)b == 0L) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static IHAPEngine** AsEngineHandlePointer(NativeRecord123* b)
    {
        return (IHAPEngine**)b;
    }

    /// <summary>
    /// Zeroes the stored pointer without releasing the object it referred to.
    /// </summary>
    internal unsafe static NativeRecord040* ClearAeoPointer(NativeRecord040* b)
    {
        *(long*)b = 0L;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNx(NativeRecord129* b)
    {
        return (byte)((((*(long*)b == 0L) ? 1 : 0) != 0) ? 1 : 0) != 0;
    }

    internal unsafe static NativeRecord123* ClearEngineHandle(NativeRecord123* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Forwards to AssignSizeProviderCore, whose result is returned unchanged.
    /// </summary>
    internal unsafe static SizeProvider* AssignCuValue(SizeProvider* b, SizeProvider* _Right)
    {
        return AssignSizeProviderCore(b, _Right);
    }
}
