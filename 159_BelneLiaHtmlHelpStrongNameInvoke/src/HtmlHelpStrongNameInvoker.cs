/*
 * Drives a COM help launcher through late binding. The class is looked up by ProgID and one
 * instance is created once, shared by every instance of this class. Each public method packs its
 * arguments into an object array and calls a COM member by name through reflection. If the lookup
 * or the creation fails, the object stays null and each wrapper returns without doing anything, so
 * callers get no error. Exceptions thrown by the invoked members are not caught here.
 */
using System;
using System.Reflection;

namespace BelneLia.HtmlHelp.StrongNameInvoke
{
	public class HtmlHelpStrongNameInvoker
	{
		/// <summary>
		/// The ProgID finds the registered COM class. The strings below are member names for
		/// InvokeMember, so they must match the COM interface exactly, because binding happens only
		/// at run time.
		/// </summary>
		static string htmlhelpManProgId = "HtmlHelpLauncher.5";
		static string HtmlHelpInit = "HtmlHelpInit";
		static string HtmlHelpInit2 = "HtmlHelpInit2";
		static string HtmlHelpInit3 = "HtmlHelpInit3";
		static string HtmlHelpDisplayTopic = "HtmlHelpDisplayTopic";
		static string HtmlHelpClose = "HtmlHelpClose";
		static string SetVisible = "SetVisible";
		static string UseWinFormsBrowser = "UseWinFormsBrowser";
		static string UseBelneLiaStdIcon = "UseBelneLiaStdIcon";
		static string CloseOpenedHelpWindow = "CloseOpenedHelpWindow";

		static Type htmlhelpManType;
		/// <summary>
		/// Stays null if the ProgID is not registered or creation throws. Every wrapper checks it
		/// first.
		/// </summary>
		static object htmlhelpManObj;

		/// <summary>
		/// Runs once per app domain before first use, so a failed creation is never retried.
		/// </summary>
		static HtmlHelpStrongNameInvoker()
		{
			// Returns null instead of throwing when the ProgID is unregistered; in that case no
			// creation is attempted.
			htmlhelpManType = Type.GetTypeFromProgID(htmlhelpManProgId);
			if (htmlhelpManType != null)
			{
				try
				{
					htmlhelpManObj = Activator.CreateInstance(htmlhelpManType);
				}
				catch(Exception e)
				{
					// The failure is only written to the console, and htmlhelpManObj is left null.
					Console.WriteLine(e.Message);
				}
			}
		}

		public void HtmlHelpInitWrap(string strProduct,
			string strExtVersion,
			string strInVersion,
			string strLandingPage,
			string strProdDisplayName)
		{
			if (htmlhelpManObj == null)
				return;
			// Slot order is the positional parameter order of the COM method. Swapping slots sends
			// values to the wrong parameters.
			object[] objInitParams = new object[5];
			objInitParams[0] = strProduct;
			objInitParams[1] = strExtVersion;
			objInitParams[2] = strInVersion;
			objInitParams[3] = strLandingPage;
			objInitParams[4] = strProdDisplayName;

			htmlhelpManType.InvokeMember(HtmlHelpInit,
										 BindingFlags.InvokeMethod, null, 
										 htmlhelpManObj, 
										 objInitParams);
		}

		public void HtmlHelpInitWrap(string strProduct,
			string strExtVersion,
			string strInVersion,
			string strLandingPage,
			string strProdDisplayName,
			string strHelpExtractApp,
			bool bNoSelfExtract)
		{
			if (htmlhelpManObj == null)
				return;
			// Same five values as the shorter overload, plus two trailing ones, sent to the second
			// init member.
			object[] objInitParams = new object[7];
			objInitParams[0] = strProduct;
			objInitParams[1] = strExtVersion;
			objInitParams[2] = strInVersion;
			objInitParams[3] = strLandingPage;
			objInitParams[4] = strProdDisplayName;
			objInitParams[5] = strHelpExtractApp;
			objInitParams[6] = bNoSelfExtract;

			htmlhelpManType.InvokeMember(HtmlHelpInit2, 
										 BindingFlags.InvokeMethod, null, 
										 htmlhelpManObj, 
										 objInitParams);
		}

		public void HtmlHelpInitWrapDisplay(string strProduct,
			string strExtVersion,
			string strInVersion,
			string strLandingPage,
			string strProdDisplayName,
			string strHelpExtractApp,
			bool bNoSelfExtract,
			bool displayMoreThanOnce)
		{
			if (htmlhelpManObj == null)
				return;
			// Eight slots: the seven used by HtmlHelpInit2, followed by displayMoreThanOnce.
			object[] objInitParams = new object[8];
			objInitParams[0] = strProduct;
			objInitParams[1] = strExtVersion;
			objInitParams[2] = strInVersion;
			objInitParams[3] = strLandingPage;
			objInitParams[4] = strProdDisplayName;
			objInitParams[5] = strHelpExtractApp;
			objInitParams[6] = bNoSelfExtract;
			objInitParams[7] = displayMoreThanOnce;

			htmlhelpManType.InvokeMember(HtmlHelpInit3, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj, 
				objInitParams);
		}

		public void HtmlHelpDisplayTopicWrap(string strHelpTopicUrl)
		{
			if (htmlhelpManObj == null)
				return;
			object[] objDisplayTopicParams = new object[1];
			objDisplayTopicParams[0] = strHelpTopicUrl;
			htmlhelpManType.InvokeMember(HtmlHelpDisplayTopic, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj, 
				objDisplayTopicParams);
		}
		
		public void HtmlHelpCloseWrap()
		{
			if (htmlhelpManObj == null)
				return;
				// A null argument array invokes the member with no parameters.
				htmlhelpManType.InvokeMember(HtmlHelpClose, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj,
				null);
		}
		
		public void SetVisibleWrap(bool visible)
		{
			if (htmlhelpManObj == null)
				return;
			object[] objParams = new object[1];
			objParams[0] = visible;
			htmlhelpManType.InvokeMember(SetVisible, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj, 
				objParams);
		}

		public void UseWinFormsBrowserWrap(bool useBrowser)
		{
			if (htmlhelpManObj == null)
				return;
			object[] objParams = new Object[1];
			objParams[0] = useBrowser;
			htmlhelpManType.InvokeMember(UseWinFormsBrowser, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj, 
				objParams);
		}

		
		public void UseBelneLiaStdIconWrap(bool useATStdIcon)
		{
			if (htmlhelpManObj == null)
				return;
			object[] objParams = new Object[1];
			objParams[0] = useATStdIcon;
			htmlhelpManType.InvokeMember(UseBelneLiaStdIcon, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj, 
				objParams);
		}


		/// <summary>
		/// Like HtmlHelpCloseWrap, this takes no arguments, but it calls a different COM member.
		/// </summary>
		public void CloseOpenedHelpWindowWrap()
		{
			if(htmlhelpManObj == null)
				return;
			htmlhelpManType.InvokeMember(CloseOpenedHelpWindow, 
				BindingFlags.InvokeMethod, null, 
				htmlhelpManObj,
				null);
		}

	}
}
