namespace BelneLia.ASWXL.Forms
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    using BelneLia.ASWXL.Diagnostics;
    using log4net.Repository;
    using log4net.Repository.Hierarchy;

    /// <summary>
    /// A user control class representing the UI for Log Frame.
    /// </summary>
    public class LogFrame : UserControl
    {
        private RichTextBox txtLog;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem menuProperties;
        private System.Windows.Forms.MenuItem menuClearAll;
        private System.Windows.Forms.MenuItem menuCopy;
        private System.Windows.Forms.MenuItem menuSelectAll;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Initializes a new instance of the LogFrame class.
        /// </summary>
        public LogFrame()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the resources used by this LogFrame.
        /// </summary>
        /// <param name="disposing">Indicates whether the Dispose method is called from code or garbage collector.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Detach from the log repository while the control is still usable. Otherwise the
                // hierarchy and appender keep calling into a disposed text box.
                this.Unload();

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Visual Studio generated function. Do not modify the contents of this function with
        /// the code editor.  Any modifications to the contents of the function could prevent 
        /// the visual studio designer from loading.  Keep any modifications to the contents of
        /// this function in sync with the visual studio UI designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuProperties = new System.Windows.Forms.MenuItem();
            this.menuClearAll = new System.Windows.Forms.MenuItem();
            this.menuCopy = new System.Windows.Forms.MenuItem();
            this.menuSelectAll = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.ContextMenu = this.contextMenu;
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(0, 0);
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(96, 96);
            this.txtLog.TabIndex = 0;
            this.txtLog.Text = "";
            this.txtLog.WordWrap = false;
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuClearAll,
            this.menuCopy,
            this.menuSelectAll,
            this.menuItem6,
            this.menuProperties});
            // 
            // menuProperties
            // 
            this.menuProperties.Index = 4;
            this.menuProperties.Text = "&View Trace Properties...";
            this.menuProperties.Click += new System.EventHandler(this.menuProperties_Select);
            // 
            // menuClearAll
            // 
            this.menuClearAll.DefaultItem = true;
            this.menuClearAll.Index = 0;
            this.menuClearAll.Text = "Clear Al&l";
            this.menuClearAll.Click += new System.EventHandler(this.menuClearAll_Select);
            // 
            // menuCopy
            // 
            this.menuCopy.Index = 1;
            this.menuCopy.Text = "&Copy";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Select);
            // 
            // menuSelectAll
            // 
            this.menuSelectAll.Index = 2;
            this.menuSelectAll.Text = "Select &All";
            this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Select);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Text = "-";
            // 
            // LogFrame
            // 
            this.Controls.Add(this.txtLog);
            this.Name = "LogFrame";
            this.Size = new System.Drawing.Size(96, 96);
            this.Load += new System.EventHandler(this.LogFrame_Load);
            this.ResumeLayout(false);
        }

        private void LogFrame_Load(object sender, EventArgs e)
        {
            ILoggerRepository loggerRepository = log4net.LogManager.GetRepository(Assembly.GetExecutingAssembly());

            Hierarchy hierarchy = loggerRepository as Hierarchy;

            // Only a Hierarchy exposes Root and these configuration events. Other repository types
            // leave the pane empty.
            if (hierarchy != null)
            {
                // Register the text box log appender handler.
                TextBoxBaseAppender appender = hierarchy.Root.GetAppender("LogWindowAppender") as TextBoxBaseAppender;
                // If the appender is missing or of another type, no text is shown. The
                // configuration events below are still hooked, so a later reset or change can
                // attach the pane.
                if (appender != null)
                {
                    appender.AddAppendHandler(new LogAppenderTextHandler(this.TextBoxAppender_OnLogAppendText));
                }

                // Register the reset and configuration changed event handler.
                hierarchy.ConfigurationReset += new LoggerRepositoryConfigurationResetEventHandler(this.rootLogger_ConfigurationResetEvent);
                hierarchy.ConfigurationChanged += new LoggerRepositoryConfigurationChangedEventHandler(this.rootLogger_ConfigurationChangedEvent);
            }
        }

        private void Unload()
        {
            ILoggerRepository loggerRepository = log4net.LogManager.GetRepository(Assembly.GetExecutingAssembly());

            Hierarchy hierarchy = loggerRepository as Hierarchy;

            if (hierarchy != null)
            {
                // De-register the text box log appender handler.
                TextBoxBaseAppender appender = hierarchy.Root.GetAppender("LogWindowAppender") as TextBoxBaseAppender;
                if (appender != null)
                {
                    // A new delegate for the same method on this instance compares equal to the
                    // one that was added, so removal works wherever it matches handlers by
                    // delegate equality.
                    appender.RemoveAppendHandler(new LogAppenderTextHandler(this.TextBoxAppender_OnLogAppendText));
                }

                // De-register the reset and configuration changed event handler.
                hierarchy.ConfigurationReset -= new LoggerRepositoryConfigurationResetEventHandler(this.rootLogger_ConfigurationResetEvent);
                // Event removal compares delegates by target and method, so these new instances
                // detach the handlers added in LogFrame_Load.
                hierarchy.ConfigurationChanged -= new LoggerRepositoryConfigurationChangedEventHandler(this.rootLogger_ConfigurationChangedEvent);
            }
        }

        private void menuClearAll_Select(object sender, EventArgs e)
        {
            this.txtLog.Clear();
        }

        private void menuCopy_Select(object sender, EventArgs e)
        {
            this.txtLog.Copy();
        }

        private void menuSelectAll_Select(object sender, EventArgs e)
        {
            this.txtLog.SelectAll();
        }

        private void menuProperties_Select(object sender, EventArgs e)
        {
            TraceLogProperties frame = new TraceLogProperties();
            frame.ShowDialog(this);
        }

        private void rootLogger_ConfigurationResetEvent(object sender, EventArgs e)
        {
            ILoggerRepository loggerRepository = log4net.LogManager.GetRepository(Assembly.GetExecutingAssembly());

            Hierarchy hierarchy = loggerRepository as Hierarchy;

            if (hierarchy != null)
            {
                // Register the text box log appender handler.
                TextBoxBaseAppender appender = hierarchy.Root.GetAppender("LogWindowAppender") as TextBoxBaseAppender;
                if (appender != null)
                {
                    // Attach again to whichever LogWindowAppender the root holds after the reset,
                    // so log text keeps reaching this pane.
                    appender.AddAppendHandler(new LogAppenderTextHandler(this.TextBoxAppender_OnLogAppendText));
                }
            }
        }

        private void rootLogger_ConfigurationChangedEvent(object sender, EventArgs e)
        {
            ILoggerRepository loggerRepository = log4net.LogManager.GetRepository(Assembly.GetExecutingAssembly());

            Hierarchy hierarchy = loggerRepository as Hierarchy;

            if (hierarchy != null)
            {
                // Register the text box log appender handler.
                TextBoxBaseAppender appender = hierarchy.Root.GetAppender("LogWindowAppender") as TextBoxBaseAppender;
                if (appender != null)
                {
                    // Same re-attach as after a reset, run when the configuration changes.
                    appender.AddAppendHandler(new LogAppenderTextHandler(this.TextBoxAppender_OnLogAppendText));
                }
            }
        }

        private void TextBoxAppender_OnLogAppendText(object sender, AppendLogEventArgs args)
        {
            // Check this before appending, because appending changes TextLength. If the caret sits
            // at the end, the reader is following new text. If they moved the caret or selected
            // something, the view stays where they are.
            bool autoScroll = (this.txtLog.SelectionStart == this.txtLog.TextLength);

            // Append the text.
            this.txtLog.AppendText(args.Message);

            // Check if we were at the end of our text
            // If so scroll to caret (essentially, the end) after appending.
            if (autoScroll)
            {
                // Scrolling happens only in the follow case, so a reader looking at older lines is
                // not pulled to the end.
                this.txtLog.ScrollToCaret();
            }
        }
    }
}
