/*
 * Exposes message boxes to COM clients. The integer button and image arguments are cast straight
 * to MMMessageBoxButton and MMMessageBoxImage, and the result is cast back to int. The
 * OpenMessageBox methods pass custom button labels through unchanged. ShowAlsoSaveAsDialog and
 * ShowSaveApwzDialog build a Yes/No/Cancel box from localized resources and map its button number
 * to the codes named in their comments.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// AutoDual makes COM clients bind to an interface generated from this class's public members,
    /// so reordering or changing those members changes what clients bind to.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("B57BA8EC-34D2-4A73-B078-9F7CAAECF78A")]
    [ProgId("BelneLia.LanroVex.WpfMMDialog.MessageBox.380")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MessageBox : IMessageBox
    {
        public int Show(String contents, String caption, int helpid, int buttons)
        {
            return (int) MMMessageBox.Show(contents, caption, (MMMessageBoxButton) buttons);
        }

        public int Show(String contents, String caption, int helpid, int buttons, int image)
        {
            return (int)MMMessageBox.Show(contents, caption, (MMMessageBoxButton)buttons, (MMMessageBoxImage)image);
        }

        public int Show(String contents, String caption, int helpid, int buttons, int image, int defaultResults)
        {
            return (int)MMMessageBox.Show(contents, caption, (MMMessageBoxButton)buttons, (MMMessageBoxImage)image, false, defaultResults);
        }

        public int ShowOpenMessageBox(string szCaption, string szMsg, string szBtn1, string szBtn2, string szBtn3, string szBtn4, string szHelp, int nDefButton, int nCancelButton)
        {
            // The check box value starts at 0, and whatever OpenMessageBox writes back is
            // discarded.
            int checkbox = 0;
            return OpenMessageBox.Show(szCaption, szMsg, szBtn1, szBtn2, szBtn3, szBtn4, szHelp, nDefButton, ref checkbox, nCancelButton);
        }

        public int ShowOpenMessageBoxWithCheckBox(string szCaption, string szMsg, string szBtn1, string szBtn2, string szBtn3, string szBtn4, string szHelp, int nDefButton, ref int checkbox, int nCancelButton)
        {
            // The caller's checkbox value goes in and comes back by reference, so the caller sees
            // its final state.
            return OpenMessageBox.Show(szCaption, szMsg, szBtn1, szBtn2, szBtn3, szBtn4, szHelp, nDefButton, ref checkbox, nCancelButton);
        }

        public int ShowAlsoSaveAsDialog(out int showCheckbox)
        {
            // Starts at 1 and is passed by reference, so the caller receives the value
            // OpenMessageBox leaves in it.
            showCheckbox = 1;
            // Uses three buttons with empty fourth and help labels, default button 1 and cancel
            // button -1.
            int ret = OpenMessageBox.Show(MMVersionHelper.MVGetI18nProductNameM(), WpfMMDialogResources.AlsoSaveAsDialogText, WpfMMDialogResources._Yes, WpfMMDialogResources._No, WpfMMDialogResources._Cancel, "", "", 1, ref showCheckbox, -1);
            // The return value is mapped by button position: 1 (Yes) gives 6 and 2 (No) gives 7;
            // any other value, such as 3 for Cancel, gives 2.
            if(ret == 1)
            {
                return 6;//IDYES
            }
            else if(ret == 2)
            {
                return 7;//IDNO
            }
            else
            {
                return 2;//IDCANCEL
            }
        }

        public int ShowSaveApwzDialog(out int showCheckbox)
        {
            showCheckbox = 1;
            // Follows the same steps and mapping as ShowAlsoSaveAsDialog but uses
            // SaveApwzDialogText as the message.
            int ret = OpenMessageBox.Show(MMVersionHelper.MVGetI18nProductNameM(), WpfMMDialogResources.SaveApwzDialogText, WpfMMDialogResources._Yes, WpfMMDialogResources._No, WpfMMDialogResources._Cancel, "", "", 1, ref showCheckbox, -1);
            if(ret == 1)
            {
                return 6;//IDYES
            }
            else if(ret == 2)
            {
                return 7;//IDNO
            }
            else
            {
                return 2;//IDCANCEL
            }
        }
    }
}
