namespace BelneLia.CydaRa
{
    /// <summary>
    /// Names of the node attributes that view models read through a data path
    /// (the member names are the attribute names).
    /// </summary>
    public static class CxsDataKeyword
    {
        public const string value = "value";
        public const string child_count = "child_count";
        public const string child_ids = "child_ids";
    }
}
