namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// One row of the Select Snapshot grid: the snapshot file name as the service lists it.
    /// </summary>
    public class SnapshotClass
    {
        public SnapshotClass(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
