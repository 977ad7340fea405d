/*
 * Provides a Control extension that runs an action on the control's UI thread, and a Chromium
 * browser control that catches one window message with one of two parameter values and turns it
 * into back or forward navigation.
 */
using CefSharp.WinForms;
using System;
using System.Windows.Forms;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
	static public class ControlExtensions
	{
		public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
		{
			if (control.InvokeRequired)
			{
				// BeginInvoke only queues the action, so from a worker thread it runs after this
				// method returns; on the UI thread it runs at once.
				control.BeginInvoke(action);
			}
			else
			{
				action.Invoke();
			}
		}
	}

	class CustomChromiumWebBrowser : ChromiumWebBrowser
	{
		public CustomChromiumWebBrowser(string defaultURL)
			: base(defaultURL)
		{
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			if (m.Msg == 0x210)
			{
				// Exactly one of these two values selects back or forward; any other WParam falls
				// through to the base handler.
				bool back = ((int)m.WParam == 0x1020B);
				bool forward = ((int)m.WParam == 0x2020B);
				if(back || forward)
				{
					if (back)
					{
						if (this.CanGoBack)
						{
							this.GetBrowser().GoBack();
							return;
						}
					}
					else if (forward)
					{
						if (this.CanGoForward)
						{
							this.GetBrowser().GoForward();
							return;
						}
					}
					// A matched message is consumed even when the history has no entry in that
					// direction, so the base class never sees it.
					return;
				}
			}

			base.WndProc(ref m);
		}
	}
}
