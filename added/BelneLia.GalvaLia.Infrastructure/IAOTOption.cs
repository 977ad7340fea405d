namespace BelneLia.GalvaLia.Infrastructure
{
    /// <summary>
    /// The product's options that the shell registers once and shares with every module.
    /// </summary>
    public interface IAOTOption
    {
        /// <summary>
        /// Gets or sets the default folder for the service.
        /// </summary>
        string DefaultFolderForService { get; set; }
    }
}
