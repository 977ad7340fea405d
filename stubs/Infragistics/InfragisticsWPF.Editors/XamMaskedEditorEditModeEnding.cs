// Stand-in for Infragistics.Windows.Editors.XamMaskedEditor: leaving edit mode (EditModeEnding may cancel, then EditModeEnded).
using System;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public partial class XamMaskedEditor
    {
        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;

        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        /// <summary>Leaves edit mode unless a handler cancels an unforced end; without acceptChanges the text goes back to Value.</summary>
        public void EndEditMode(bool acceptChanges, bool force)
        {
            if (!_isInEditMode)
                return;
            var ending = new EditModeEndingEventArgs(null, acceptChanges, force);
            EditModeEnding?.Invoke(this, ending);
            if (ending.Cancel && !force)
                return;
            _isInEditMode = false;
            if (!ending.AcceptChanges)
                Text = Value == null || Value == DBNull.Value ? string.Empty : Convert.ToString(Value, System.Globalization.CultureInfo.CurrentCulture);
            EditModeEnded?.Invoke(this, new EditModeEndedEventArgs(null, ending.AcceptChanges));
        }
    }
}
