using System;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Stores the information about a stream
    /// </summary>
    class StreamInfo
    {
        /// <summary>
        /// The RC Path for the stream
        /// </summary>
        public string RCPath { get { return rcPath; } }
        /// <summary>
        /// The RC path for the stream
        /// </summary>
        private string rcPath;
        /// <summary>
        /// The type of port
        /// </summary>
        public PotPort PortType { get { return portType; } }
        /// <summary>
        /// The ADS paths
        /// </summary>
        private string[] baseADSPaths;
        /// <summary>
        /// The type of ADS variable
        /// </summary>
        private ADSVariableType adsVariableType;
        /// <summary>
        /// The port type
        /// </summary>
        private PotPort portType;
        /// <summary>
        /// The constructor for the StreamInfo
        /// </summary>
        /// <param name="rcPath">CXS RC Path</param>
        /// <param name="adsPath">ADS variable path</param>
        /// <param name="adsVariableType">ADS Variable type</param>
        /// <param name="portType">Port type</param>
        public StreamInfo(string rcPath, string adsPath, ADSVariableType adsVariableType, PotPort portType)
        {
            this.rcPath = rcPath;
            this.adsVariableType = adsVariableType;
            // Any other variable type leaves baseADSPaths null; GetADSPaths then returns null for
            // it.
            if (adsVariableType == ADSVariableType.Double)
                baseADSPaths = new string[] { adsPath };
            else if (adsVariableType == ADSVariableType.StreamArray)
            {
                // adsPath must hold two placeholders: {0} stays as a literal "{0}" for the stream
                // name filled in later, and {1} takes the phase.
                baseADSPaths = new string[2]; // 2 streams quantities for input because there is a MIXED and CISOLID phases
                // Example: "X.{0}.{1}" becomes "X.{0}.MIXED", which GetADSPaths later formats with
                // the stream name.
                baseADSPaths[0] = String.Format(adsPath, "{0}", "MIXED");
                baseADSPaths[1] = String.Format(adsPath, "{0}", "CISOLID");
            }
            this.portType = portType;
        }
        /// <summary>
        /// Returns all the corresponding ADS paths for the port type
        /// </summary>
        /// <param name="streamName">Stream name for port, for out ports not used</param>
        /// <returns>The list of ADS Paths corresponding with this stream</returns>
        public string[] GetADSPaths(string streamName)
        {
            // Returns null when the variable type is neither Double nor StreamArray.
            string[] adsPaths = null;
            if (adsVariableType == ADSVariableType.Double)
            {
                // A fresh array is returned each call, so callers may change it without altering
                // baseADSPaths.
                adsPaths = new string[1];
                adsPaths[0] = baseADSPaths[0];
            }
            else if (adsVariableType == ADSVariableType.StreamArray)
            {
                adsPaths = new string[2];
                // streamName replaces the {0} left by the constructor; a null streamName gives an
                // empty segment.
                adsPaths[0] = String.Format(baseADSPaths[0], streamName);
                adsPaths[1] = String.Format(baseADSPaths[1], streamName);
            }
            return adsPaths;
        }
    }
}
