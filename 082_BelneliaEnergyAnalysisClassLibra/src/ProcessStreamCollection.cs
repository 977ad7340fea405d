using System;
using System.Collections.Generic;
using System.Linq;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// The match table of the hot and cold process streams: for each pair [hot, cold] the index of the model
    /// (configuration) chosen for it, or -1. MatcheChange sends a changed pair ("cold.hot", index) to the analyser.
    /// </summary>
    [Serializable]
    public class ProcessStreamCollection
    {
        public IEnumerable<string> HotStreams { get; set; }

        public IEnumerable<string> ColdStreams { get; set; }

        public IEnumerable<string> ModelNmaes { get; set; }

        public double[,] MatchesIndexer { get; set; }

        public bool IsInitializeed { get; set; }

        [NonSerialized]
        private Action<string, double> _matcheChange;

        public Action<string, double> MatcheChange
        {
            get { return _matcheChange; }
            set { _matcheChange = value; }
        }

        /// <summary>A copy with its own stream lists and match table, so the page can edit it before writing it back.</summary>
        public ProcessStreamCollection Clone()
        {
            return new ProcessStreamCollection
            {
                HotStreams = HotStreams == null ? null : HotStreams.ToList(),
                ColdStreams = ColdStreams == null ? null : ColdStreams.ToList(),
                ModelNmaes = ModelNmaes == null ? null : ModelNmaes.ToList(),
                MatchesIndexer = MatchesIndexer == null ? null : (double[,])MatchesIndexer.Clone(),
                IsInitializeed = IsInitializeed,
                MatcheChange = MatcheChange
            };
        }
    }

    /// <summary>
    /// Row of the match dialog: a cold stream and the configurations it may be matched with.
    /// </summary>
    public class ProcessStreamView
    {
        public string ColdStream { get; set; }

        public IEnumerable<string> ConfigurationItems { get; set; }
    }
}
