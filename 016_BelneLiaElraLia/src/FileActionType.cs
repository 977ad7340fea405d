namespace BelneLia.ElraLia
{
    /// <summary>
    /// What the session last asked the share service to do with the model file.
    /// </summary>
    public enum FileActionType
    {
        INGESTION,
        DELETE
    }
}
