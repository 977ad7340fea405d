/*
 * Defines the argument bag and composite event for asking for a value. Request fields (title,
 * message, input type, option list, mask and optional length) and result fields (InputValue,
 * DialogResult) sit on the same settable instance, so one object serves as both request and reply.
 */
using System;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class GetUserInputEventArgs : EventArgs
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public Type InputType { get; set; }

        public ReadOnlyCollection<object> InputOptions { get; set; }

        public object InputValue { get; set; }

        /// <summary>
        /// Nullable, and no constructor sets it, so null is a third state alongside true and false.
        /// </summary>
        public bool? DialogResult { get; set; }

        public int InputMask { get; set; }

        public int? MaxTextLength { get; set; }
    }

    public class GetUserInputEvent : CompositePresentationEvent<GetUserInputEventArgs>
    {
    }
}
