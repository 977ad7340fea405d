using System.Collections.Generic;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// An interface that can be implemented by ViewData classes to expose
    /// their runtime verb sets.
    /// </summary>
    public interface ICxvObjectVerbs
    {
        /// <summary>
        /// Verbs available on the object at run time.
        /// </summary>
        IEnumerable<CxvVerbDescriptor> EnumerateVerbs();

        CxvVerbDescriptor FindVerb(string verb);

        /// <summary>
        /// Runs the named verb with its arguments and returns its result.
        /// </summary>
        object DoVerb(string verb, params object[] args);
    }
}
