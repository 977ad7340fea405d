/*
 * Exposes the grid control to UI Automation as a custom element whose name and automation id both
 * come from the control's Name. It answers the Value pattern itself, so a client can send prefixed
 * command strings through SetValue and then read the processor's reply once through Value.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    public class GridControlAutomationPeer : FrameworkElementAutomationPeer, IValueProvider
    {
        /// <summary>
        /// Reply to the last command; the Value getter clears it, so each reply can be read only
        /// once.
        /// </summary>
        private string _lastCommandResult;

        public GridControlAutomationPeer(GridControl owner)
            : base(owner)
        {
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return this.Owner.GetType().Name;
        }

        protected override string GetNameCore()
        {
            return (Owner as GridControl).Name;
        }

        protected override string GetAutomationIdCore()
        {
            return (Owner as GridControl).Name;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Value)
            {
                return this;
            }
            return base.GetPattern(patternInterface);
        }

        #region IValueProvider
        public bool IsReadOnly
        {
            get { return false; }
        }

        public void SetValue(string value)
        {
            // Strings without the command prefix are ignored and leave any earlier reply in place.
            if (AutomationPeerHelpers.IsUIACommand(value))
            {
                _lastCommandResult = AutomationPeerHelpers.TryProcessUIACommand(value, ProcessUIACommand);
            }
        }

        public string Value
        {
            get
            {
                string retVal = _lastCommandResult;
                _lastCommandResult = null; // it is better not to return storred value than impose memory leaks.
                return retVal;
            }
        }
        #endregion

        /// <summary>
        /// Keys are matched case-insensitively, and the enable key turns on the shared custom-peer
        /// switch for the whole process. This version returns null for every key; a subclass can
        /// override it to return a reply.
        /// </summary>
        protected virtual string ProcessUIACommand(string commandKey, string commandData)
        {
            string result = null;
            switch (commandKey.ToUpperInvariant())
            {
                case "ENABLECODEDUITESTING":
                    AutomationPeerHelpers.UseCustomAutomationPeers = true;
                    break;
                default:
                    break;
            }

            return result;
        }
    }
}
