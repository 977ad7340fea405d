using System;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Shows the wait cursor over the application until disposed, then puts back the cursor that was set before.
    /// </summary>
    public sealed class WaitCursorOverride : IDisposable
    {
        private readonly Cursor _previousCursor;

        public WaitCursorOverride()
        {
            _previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = _previousCursor;
        }
    }
}
