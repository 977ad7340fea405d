using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    /// <summary>
    /// Interop view of a node of the engine's data tree with the members the plot-wizard tab reads: its application,
    /// a child by name, and its element table. The engine's Elements is a COM property with three arguments, which C#
    /// source can only give as a property returning an indexable table.
    /// </summary>
    [ComImport]
    [Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
    [TypeIdentifier]
    public interface IHNode
    {
        IHapp Application
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHNode FindNode([In, MarshalAs(UnmanagedType.BStr)] string path);

        IHNodeElements Elements
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>A node's element table: the label at a dimension and location.</summary>
    public interface IHNodeElements
    {
        string this[int dimension, int location, object force] { get; }
    }

    /// <summary>The engine's wizard plot object as its default interface IHWizardPlot.</summary>
    [ComImport]
    [Guid("8008C730-1A3E-11D1-8A4D-0000C0237DF9")]
    [TypeIdentifier]
    public interface CHWizardPlot : IHWizardPlot
    {
    }

    /// <summary>The engine's plot value object as its default interface IHPlotVal.</summary>
    [ComImport]
    [Guid("11677780-B72B-11D0-A943-0000C0A118DB")]
    [TypeIdentifier]
    public interface CHPlotVal : IHPlotVal
    {
    }
}
