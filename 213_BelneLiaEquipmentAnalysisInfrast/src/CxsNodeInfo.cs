namespace BelneLia.EquipmentAnalysis.Infrastructure
{

    /// <summary>
    /// Stores some information about a node in the PSV Node Tree
    /// </summary>
    public struct CxsNodeInfo
    {
        /// <summary>
        /// A mutable struct with public fields. Assignment copies it, so changing a copy leaves the
        /// original untouched. Unset strings are null and isleaf is false.
        /// </summary>
        public string path;
        public string type;
        public bool isleaf;
        public string id;
        public string containertype;
        public ReliefDeviceType prdType;
    }
}
