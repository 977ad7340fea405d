/*
 * Declares two COM-visible message-box contracts. IMessageBox takes button and image codes as
 * ints, plus help and default-result arguments. IMessageBoxEx takes an owner window handle as a
 * long.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMDialogs
{
    [ComVisible(true)]
    [Guid("5837D4AB-096D-418B-B0CF-12DCA687C3E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMessageBox
    {
        int Show(string contents, string caption, int helpid, int buttons);
        int Show(string contents, string caption, int helpid, int buttons, int image);
        int Show(string contents, string caption, int helpid, int buttons, int image, int defaultResults);
        int ShowOpenMessageBox(string szCaption, string szMsg, string szBtn1, string szBtn2, string szBtn3, string szBtn4, string szHelp, int nDefButton, int nCancelButton);
        /// <summary>
        /// checkbox is passed by reference, so a value goes in and a value comes back out through
        /// the same argument.
        /// </summary>
        int ShowOpenMessageBoxWithCheckBox(string szCaption, string szMsg, string szBtn1, string szBtn2, string szBtn3, string szBtn4, string szHelp, int nDefButton, ref int checkbox, int nCancelButton);
        int ShowAlsoSaveAsDialog(out int showCheckbox);
        int ShowSaveApwzDialog(out int showCheckbox);
    }

    /// <summary>
    /// Without an InterfaceType attribute this interface takes the .NET default for COM-visible
    /// interfaces, which is dual, like IMessageBox.
    /// </summary>
    [ComVisible(true)]
    [Guid("DB1DAAAE-3E28-42F3-9B57-47C3774C6F88")]
    public interface IMessageBoxEx
    {
        int Show(long hwnd, string text, string caption, int nType);
        int ShowEx(long hwnd, string text, string caption, int nType, int nImage);
    }
}
