// Stand-in for the ProcessData COM type library's data source list (DataSources / DataSourcesClass).
// The process data server is in memory: every DataSources object hands out the one data source
// kept under a name, so what one client writes another reads.
using System.Collections.Generic;

namespace BelneLia.ProcessData
{
    public interface DataSources
    {
        bool AsynchronousEnabled { get; set; }
        DataSource Item(string name);
    }

    public class DataSourcesClass : DataSources
    {
        private static readonly Dictionary<string, DataSource> server = new Dictionary<string, DataSource>();

        public bool AsynchronousEnabled { get; set; }

        /// <summary>The data source of that name, created on first use.</summary>
        public DataSource Item(string name)
        {
            lock (server)
            {
                DataSource ds;
                if (!server.TryGetValue(name, out ds))
                {
                    ds = new DataSource(name);
                    server[name] = ds;
                }
                return ds;
            }
        }
    }
}
