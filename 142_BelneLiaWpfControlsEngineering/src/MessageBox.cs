#region Using Directives
using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering.Properties;
using System.Media;
#endregion

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Defines the buttons that are displayed on a System.Windows.MessageBox.
    /// </summary>
    public enum AesMessageBoxButton
    {
        /// <summary>
        /// The message box displays an OK button.
        /// </summary>
        OK = 0,

        /// <summary>
        /// The message box displays OK and Cancel buttons.
        /// </summary>
        OKCancel,

        /// <summary>
        /// The message box displays Abort, Retry, and Ignore buttons.
        /// </summary>
        AbortRetryIgnore,

        /// <summary>
        /// The message box displays Yes, No, and Cancel buttons.
        /// </summary>
        YesNoCancel,

        /// <summary>
        /// The message box displays Yes and No buttons.
        /// </summary>
        YesNo,

        /// <summary>
        /// The message box displays Retry and Cancel buttons.
        /// </summary>
        RetryCancel,

        /// <summary>
        /// The message box displays Yes and All, No and All buttons.
        /// </summary>
        YesAllNoAll = 13,

        /// <summary>
        /// The message box displays Yes, All and No buttons.
        /// </summary>
        YesAllNo = 14,

        /// <summary>
        /// The message box displays Yes, No and All buttons.
        /// </summary>
        YesNoAll = 15
    }

    /// <summary>
    /// Defines the icon that is displayed on a System.Windows.MessageBox.
    /// </summary>
    public enum AesMessageBoxImage
    {
        /// <summary>
        /// The message box contains no symbols.
        /// </summary>
        None = 0,

        /// <summary>
        /// The message box contains a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Error = 16,

        /// <summary>
        /// The message box contains a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Hand = 16,

        /// <summary>
        /// The message box contains a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Stop = 16,

        /// <summary>
        /// The message box contains a symbol consisting of a question mark in a circle.
        /// The question-mark message icon is no longer recommended because it does not clearly represent
        /// a specific type of message and because the phrasing of a message as a question could apply
        /// to any message type. In addition, users can confuse the message symbol question mark with
        /// Help information. Therefore, do not use this question mark message symbol in your message
        /// boxes. The system continues to support its inclusion only for backward compatibility.
        /// </summary>
        Question = 32,

        /// <summary>
        /// The message box contains a symbol consisting of an exclamation point in a triangle
        /// with a yellow background.
        /// </summary>
        Exclamation = 48,

        /// <summary>
        /// The message box contains a symbol consisting of an exclamation point in a triangle
        /// with a yellow background.
        /// </summary>
        Warning = 48,

        /// <summary>
        /// The message box contains a symbol consisting of a lowercase letter i in a circle.
        /// </summary>
        Information = 64,

        /// <summary>
        /// The message box contains a symbol consisting of a lowercase letter i in a circle.
        /// </summary>
        Asterisk = 64
    }

    /// <summary>
    /// Defines the result that a user selects from a System.Windows.MessageBox.
    /// </summary>
    public enum AesMessageBoxResult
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
        /// The result value of the message box is Yes to all.
        /// </summary>
        YesAll = 14,

        /// <summary>
        /// The result value of the message box is No to all.
        /// </summary>
        NoAll = 15
    }

}
