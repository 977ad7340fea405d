/*
 * Holds log4net events until a text handler is attached, then hands rendered text to the handlers.
 * Before any handler is registered, Append fixes each event and stores it in a CyclicBuffer
 * created by ActivateOptions, which keeps only the most recent BufferSize events. AddAppendHandler
 * renders and delivers everything held, and later events go straight to the handlers.
 * ActivateOptions must run before Append or AddAppendHandler, since both can use the buffer.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using log4net.Util;

namespace BelneLia.ASWXL.Diagnostics
{
    /**
     * \~english
     * Log message event arguments class.
     * \~japanese
     * ログメッセージ イベントデータ クラスです。
     */
    public class AppendLogEventArgs
        : EventArgs
    {
        private string _message;

        /**
         * \~english
         * Initializes a new instance of the ```AppendLogEventArgs``` class.
         * \~japanese
         * ```AppendLogEventArgs``` クラスの新しいインスタンスを初期化します。
         */
        public AppendLogEventArgs(string message) {
            _message = message;
        }

        /**
         * @return
         * \~english Value of property ```Message```
         * \~japanese プロパティ ```Message``` の値
         */
        public string Message {
            get {
                return _message;
            }
        }
    }

    /**
     * \~english
     * Internal appender class for handling log message.
     * \~japanese
     * ログメッセージを処理するための内部データ出力クラスです。
     */
    public class TextBoxBaseAppender :
        AppenderSkeleton {

        /**
         * \~english
         * Represents the colors.
         * \~japanese
         * 色を表します。
         */
        [Flags]
        public enum Colors {
            /**
             * \~english青色
             * \~japanese青色
             */
            Blue = 0x01,
            /**
             * \~english緑色
             * \~japanese緑色
             */
            Green = 0x02,
            /**
             * \~english赤色
             * \~japanese赤色
             */
            Red = 0x04,
            /**
             * \~english白色
             * \~japanese白色
             */
            White = Blue | Green | Red,
            /**
             * \~english黄色
             * \~japanese黄色
             */
            Yellow = Red | Green,
            /**
             * \~english鮮やかな青紫色
             * \~japanese鮮やかな青紫色
             */
            Purple = Red | Blue,
            /**
             * \~english青色と緑色の混合色
             * \~japanese青色と緑色の混合色
             */
            Cyan = Blue | Green,
            /**
             * \~english
             * A flag indicating color indensity.
             * 
             * \~japanese
             * 色の強度を示すフラグ。
             */
            HighIntensity = 0x08
        }

        /// <summary>
        /// Number of events held when BufferSize is not configured.
        /// </summary>
        private const int DEFAULT_BUFFER_SIZE = 512;

        private CyclicBuffer m_cb = null;
        /// <summary>
        /// Read only by ActivateOptions, so a change after activation takes effect only when
        /// ActivateOptions runs again.
        /// </summary>
        private int m_bufferSize = DEFAULT_BUFFER_SIZE;
        /// <summary>
        /// Applied to each event before buffering, so by default all volatile event data is
        /// captured.
        /// </summary>
        private FixFlags m_fixFlags = FixFlags.All;

        private Hashtable m_Level2ColorMap = new Hashtable();

        public TextBoxBaseAppender() {
        }

        public TextBoxBaseAppender(ILayout layout)
            : this(layout, null) {
        }

        /// <summary>
        /// Sets the layout that RenderLoggingEvent uses to turn each event into text;
        /// RequiresLayout is true, so one is expected.
        /// </summary>
        public TextBoxBaseAppender(ILayout layout, TextBoxBase textBoxBase) {
            Layout = layout;
        }

       /**
        * \~english
        * This is an internal class. Do not use it.
        * 
        * \~japanese
        * 内部のクラスです。使用しないで下さい。
        */
        public class TextBoxBaseAppenderLevelColorMapping {
            private Level m_level;
            private Colors m_foreColor;
            private Colors m_backColor;

            public Level Level {
                get { return m_level; }
                set { m_level = value; }
            }

            public Colors ForeColor {
                get { return m_foreColor; }
                set { m_foreColor = value; }
            }

            public Colors BackColor {
                get { return m_backColor; }
                set { m_backColor = value; }
            }
        };

        public int BufferSize {
            get {
                return m_bufferSize;
            }
            set {
                m_bufferSize = value;
            }
        }

        public void AddMapping(TextBoxBaseAppenderLevelColorMapping mapping) {
            // Packs both colours into one value, with the foreground in the low four bits and the
            // background in the next four. For example, ForeColor Red|HighIntensity (0x0C) with
            // BackColor Blue (0x01) gives 0x0C + 0x10 = 0x1C. A second mapping for the same Level
            // replaces the first.
            m_Level2ColorMap[mapping.Level] = (uint)mapping.ForeColor + ((uint)mapping.BackColor << 4);
        }

        public virtual FixFlags Fix {
            get { return m_fixFlags; }
            set { m_fixFlags = value; }
        }

        public override void ActivateOptions() {
            base.ActivateOptions();
            // Each activation starts a new, empty buffer, and any events held until then are
            // discarded.
            m_cb = new CyclicBuffer(m_bufferSize);
        }

        protected override void Append(LoggingEvent loggingEvent) {
            // Once a handler is attached, events are rendered and passed on at once and never
            // buffered.
            if (OnLogAppendText != null) {
                OnLogAppendText(this, new AppendLogEventArgs(RenderLoggingEvent(loggingEvent)));
            } else {
                // Needs to Fix flags to prevent cross thread access problem.
                loggingEvent.Fix = Fix;

                LoggingEvent dispLoggingEvent;

                // When the buffer is full, Append drops the oldest held event and returns it;
                // otherwise it returns null. With the default size of 512, the 513th event pushes
                // out the first, which is then never shown.
                dispLoggingEvent = m_cb.Append(loggingEvent);
                bool appendForever = dispLoggingEvent == null;
            }
        }

        #region IOptionHandler interface implementation
        protected override bool RequiresLayout {
            get { return true; }
        }
        #endregion

        private event LogAppenderTextHandler OnLogAppendText;

        public void AddAppendHandler(LogAppenderTextHandler handler) {
            // The handler must be added first, since the replay below invokes OnLogAppendText,
            // which would be null if no handler had been attached before.
            OnLogAppendText += handler;

            // Rendering held LoggingEvent all at once
            LoggingEvent[] les = m_cb.PopAll();
            // PopAll empties the buffer, so held events go out once, oldest first, to the handlers
            // registered so far; a handler added later receives only new events.
            foreach (LoggingEvent le in les) {
                OnLogAppendText(this, new AppendLogEventArgs(RenderLoggingEvent(le)));
            }
        }

        public void RemoveAppendHandler(LogAppenderTextHandler handler) {
            // After the last handler is removed, Append goes back to buffering events.
            OnLogAppendText -= handler;
        }
    }
}
