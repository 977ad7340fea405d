/*
 * Event reporting a solution method as an APlusSolutionMethod value passed to the arguments' only
 * constructor, so every instance is built with a method.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    /// <summary>
    /// Unknown is the first member, so an uninitialised value of this enum reads as Unknown.
    /// </summary>
    public enum APlusSolutionMethod
    {
        Unknown,
        SM,
        EO,
        MIXED
    }

    public class AOLSolutionMethodChangedEventArgs : EventArgs
    {
        public APlusSolutionMethod Method { get; set; }

        public AOLSolutionMethodChangedEventArgs(APlusSolutionMethod method)
        {
            Method = method;
        }
    }

    public class AOLSolutionMethodChangedEvent : RoutedCompositePresentationEvent<AOLSolutionMethodChangedEventArgs>
    {
        public AOLSolutionMethodChangedEvent()
        {
        }
    }
}
