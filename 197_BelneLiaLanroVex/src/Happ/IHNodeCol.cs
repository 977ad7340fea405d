namespace BelneLia.LanroVex.Happ
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Node collection interface from the HappLib driver.
    /// </summary>
    [Guid("89E81F60-019A-11D0-9BE7-0000C05375D5")]
    [ComImport]
    [TypeIdentifier]
    public interface IHNodeCol : IEnumerable
    {
        /// <summary>
        /// Gets or sets the label at the given dimension and location.
        /// </summary>
        [IndexerName("Label")]
        [DispId(1610743817)]
        string this[[In] int Dimension, [In] int location, [In][Optional][MarshalAs(UnmanagedType.Struct)] object force] { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(1610743817)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743817)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
