using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    /// <summary>
    /// Handlers fill in DialogResult, InputValue and OtherInput for the publisher to read back. A
    /// null DialogResult means no answer was given.
    /// </summary>
    public class GetCustomUserInputEventArgs : EventArgs
    {
        #region Public Data Members

        public string Title { get; set; }

        public Object InputValue { get; set; }

        public bool? DialogResult { get; set; }

        public CustomAction CustomUserAction { get; set; }

        public Object OtherInput { get; set; }

        public Dictionary<string, Object> Parameters { get; set; }

        #endregion
    
        #region Enums

        public enum CustomAction
        {
            NewUtility,
            // Actions the batch separation forms ask for.
            AutoSetData,
            OpenModalWithCustom,
            // The compressor cooler forms pick a utility through the thumbnail picker.
            ShowThumbnailUi,
            // The RadFrac forms: no custom input, go on with the entered data, or fill in the templated values.
            None,
            Continue,
            SetTemplatedValues,
            // The multi-fractionation condenser, reboiler and heater forms ask for a new utility under these names.
            CustomEditType = NewUtility,
            Delete = NewUtility,
            SynchronousLocal = NewUtility,
            getPrompt = NewUtility,
            // The PetroFrac heater and condenser forms.
            Cancel = None,
            NextDialogOnly = Continue,
        }

        #endregion
    }

    /// <summary>
    /// Published so that a subscriber can collect custom input.
    /// </summary>
    public class GetCustomUserInputEvent : CompositePresentationEvent<GetCustomUserInputEventArgs>
    {
    }
}
