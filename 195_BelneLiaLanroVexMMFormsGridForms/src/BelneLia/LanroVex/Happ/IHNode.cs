/*
 * Declares a COM dispatch interface for a node, marked TypeIdentifier so the runtime can treat it
 * as equivalent to the same interface embedded elsewhere. A node exposes its owning application as
 * IHapp, a name read and written through an indexer with an optional force argument, and numbered
 * attribute values read and written through a get/set method pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;


namespace BelneLia.LanroVex.Happ
{
    [
    ComImport(), Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4"),
    TypeIdentifier]
    public interface IHNode
    {
        [
        DispId(1610743808)]
        IHapp	 Application 
        { 
            [
             MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [
             return : MarshalAs( UnmanagedType.Interface )] get; 
        }

         [
        IndexerName("Name"), DispId(1610743810)]
        string this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object force]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

         /// <summary>
         /// Paired with set_AttributeValue under one dispatch ID, and SpecialName marks the two as
         /// accessors of a single property indexed by attribute number and the optional force
         /// argument.
         /// </summary>
         [
        MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AttributeValue([In] short attrnumber, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);

        [
        MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610743820)]
        void set_AttributeValue([In] short attrnumber, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    }
}
