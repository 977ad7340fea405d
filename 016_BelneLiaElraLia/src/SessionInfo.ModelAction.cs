namespace BelneLia.ElraLia
{
    public partial class SessionInfo
    {
        /// <summary>
        /// The file actions the drive control reports on: sharing a model is its ingestion by the share service.
        /// </summary>
        public static class ModelAction
        {
            public const FileActionType Share = FileActionType.INGESTION;
        }
    }
}
