// Stand-in for the ADS file handler's mapping data: what the ABE mapper page maps one simulation
// block or stream to (ABE objects by oid, their implicit streams, and the block's ports).
using System.Collections.Generic;

namespace BelneLia.ABE.ADS.FileHandler
{
    public interface IABEObjectinfo
    {
        string AbeClass { get; set; }
        int Oid { get; set; }
        string AbeObjectname { get; set; }
        string AbeClassviewid { get; set; }
        void addIStreams(int oid, IABEObjectinfo info);
    }

    public class ABEObjectinfo : IABEObjectinfo
    {
        public string AbeClass { get; set; }
        public int Oid { get; set; }
        public string AbeObjectname { get; set; }
        public string AbeClassviewid { get; set; }

        /// <summary>The implicit streams of the object, by oid; a later stream with the same oid replaces the earlier.</summary>
        public Dictionary<int, IABEObjectinfo> IStreams { get; } = new Dictionary<int, IABEObjectinfo>();

        public void addIStreams(int oid, IABEObjectinfo info)
        {
            IStreams[oid] = info;
        }
    }

    public class ABEObjectPortinfo
    {
        public string Streamid { get; set; }
        public string SourcePort { get; set; }
        public string DestinationPort { get; set; }
    }

    public interface IABEObjectMapperdata
    {
        void addMapdata(int oid, IABEObjectinfo info);
        void addPortdata(ABEObjectPortinfo port);
    }

    public class ABEObjectMapperdata : IABEObjectMapperdata
    {
        public Dictionary<int, IABEObjectinfo> Mappings { get; } = new Dictionary<int, IABEObjectinfo>();
        public List<ABEObjectPortinfo> Ports { get; } = new List<ABEObjectPortinfo>();

        /// <summary>Mappings are keyed by oid: a second mapping with the same oid replaces the first.</summary>
        public void addMapdata(int oid, IABEObjectinfo info)
        {
            Mappings[oid] = info;
        }

        public void addPortdata(ABEObjectPortinfo port)
        {
            Ports.Add(port);
        }
    }
}
