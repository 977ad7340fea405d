namespace BelneLia.InfoPlus21.Replication
{
    /// <summary>
    /// Which binding method does the MSMQ channel use.
    /// </summary>
    public enum BindingMethod 
    {
        /// <summary>
        /// Use no authentication.
        /// </summary>
        None = 1,
        /// <summary>
        /// Use windows domains for authentication.
        /// </summary>
        WindowsDomain = 2
    };
}
