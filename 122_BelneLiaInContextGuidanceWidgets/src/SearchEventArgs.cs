using System;

namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// Encapsulates the string passed to Exchange when the <see cref="InContextGuidanceSearchButton.ResolvedSearchCommand"/> is executed.
    /// </summary>
    public class SearchEventArgs : EventArgs
    {
        /// <summary>
        /// The string passed to Exchange when the <see cref="InContextGuidanceSearchButton.ResolvedSearchCommand"/> is executed.
        /// </summary>
        public string SearchString { get; }

        /// <summary>
        /// Creates a new instance of <see cref="SearchEventArgs"/>.
        /// </summary>
        /// <param name="searchString">The string passed to Exchange when the <see cref="InContextGuidanceSearchButton.ResolvedSearchCommand"/> is executed.</param>
        public SearchEventArgs(string searchString)
        {
            // The value is stored as given, with no null or empty check, so handlers of the search
            // event can receive null when a non-string parameter was passed to the default search
            // command.
            SearchString = searchString;
        }
    }
}
