namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// Specifies the visual cue information that is displayed by a message
    /// box.
    /// </summary>
    public enum MMMessageBoxImage
    {
        /// <summary>
        /// No icons are displayed.
        /// </summary>
        None = 0,
        /// <summary>
        /// The message box displays an icon consisting of a white X in a
        /// circle with a red background.
        /// </summary>
        Error = 16,
        /// <summary>
        /// Same as <see cref="Error"/>.
        /// </summary>
        Hand = 16,
        /// <summary>
        /// Same as <see cref="Error"/>.
        /// </summary>
        Stop = 16,
        /// <summary>
        /// The message box displays an icon consisting of a question mark in a circle.
        /// </summary>
        Question = 32,
        /// <summary>
        /// The message box displays an icon consisting of an exclamation point in a triangle with a yellow background.
        /// </summary>
        Exclamation = 48,
        /// <summary>
        /// Same as <see cref="Exclamation"/>.
        /// </summary>
        Warning = 48,
        /// <summary>
        /// The message box displays an icon consisting of the lowercase letter i in a circle.
        /// </summary>
        Information = 64,
        /// <summary>
        /// Same as <see cref="Information"/>.
        /// </summary>
        Asterisk = 64
    }

    /// <summary>
    /// Specifies the possible return values from a message box.
    /// </summary>
    public enum MMMessageBoxResult
    {
        /// <summary>
        /// The message box returns no result.
        /// </summary>
        None = 0,
        /// <summary>
        /// The result value of the message box is OK.
        /// </summary>
        OK = 1,
        /// <summary>
        /// The result value of the message box is Cancel.
        /// </summary>
        Cancel = 2,
        /// <summary>
        /// The result value of the message box is Abort.
        /// </summary>
        Abort = 3,
        /// <summary>
        /// The result value of the message box is Retry.
        /// </summary>
        Retry = 4,
        /// <summary>
        /// The result value of the message box is Ignore.
        /// </summary>
        Ignore = 5,
        /// <summary>
        /// The result value of the message box is Yes.
        /// </summary>
        Yes = 6,
        /// <summary>
        /// The result value of the message box is No.
        /// </summary>
        No = 7,
        /// <summary>
        /// Values past No are application additions; 14 and 15 share numbers with YesAllNo and
        /// YesNoAll in MMMessageBoxButton but the two enums are separate types.
        /// </summary>
        YesAll = 14,
        NoAll = 15
    }

    /// <summary>
    /// Values 0 to 5 follow the standard message box button codes, so conversions to and from those
    /// codes keep their meaning.
    /// </summary>
    public enum MMMessageBoxButton
    {
        /// <summary>
        /// The message box displays an OK button.
        /// </summary>
        OK = 0,
        /// <summary>
        /// The message box displays OK and Cancel buttons.
        /// </summary>
        OKCancel = 1,
        /// <summary>
        /// The message box displays Abort, Retry, and Ignore buttons.
        /// </summary>
        AbortRetryIgnore = 2,
        /// <summary>
        /// The message box displays Yes, No, and Cancel buttons.
        /// </summary>
        YesNoCancel = 3,
        /// <summary>
        /// The message box displays Yes and No buttons.
        /// </summary>
        YesNo = 4,
        /// <summary>
        /// The message box displays Retry and Cancel buttons.
        /// </summary>
        RetryCancel = 5,
        /// <summary>
        /// Combinations offering Yes to All or No to All, numbered apart from the standard range.
        /// </summary>
        YesAllNoAll = 13,
        YesAllNo = 14,
        YesNoAll = 15,
    }
}
