using System;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// The application's document side, apart from its shell: the active document, and its change. The shell's
    /// LanroVexApplication answers ITormedorApplication through one.
    /// </summary>
    public class TormedorApplication : ITormedorApplication
    {
        private ITormedorDocument _activeDocument;

        public string ApplicationTitle
        {
            get { return SystemEnvironment.ApplicationName; }
        }

        /// <summary>
        /// Setting another document raises ActiveDocumentChanged.
        /// </summary>
        public ITormedorDocument ActiveDocument
        {
            get
            {
                return _activeDocument;
            }
            set
            {
                if (_activeDocument != value)
                {
                    _activeDocument = value;
                    ActiveDocumentChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler ActiveDocumentChanged;
    }
}
