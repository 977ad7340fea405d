/*
 * Carries a tray balance result to listeners. The event type sets its routing strategy to Bubble
 * when it is constructed. Its argument object holds a config option key, a section key and the
 * matching CABalancedData, all set once in the constructor and exposed read-only.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class CABalanceResultEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<CABalanceResultEventArgs>
    {
        #region Constructors
        public CABalanceResultEvent()
        {
            base.RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
        #endregion
    }
    public class CABalanceResultEventArgs : System.EventArgs
    {
        #region Private fields
        private string _SectionKey;
        private string _ConfigOptionKey;
        private CABalancedData _CABalanceResultData;
        #endregion

        #region Public Properties
        public string SectionKey { get { return _SectionKey; } }
        public string ConfigOptionKey { get { return _ConfigOptionKey; } }
        public CABalancedData CAResultData { get { return _CABalanceResultData; } }
        #endregion

        #region Constructors
        /// <summary>
        /// The config option key comes first and the section key second, the same order
        /// CADataHelper.KeyGeneration takes. Both are strings, so swapped arguments still compile
        /// and only show up as wrong keys.
        /// </summary>
        public CABalanceResultEventArgs(string sConfigOption, string sectionKey, CABalancedData caResultData)
        {
            _ConfigOptionKey = sConfigOption;
            _SectionKey = sectionKey;
            _CABalanceResultData = caResultData;
        }
        #endregion
    }
}
