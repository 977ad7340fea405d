/*
 * Declares the Samples interface; `new Samples()` in C# creates a SamplesClass through the CoClass
 * attribute.
 */
namespace BelneLia.ProcessData.Samples
{
    using System;
    using System.Runtime.InteropServices;


    [CoClass(typeof(SamplesClass))]
    [Guid("2EEE4B85-4A34-11D3-AADA-00805FA13424")]
    public interface Samples : IAtSamplesDispatch, IAtSamplesEvents_Event
    {
    }
}
