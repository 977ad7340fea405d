using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Extends IEditableObject with an edit-mode flag and an optional property that can take focus.
    /// </summary>
    public interface ICxvEditableObject : IEditableObject
    {
        /// <summary>
        /// Gets whether editing via <see cref="M:IEditableObject.BeginEdit"/> has been invoked on this instance, and no corresponding call to <see cref="M:IEditableObject.EndEdit"/> or <see cref="M:IEditableObject.CancelEdit"/> has been made.
        /// </summary>
        bool InEditMode { get; }

        /// <summary>
        /// Gets or sets an optional property that can take focus instead of the bound view.
        /// </summary>
        string FocusProperty { get; set; }
    }
}
