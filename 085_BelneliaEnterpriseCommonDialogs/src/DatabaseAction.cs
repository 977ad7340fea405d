namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>What the database wizard leaves to be done to the chosen database.</summary>
    public enum DatabaseAction
    {
        DoNothing,
        Create,
        Upgrade,
        UpgradeViews,
    }
}
