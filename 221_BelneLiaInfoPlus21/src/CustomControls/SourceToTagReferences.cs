using BelneLia.InfoPlus21.Access.Contracts;

namespace BelneLia.InfoPlus21.CustomControls
{
    /// <summary>
    /// Helper class to make a data type of a certain source (ADSA host or calc server) for internal use only.
    /// </summary>
    /// <stable>True</stable>
    internal sealed class SourceToTagReferences
    {
        /// <summary>
        /// Pairs a source name with the tag references found on it, so results from several sources
        /// stay tied to where they came from.
        /// </summary>
        public SourceToTagReferences(string src, TagReferences tagRefs)
        {
            this.source = src;
            this.tagReferences = tagRefs;
        }

        public string source;
        public TagReferences tagReferences;
    }
}
