/*
 * Turns log4net events into LoggingEventArgs for whoever subscribes to LogEvent, and can also
 * sound a system beep chosen by event level. Append does nothing unless LogEvent has a handler. In
 * Interactive mode, two static flags shared by every instance gate the beep. Setting IsInteractive
 * from false to true arms a single beep, and the next appended event uses it up, sounding only if
 * its level is Info or above.
 */
using System;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Core;
using BelneLia.Win32;
using System.ComponentModel;

namespace BelneLia.ASWXL.Diagnostics
{
    public class LoggingEventArgs : EventArgs
    {
        private EventMessage _message;

        public LoggingEventArgs(EventMessage message)
        {
            _message = message;
        }

        public EventMessage Message
        {
            get
            {
                return _message;
            }
        }
    }

    /**
     * \~english
     * This is an internal class. Do not use it.
     * \~japanese
     * 内部のクラスです。使用しないで下さい。
     */
    public class EventLogAppender : AppenderSkeleton
    {
        public enum BeepStyle
        {
            [Description("Never")]
            Never,
            [Description("During Edit Only")]
            Interactive,
            [Description("Always")]
            Always
        };

        /// <summary>
        /// Defaults to Interactive, so without configuration the beep depends on IsInteractive.
        /// </summary>
        private BeepStyle m_beepStyle = BeepStyle.Interactive;

        /// <summary>
        /// Static, so the interactive state is shared by all appender instances and subclasses.
        /// </summary>
        private static bool _isInteractive = false;
        private static bool _canInteractiveBeep = false;

        public EventLogAppender()
            : base() {
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            // With no subscriber the event is dropped entirely: no message is built and no beep
            // sounds, even with BeepStyle.Always.
            if (LogEvent != null)
            {
                // Fixup all the info in the event so we have it later
                loggingEvent.Fix = FixFlags.All;

                EventMessage em = new EventMessage(loggingEvent, RenderLoggingEvent(loggingEvent));
                LogEvent(this, new LoggingEventArgs(em));

                if (m_beepStyle == BeepStyle.Interactive)
                {
                    if (CanInteractiveBeep)
                    {
                        // Cleared before beeping, so one arming gives at most one beep. For
                        // example, after IsInteractive goes true, an error beeps once and a
                        // following warning stays silent until IsInteractive is set false and then
                        // true again.
                        _canInteractiveBeep = false;
                        DoBeep(loggingEvent);
                    }
                }
                else if (m_beepStyle == BeepStyle.Always)
                {
                    DoBeep(loggingEvent);
                }
            }
        }

        public event LoggingEventHandler LogEvent;

        public BeepStyle Beep
        {
            set
            {
                m_beepStyle = value;
            }
            get
            {
                return m_beepStyle;
            }
        }

        private void DoBeep(LoggingEvent loggingEvent)
        {
            // Levels are tested from highest down so each event gets one sound: Error and above
            // (Fatal included) gives Hand, Warn gives Exclamation, Info gives Asterisk, and
            // anything lower gives none.
            if (loggingEvent.Level >= Level.Error)
            {
                User32.MessageBeep(MessageBoxIcon.Hand);
            }
            else if (loggingEvent.Level >= Level.Warn)
            {
                User32.MessageBeep(MessageBoxIcon.Exclamation);
            }
            else if (loggingEvent.Level >= Level.Info)
            {
                User32.MessageBeep(MessageBoxIcon.Asterisk);
            }
        }

        public static bool IsInteractive
        {
            set
            {
                // Only a change re-arms the beep, so setting true when already true leaves a used
                // beep used. Setting false leaves _canInteractiveBeep alone, which has no effect
                // because CanInteractiveBeep also needs _isInteractive.
                if (_isInteractive != value)
                {
                    _isInteractive = value;

                    if (value)
                    {
                        _canInteractiveBeep = true;
                    }
                }
            }
            get
            {
                return _isInteractive;
            }
        }

        public static bool CanInteractiveBeep
        {
            get
            {
                return _isInteractive && _canInteractiveBeep;
            }
        }
    }
}
