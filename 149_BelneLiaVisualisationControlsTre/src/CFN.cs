namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Element and attribute names of the trend collection XML.
    /// </summary>
    internal static class CFN
    {
        public const string Trends = "Trends";
        public const string Trend = "Trend";
        public const string id = "id";
        public const string name = "name";
    }
}
