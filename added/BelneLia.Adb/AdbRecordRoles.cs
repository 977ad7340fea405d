namespace BelneLia.Adb.Interfaces
{
    /// <summary>
    /// What a record is in a safety model.
    /// </summary>
    public enum AdbRecordRoles
    {
        Object,
        System,
        Scenario
    }
}
