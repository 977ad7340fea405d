using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.Infrastructure
{
    public static partial class SimulationEventNotification
    {
        private partial class InternalSimulationNotifier
        {
            private IAPHappEvents_Event _happEvents;

            /// <summary>
            /// Moves the engine event subscriptions from the old application object to the new one.
            /// </summary>
            private void OnHappChanged(IHapp oldValue, IHapp newValue)
            {
                UnsubscribeEvents();
                _happEvents = newValue as IAPHappEvents_Event;
                if (_happEvents != null)
                {
                    _happEvents.OnDataChanged += happLs_OnDataChanged;
                    _happEvents.OnUpdateMessage += happLs_OnUpdateMessage;
                }
            }

            /// <summary>
            /// Stops forwarding the engine's events.
            /// </summary>
            public void UnsubscribeEvents()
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
}
