using System;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Core;
using BelneLia.Win32;

namespace BelneLia.ASWXL.Diagnostics
{
    /**
     * \~english
     * Log error event appender class.
     * \~japanese
     * ロギングエラー イベント出力クラスです。
     */
    internal class LogErrorEventAppender : AppenderSkeleton
    {
        public LogErrorEventAppender() {
        }

        /// <summary>
        /// Every event reaching this appender brings up the organizer on the system log page; the
        /// level filter is left to configuration.
        /// </summary>
        protected override void Append(LoggingEvent logEvent) {

            // If organizer is not initialized yet,
            // We have to create one here without making the organizer visible
            ModelVariableOrganizer vo = Global.Organizer;
            if (vo == null) {
                // we need to create it here
                vo = Global.Application.ConstructModelVariableOrganizer();
            }

            // Window updates are locked while the organizer is shown and switched, so the page
            // change does not flicker. The lock is released only if it was taken, since
            // LockWindowUpdate(IntPtr.Zero) would otherwise unlock another window.
            bool UpdateLocked = User32.LockWindowUpdate(vo.Handle);
            try {
                vo.Visible = true;
                vo.SelectedNavItem = "Logs|System";
            } finally {
                if (UpdateLocked) {
                    User32.LockWindowUpdate(IntPtr.Zero);
                }
            }
        }
    }
}
