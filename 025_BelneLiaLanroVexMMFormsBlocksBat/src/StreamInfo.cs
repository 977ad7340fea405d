/*
 * Holds the description of one flowsheet stream: its animation variable, database variable, name,
 * valid phases and whether it is a receiver stream. All of these are fixed at construction; only
 * IsFlowing can be changed afterwards.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Flowsheet streams
    /// </summary>
    internal class StreamInfo
    {
        private string _EOAnimationVariable;
        private string _ADSVariable;
        private string _streamName;
        private bool _isReceiverStream;
        private bool _isFlowing;
        private MMBatchSep_Flowsheet_ViewModel.ValidPhases _validPhases;

        internal string EOVariable { get { return _EOAnimationVariable; } }
        public string ADSVariable { get { return _ADSVariable; } }
        internal string StreamName { get { return _streamName; } }
        internal bool IsReceiverStream { get { return _isReceiverStream; } }
        internal bool IsFlowing { get { return _isFlowing; } set { _isFlowing = value; } }
        internal MMBatchSep_Flowsheet_ViewModel.ValidPhases ValidPhases { get { return _validPhases; } }

        /// <summary>
        /// isReceiverStream defaults to true, so a stream that is not a receiver stream must pass
        /// false explicitly.
        /// </summary>
        internal StreamInfo(string variable, string ADSVariable, string streamName, MMBatchSep_Flowsheet_ViewModel.ValidPhases validPhases, bool isReceiverStream = true)
        {
            _EOAnimationVariable = variable;
            _ADSVariable = ADSVariable;
            _streamName = streamName;
            _validPhases = validPhases;
            _isReceiverStream = isReceiverStream;
        }
    }
}
