using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public partial class SimulationNotifier
    {
        private IAPHappEvents_Event _happEvents;

        /// <summary>
        /// Follows the data changes and update messages of the new main node's engine application instead of the
        /// old one's.
        /// </summary>
        private void OnMainNodeChanged(IHNode oldValue, IHNode newValue)
        {
            DetachHapp();
            _happEvents = newValue == null ? null : newValue.Application as IAPHappEvents_Event;
            if (_happEvents != null)
            {
                _happEvents.OnDataChanged += happLs_OnDataChanged;
                _happEvents.OnUpdateMessage += happLs_OnUpdateMessage;
            }
        }

        /// <summary>
        /// Stops following the engine application and the case.
        /// </summary>
        public void UnsubscribeEvents()
        {
            DetachHapp();
            ActiveCase = null;
        }

        private void DetachHapp()
        {
            if (_happEvents != null)
            {
                _happEvents.OnDataChanged -= happLs_OnDataChanged;
                _happEvents.OnUpdateMessage -= happLs_OnUpdateMessage;
                _happEvents = null;
            }
        }
    }
}
