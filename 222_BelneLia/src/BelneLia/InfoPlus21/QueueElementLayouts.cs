// Native layouts of the InfoPlus.21 replication queue elements (the IP21 replication event
// structures). Every element starts with the same header: the element type (int, byte 0), the
// element size (int, byte 4; set on bundled elements, types 16 to 18), the update type (byte 9),
// the prefix (byte 12, 128 characters) and the record name (byte 140, 128 characters). Each
// struct has the fixed size its element class reports.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 896)]
public unsafe struct tagTagTextUpdated
{
    [FieldOffset(0)] public int lElementType;
    [FieldOffset(4)] public int lSize;
    [FieldOffset(12)] public fixed sbyte sPrefix[128];
    [FieldOffset(140)] public fixed sbyte sRecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 304)]
public unsafe struct tagHIS21Update
{
    [FieldOffset(0)] public int lElementType;
    [FieldOffset(4)] public int lSize;
    [FieldOffset(12)] public fixed sbyte sPrefix[128];
    [FieldOffset(140)] public fixed sbyte sRecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 300)]
public unsafe struct tagHISUpdate
{
    [FieldOffset(0)] public int lElementType;
    [FieldOffset(4)] public int lSize;
    [FieldOffset(12)] public fixed sbyte sPrefix[128];
    [FieldOffset(140)] public fixed sbyte sRecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 280)]
public unsafe struct tagHisoldestOkUpdated
{
    [FieldOffset(0)] public int lElementType;
    [FieldOffset(4)] public int lSize;
    [FieldOffset(12)] public fixed sbyte sPrefix[128];
    [FieldOffset(140)] public fixed sbyte sRecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 5392)]
public unsafe struct tagTagXmlPayload
{
    [FieldOffset(0)] public int lElementType;
    [FieldOffset(4)] public int lSize;
    [FieldOffset(12)] public fixed sbyte sPrefix[128];
    [FieldOffset(140)] public fixed sbyte sRecordName[128];
    [FieldOffset(268)] public int XMLType;
    [FieldOffset(272)] public fixed sbyte szXmlText[5120];
}

[StructLayout(LayoutKind.Explicit, Size = 532)]
public unsafe struct tagTagCreated
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 272)]
public unsafe struct tagTagMissing
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 276)]
public unsafe struct tagTagCommand
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 292)]
public unsafe struct tagTagShortUpdated
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 292)]
public unsafe struct tagTagLongUpdated
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 292)]
public unsafe struct tagTagRealUpdated
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 300)]
public unsafe struct tagTagDoubleUpdated
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}

[StructLayout(LayoutKind.Explicit, Size = 284)]
public unsafe struct tagTagTimeUpdated
{
    [FieldOffset(0)] public int QueueElementType;
    [FieldOffset(4)] public int ElementSize;
    [FieldOffset(12)] public fixed sbyte Prefix[128];
    [FieldOffset(140)] public fixed sbyte RecordName[128];
}
