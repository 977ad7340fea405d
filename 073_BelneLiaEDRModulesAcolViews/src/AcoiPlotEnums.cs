namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>Side of the air cooler a plot detail shows: outside (air) or inside (tube side).</summary>
    public enum eStream
    {
        Outside = 0,
        Inside = 1,
        Tubeside = Inside
    }

    /// <summary>How a plot detail averages its values: per tube row or per pass.</summary>
    public enum eAverage
    {
        Row = 0,
        Pass = 1
    }
}
