using System;
using System.Collections;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Core;

namespace BelneLia.ASWXL.Diagnostics
{
    /**
     * \~english
     * This is an internal class. Do not use it.
     * \~japanese
     * 内部のクラスです。使用しないで下さい。
     */
    public class SimulationEventAppender : EventLogAppender
    {
        /// <summary>
        /// Keys are nested diagnostic context strings and values are LoggingEventHandler delegates;
        /// one handler per context, so a later AddSimulation replaces an earlier one.
        /// </summary>
        private Hashtable _simMap = new Hashtable();        // NDC -> SIM event handler (arg, EventMessage)

        public SimulationEventAppender()
            : base()
        {
        }

        /// <summary>
        /// An event whose nested context matches a registered simulation goes to that handler first
        /// and then always to the base appender, so the general view sees every event as well.
        /// </summary>
        protected override void Append(LoggingEvent loggingEvent)
        {
            if (_simMap.ContainsKey(loggingEvent.LookupProperty("NDC")))
            {
                try
                {
                    LoggingEventHandler simHandler = _simMap[loggingEvent.LookupProperty("NDC")] as LoggingEventHandler;

                    // Fixup all the info in the event so we have it later
                    loggingEvent.Fix = FixFlags.All;

                    EventMessage em = new EventMessage(loggingEvent, RenderLoggingEvent(loggingEvent));

                    // Any exception from the handler, or from a value that is not a
                    // LoggingEventHandler, is swallowed so logging never fails because one
                    // listener did.
                    simHandler(this, new LoggingEventArgs(em));
                }
                catch (Exception)
                {
                    // We should be silent when we cannot send message.
                }
            }

            base.Append(loggingEvent);
        }

        public void AddSimulation(string NDC, LoggingEventHandler handler)
        {
            _simMap[NDC] = handler;
        }

        /// <summary>
        /// A null key is ignored, because Hashtable.Remove throws on null.
        /// </summary>
        public void RemoveSimulation(string NDC)
        {
            if (NDC != null)
            {
                _simMap.Remove(NDC);
            }
        }
    }
}
