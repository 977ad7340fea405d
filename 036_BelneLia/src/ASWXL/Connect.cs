using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using log4net;
using stdole;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// The object for implementing an Add-in.
	/// </summary>
	/// <seealso class='IDTExtensibility2' />
	[ComVisible(true), GuidAttribute("AA9DEF8A-2F37-43F2-AA19-ED33A0300D2E"), ProgId("ASWXLAddin.Connect.V12.0")]
	public class Connect : Extensibility.IDTExtensibility2, IASWManagedAddin
	{
		/// <summary>
		/// Implements the constructor for the Add-in object.
		/// Place your initialization code within this method.
		/// </summary>
		public Connect()
		{
		}

		#region IDTExtensibility2 Members

		/// <summary>
		///      Implements the OnConnection method of the IDTExtensibility2 interface.
		///      Receives notification that the Add-in is being loaded.
		/// </summary>
		/// <param term='application'>
		///          Root object of the host application.
		/// </param>
		/// <param term='connectMode'>
		///          Describes how the Add-in is being loaded.
		/// </param>
		/// <param term='addInInst'>
		///          Object representing this Add-in.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnConnection(object application, Extensibility.ext_ConnectMode connectMode, object addInInst, ref System.Array custom)
		{
			// Global must be initialized before the host is connected or events are hooked.
			Global.Initialize();
			// The cases this add-in opens run in the simulation host (stubs/CydaRa), which ships beside it.
			BelneLia.CydaRa.AdapterSdk.CxsAdapterServices.RegisterAdapterTraits(new CxsSimulationHost.SimulationHostAdapterTraits());

			// Avoid Net reentrancy problem. 
			_appObject = application;

			// save the Add-in instance. 
			_addInInstance = addInInst;

			Global.ConnectExcel(_appObject);
			// If the host is not an Excel Application, null is passed to ConnectEvents.
			ExcelAppEventHandler.GetInstance().ConnectEvents(application as Microsoft.Office.Interop.Excel.Application);
		}

		/// <summary>
		///     Implements the OnDisconnection method of the IDTExtensibility2 interface.
		///     Receives notification that the Add-in is being unloaded.
		/// </summary>
		/// <param term='disconnectMode'>
		///      Describes how the Add-in is being unloaded.
		/// </param>
		/// <param term='custom'>
		///      Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref System.Array custom)
		{
			//need to unhook from events when Excel closes, otherwise an exception is thrown when an excel instance is gone
			ExcelAppEventHandler.GetInstance().DisconnectEvents();

			// Only a user-initiated unload is flagged to DisconnectExcel.
			Global.DisconnectExcel(disconnectMode == Extensibility.ext_DisconnectMode.ext_dm_UserClosed);

			// Unadvise add-in event handler for sinking Excel Events. 
			_addInInstance = null;

			Global.Uninitialize();

			// On host shutdown the add-in also asks Excel to quit; errors from an already closing
			// Excel are ignored.
			if (disconnectMode == Extensibility.ext_DisconnectMode.ext_dm_HostShutdown && _appObject != null)
			{
				Microsoft.Office.Interop.Excel.Application application = _appObject as Microsoft.Office.Interop.Excel.Application;
				if (application != null)
				{
					try
					{
						application.Quit();
					}
#pragma warning disable 0168
					catch (Exception e)
					{ }
#pragma warning restore 0168
				}
			}
			// clean the app ref.
			_appObject = null;
			// Pumping messages and forcing collection releases remaining COM references so Excel
			// can exit.
			System.Windows.Forms.Application.DoEvents();
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}

		/// <summary>
		///     Implements the OnAddInsUpdate method of the IDTExtensibility2 interface.
		///     Receives notification that the collection of Add-ins has changed.
		/// </summary>
		/// <param term='custom'>
		///      Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnAddInsUpdate(ref System.Array custom)
		{
			Global.OnExcelAddinsUpdate();
		}

		/// <summary>
		///      Implements the OnStartupComplete method of the IDTExtensibility2 interface.
		///      Receives notification that the host application has completed loading.
		/// </summary>
		/// <param term='custom'>
		///      Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnStartupComplete(ref System.Array custom)
		{
			Global.OnExcelStartupComplete();
		}

		/// <summary>
		///      Implements the OnBeginShutdown method of the IDTExtensibility2 interface.
		///      Receives notification that the host application is being unloaded.
		/// </summary>
		/// <param term='custom'>
		///      Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnBeginShutdown(ref System.Array custom)
		{
			Global.OnExcelBeginShutdown();

			// The CTP factory is released at begin-shutdown, before OnDisconnection runs.
			Global.UninitializeCTPFactory();
		}

		#endregion

		#region IASWManagedAddin Members

		/// <summary>
		///
		/// </summary>
		public IOSEApplication OSEApplication
		{
			get
			{
				return Global.Application;
			}
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="workbook"></param>
		void IASWManagedAddin.OnOpenASWWorkbook(object workbook)
		{
			// A non-Workbook argument is passed on as null.
			Global.Application.OnOpenASWWorkbook(workbook as Microsoft.Office.Interop.Excel.Workbook);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="workbook"></param>
		/// <returns></returns>
		bool IASWManagedAddin.CreateWorkbookData(object workbook)
		{
			return Global.Application.CreateWorkbookData(workbook);
		}

		/// <summary>
		/// ICTPLicenseClient implementation.
		/// This member is exposed to Excel.  
		/// </summary>
		/// <param name="ctpFactory">An ICTPFactory</param>
		public void CTPFactoryAvailable(object ctpFactory)
		{
			Global.InitializeCTPFactory(ctpFactory as Microsoft.Office.Core.ICTPFactory);
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public string GetVersionString()
		{
			// Falls back to "1.0.0" when file version info is unavailable; otherwise gives
			// major.minor.build, e.g. 12.0.345.
			string version = "1.0.0";
			Assembly ownAssembly = Assembly.GetExecutingAssembly();
			if (ownAssembly != null)
			{
				FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(ownAssembly.Location);
				if (fileVersionInfo != null)
				{
					version = fileVersionInfo.FileMajorPart.ToString() + "." + fileVersionInfo.FileMinorPart.ToString() + "." + fileVersionInfo.FileBuildPart.ToString();
				}
			}
			return version;
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public string GetASWCultureInfo()
		{
			return Global.GetString("Language", Global.TgtResStr.misc, "ASW");
		}
		#endregion

		#region IASWComAddIn Members

		/// <summary>
		/// Called by ASW3 Platform to get the custom Ribbon UI xml
		/// </summary>
		/// <param name="RibbonID"></param>
		/// <returns></returns>
		public string GetCustomUI(string RibbonID)
		{
			// Unlocalized ribbon XML is returned when no resource manager is available or
			// localization yields empty text.
			string aswRibbonXml = RibbonUI.RibbonXML;
			string localizedAswRibbonXml = string.Empty;
			if (Global.Application != null && Global.Application.RM != null)
			{
				XmlResourceConverter converter = new XmlResourceConverter(Global.Application.RM);
				localizedAswRibbonXml = converter.LocalizeXmlText(aswRibbonXml, true);
			}

			if (!string.IsNullOrEmpty(localizedAswRibbonXml))
				return localizedAswRibbonXml;

			// if something went wrong with localizing, just return raw xml
			return aswRibbonXml;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="aswComAddIn"></param>
		public void OnLoad(object aswComAddIn)
		{
			// A non-matching argument leaves the existing ASWComAddin unchanged.
			IASWComAddin comIn = aswComAddIn as IASWComAddin;

			if (comIn != null)
				Global.Application.ASWComAddin = comIn;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public stdole.IPictureDisp GetImage(string control)
		{
			return Global.Application.RibbonUI.GetImage(control);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public string GetLabel(string control)
		{
			return Global.Application.RibbonUI.GetLabel(control);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public bool GetEnabled(string control)
		{
			return Global.Application.RibbonUI.GetEnabled(control);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		public string GetItemLabel(string control, int index)
		{
			return Global.Application.RibbonUI.GetItemLabel(control, index);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public int GetItemCount(string control)
		{
			return Global.Application.RibbonUI.GetItemCount(control);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public int GetSelectedItemIndex(string control)
		{
			return Global.Application.RibbonUI.GetSelectedItemIndex(control);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		public void OnAction(string control)
		{
			// A plain button action is forwarded as pressed = true, so it shares the toggle path.
			Global.Application.RibbonUI.OnAction(control, true);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <param name="selectedId"></param>
		/// <param name="selectedIndex"></param>
		public void OnSelectionChange(string control, string selectedId, int selectedIndex)
		{
			// Only the index is forwarded; selectedId is ignored.
			Global.Application.RibbonUI.OnSelectionChange(control, selectedIndex);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <param name="pressed"></param>
		public void OnToggleButtonAction(string control, bool pressed)
		{
			Global.Application.RibbonUI.OnAction(control, pressed);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		public bool GetPressed(string control)
		{
			return Global.Application.RibbonUI.GetPressed(control);
		}
		#endregion // IASWComAddIn Members
		#region Private Member Variables
		private object _appObject;
		private object _addInInstance;
		#endregion // Private Member Variables
	}

}
