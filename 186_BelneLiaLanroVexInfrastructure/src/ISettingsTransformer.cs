namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Upgrades shell settings saved by an older version of the application to the current version's form.
    /// </summary>
    public interface ISettingsTransformer
    {
        string Transform(string settings, int documentVersion, int applicationVersion);
    }
}
