/*
 * Suppresses the browser's right-click menu by emptying the menu model before it is shown, and
 * declines the other context-menu hooks so CefSharp keeps its default handling.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using CefSharp;
using System.Resources;
using System.Windows.Controls;

namespace BelneLia.ABE.SimulationHost
{
    class RMBMenuHandler : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            try
            {
                // With the model cleared there are no items, so no menu appears; an exception from
                // the clear is caught and ignored.
                model.Clear();
            }
            catch (Exception ex)
            {

            }
        }


        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            // False reports the command as unhandled, leaving it to default handling.
            return false;
        }

        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {

        }

        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            // False lets CefSharp show its own menu from the model, which OnBeforeContextMenu has
            // already emptied.
            return false;
        }
    }
}
