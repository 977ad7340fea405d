using System;
using BelneLia.Visualisation.CommonShell;


namespace Belnelia.ExchangerDesign.Infrastructure.Events
{
    /// <summary>
    /// RoutableCompositePresentationEvent for the HYSYS Close Case Changed event
    /// </summary>
    public class HysysCloseCaseChangedEvent : RoutedCompositePresentationEvent<HysysCloseCaseChangedArgs>
    {
        public HysysCloseCaseChangedEvent() : base()
        {
        }
    }

    /// <summary>
    /// Event argument for the HYSYS Close Case Changed event
    /// </summary>
    public class HysysCloseCaseChangedArgs : EventArgs
    {
        private bool _HysysCaseClosing;

        /// <summary>
        /// This is the only constructor, so every publisher has to say whether the case is closing.
        /// </summary>
        public HysysCloseCaseChangedArgs(bool isHysysCaseClosing)
        {
            _HysysCaseClosing = isHysysCaseClosing;
        }

        /// <summary>
        /// Hysys case is closing
        /// </summary>
        public bool HysysCaseClosing
        {
            // The public setter lets a handler change this value after the event is raised, and
            // later handlers will see the changed value.
            get { return _HysysCaseClosing; }
            set { _HysysCaseClosing = value; }
        }
    }
}
