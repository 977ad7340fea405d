// Stands in for the PSV sizing engine's API 520 Part I edition selector (PSVSizingEngine).
namespace PSVSizingEngine
{
    /// <summary>The API 520 Part I edition that the sizing equations follow.</summary>
    public enum Api520Part1Edition { EightOrEarly, Api520Part1_8thEd_2014add, NinthEdition2014, EdVer09 = NinthEdition2014, EdVer10 }
}
