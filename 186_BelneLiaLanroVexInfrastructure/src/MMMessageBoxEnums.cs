/*
 * Message box enums whose shared members take WPF's MessageBoxButton, MessageBoxImage and
 * MessageBoxResult values, so casting between each pair keeps the meaning. Members WPF lacks use
 * numbers its enum does not define.
 */
using System.Windows;

namespace BelneLia.LanroVex.Infrastructure
{
    public enum MMMessageBoxButton
    {
        OK = MessageBoxButton.OK,
        Ok = OK,
        OKCancel = MessageBoxButton.OKCancel,
        /// <summary>
        /// Values 2 and 5 fill gaps left by WPF's OK 0, OKCancel 1, YesNoCancel 3 and YesNo 4.
        /// </summary>
        AbortRetryIgnore = 2,
        YesNoCancel = MessageBoxButton.YesNoCancel,
        YesNo = MessageBoxButton.YesNo,
        RetryCancel = 5,
        /// <summary>
        /// Extra layouts run from 13 to 18, well past WPF's button values.
        /// </summary>
        YesAllNoAll = 13,
        YesAllNo = 14,
        YesNoAll = 15,
        YesNoOther = 16,
        OtherNo = 17,
        CancelTryContinue = 18
    }

    public enum MMMessageBoxImage
    {
        None = MessageBoxImage.None,
        Error = MessageBoxImage.Error,
        /// <summary>
        /// Hand and Stop share Error's WPF value, Exclamation shares Warning's, and Asterisk shares
        /// Information's, so each is an alias.
        /// </summary>
        Hand = MessageBoxImage.Hand,
        Stop = MessageBoxImage.Stop,
        Question = MessageBoxImage.Question,
        Exclamation = MessageBoxImage.Exclamation,
        Warning = MessageBoxImage.Warning,
        Information = MessageBoxImage.Information,
        Asterisk = MessageBoxImage.Asterisk
    }

    public enum MMMessageBoxResult
    {
        None = MessageBoxResult.None,
        OK = MessageBoxResult.OK,
        Cancel = MessageBoxResult.Cancel,
        /// <summary>
        /// Abort, Retry and Ignore take 3 to 5, between WPF's Cancel 2 and Yes 6.
        /// </summary>
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = MessageBoxResult.Yes,
        No = MessageBoxResult.No,
        YesAll = 14,
        NoAll = 15
    }
}
