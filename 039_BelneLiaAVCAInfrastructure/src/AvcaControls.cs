using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// Shows a cursor over the whole application until disposed, then restores the previous one.
    /// </summary>
    public class OverrideCursor : IDisposable
    {
        private readonly Cursor _previous;

        public OverrideCursor(Cursor cursor)
        {
            _previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = cursor;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = _previous;
        }
    }

    /// <summary>
    /// The folder picker of the file comparison screen; ApplicationDirectoryManager.Directory is set
    /// on it, and its Name tells the baseline folder ("BaselineDirectory") from the new one.
    /// </summary>
    public class DirectoryBrowser : UserControl
    {
    }
}
