using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// event raised when the result of a section is updated
    /// </summary>
    public class CAResultUpdateEvent : RoutedCompositePresentationEvent<CAResultUpdateEventArgs>
    {
        /// <summary>
        /// Constructor of CAResultUpdateEvent
        /// </summary>
        public CAResultUpdateEvent()
        {
            // Broadcast routing delivers the event to every subscriber, so each open view can
            // react to new section results.
            base.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    /// <summary>
    /// event args for result update
    /// </summary>
    public class CAResultUpdateEventArgs : EventArgs
    {
        private string _SectionKey;
        private string _ConfigOptionKey;
        private CASectionResultDataBase _CAResultData;
        /// <summary>
        /// IsOld and IsUserSubroutine are not set by the constructor and default to false.
        /// </summary>
        private bool _IsOld;
        private bool _IsUserSubroutine;

        /// <summary>
        /// Constructor of CAResultUpdateEventArgs
        /// </summary>
        /// <param name="sConfigOption">key of the config option</param>
        /// <param name="sectionKey">key of the section</param>
        /// <param name="caResultData">result data of the section</param>
        public CAResultUpdateEventArgs(string sConfigOption, string sectionKey, CASectionResultDataBase caResultData)
        {
            _ConfigOptionKey = sConfigOption;
            _SectionKey = sectionKey;
            _CAResultData = caResultData;
        }

        /// <summary>
        /// Get the key of the section
        /// </summary>
        public string SectionKey
        {
            get { return _SectionKey; }
        }

        /// <summary>
        /// Get the key of the config option
        /// </summary>
        public string ConfigOptionKey
        {
            get { return _ConfigOptionKey; }
        }

        /// <summary>
        /// Get the result data of the section
        /// </summary>
        public CASectionResultDataBase CAResultData
        {
            get { return _CAResultData; }
        }

        /// <summary>
        /// Get or set whether the result is old
        /// </summary>
        public bool IsOld
        {
            get { return _IsOld; }
            set { _IsOld = value; }
        }

        /// <summary>
        /// Get or set whether the result comes from a user subroutine
        /// </summary>
        public bool IsUserSubroutine
        {
            get { return _IsUserSubroutine; }
            set { _IsUserSubroutine = value; }
        }
    }
}
