using System;
using System.Windows.Input;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// Shows the cursor over the whole application until disposed, then puts back the one before.
    /// </summary>
    public sealed class OverrideCursor : IDisposable
    {
        private readonly Cursor _Previous;

        public OverrideCursor(Cursor cursor)
        {
            _Previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = cursor;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = _Previous;
        }
    }
}
