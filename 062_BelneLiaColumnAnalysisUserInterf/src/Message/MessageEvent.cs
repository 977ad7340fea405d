using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    #region Events

    #region CAMessageEvent

    /// <summary>
    /// Published events travel by bubbling routing rather than reaching every subscriber directly.
    /// </summary>
    public class CAMessageEvent : RoutedCompositePresentationEvent<CAMessageEventArgs>
    {
        public CAMessageEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }

    /// <summary>
    /// Carries all section messages with the option and section keys that subscribers use to select
    /// and filter them.
    /// </summary>
    public class CAMessageEventArgs : EventArgs
    {
        public List<CAMessage> AllSectionMessages { get; set; }

        /// <summary>
        /// The option key for which reading of messages has to be done.
        /// </summary>
        public string OptionKey { get; set; }

        /// <summary>
        /// The section key for which messages has to be filtered.
        /// </summary>
        public string SectionKey { get; set; }
    }

    #endregion

    #endregion
}
