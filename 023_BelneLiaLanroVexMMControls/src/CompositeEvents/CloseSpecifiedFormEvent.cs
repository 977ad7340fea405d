namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// EventArgs derived class to hold extra data related to CloseSpecifiedFormEvent.
    /// </summary>
    public class CloseSpecifiedFormEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloseSpecifiedFormEventArgs"/> class.
        /// Note that params header should always be set to null, formType should always be set to null
        /// and formKey should always be set to null.
        /// </summary>
        /// <param name="formProgId">Mandatory: The FormProgId of the form to be closed.</param>
        /// <param name="header">Reserved param, it should accept null or String.Empty as value.</param>
        /// <param name="formType">Reserved param, it should accept null as value.</param>
        /// <param name="formKey">Reserved param, it should accept null as value.</param>
        public CloseSpecifiedFormEventArgs(string formProgId, string header = null, Type formType = null, string formKey = null)
		{
			// Only FormProgId is required; whitespace-only values are rejected as well as null and
			// empty ones, because the form to close is found by this id.
			if (string.IsNullOrWhiteSpace(formProgId))
            {
                throw new ArgumentException("Parameter 'formProgId' cannot be null or white space.", "formProgId");
            }

			this.FormProgId = formProgId;
			// The other arguments are stored as given with no checks; all of them default to null.
			this.Header = header;
			this.FormType = formType;
			this.FormKey = formKey;
		}

        /// <summary>
        /// Gets CLNG$(VAR(BlockType)) + "." + Path
        /// </summary>
        public string FormProgId
		{
			get;
			private set;
		}

        /// <summary>
        /// Gets always empty
        /// </summary>
        public string Header
		{
			get;
			private set;
		}

        /// <summary>
        /// Gets always involks FormType
        /// </summary>
        public Type FormType
		{
			get;
			private set;
		}

        /// <summary>
        /// Gets always involks FormKey
        /// </summary>
        public string FormKey
		{
			get;
			private set;
		}
    }

    /// <summary>
    /// Event represents Composite event for closing EO form.
    /// This event requires a sender. In the wrapper, send 'Me' along.
    /// </summary>
    public class CloseSpecifiedFormEvent : RoutedCompositePresentationEvent<CloseSpecifiedFormEventArgs>
    {
    }
}
