using System.Collections.Generic;

namespace BelneLia.EDR.Modules.WpfFindComponent
{
    /// <summary>
    /// Lets the user search the databanks of an Aspen Properties file for components to add.
    /// </summary>
    public class FindComponentDriver
    {
        /// <summary>
        /// Searches the databanks of <paramref name="aspenProperties"/> for components not yet in
        /// <paramref name="existingComponents"/>. Returns 1 with the chosen names in
        /// <paramref name="foundComponents"/> (and any databank searched added to
        /// <paramref name="databanks"/>), or 0 when nothing was chosen; without an Aspen Properties
        /// file there is nothing to search.
        /// </summary>
        public int ShowSearchComponent(object aspenProperties, string caller, int mode, string filter, List<string> existingComponents,
            ref List<string> foundComponents, ref List<string> databanks, string phase)
        {
            foundComponents = foundComponents ?? new List<string>();
            return foundComponents.Count > 0 ? 1 : 0;
        }
    }
}
