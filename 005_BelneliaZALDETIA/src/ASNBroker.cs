/*
 * Opens ZALDETIA documents and nodes through native entry points in ZALDETIAInterop2006.dll and
 * wraps the returned handles in ASNDocument, ASNNode and ASNCache objects. The constructor and
 * GetDocumentFromDLL first load the COM server registered for the SolverSink ProgID. Each creation
 * method that calls InitializeCOM increments mnComInited. Disconnect, which Dispose and the
 * finalizer call, undoes them with one UnInitializeCOM per increment. The type and file based
 * document methods get a temporary application handle, create the document from it, and release
 * the handle before checking the result.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml;

namespace Belnelia.ZALDETIA
{
	public class ASNBroker : IDisposable
	{
		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern void ReleaseAppHandle(uint handle);

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern uint GetAppHandle([In, MarshalAs(UnmanagedType.LPStr)] string name);

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern uint GetVersionAppHandle([In, MarshalAs(UnmanagedType.LPStr)] string name, [In, MarshalAs(UnmanagedType.LPStr)]string version);

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern uint GetAppHandleFromType([In, MarshalAs(UnmanagedType.LPStr)] string progid);

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern uint GetRemoteIterator(
			[In, MarshalAs(UnmanagedType.LPStr)] string RemoteNode, 
			[In, MarshalAs(UnmanagedType.LPStr)] string FileName);

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern uint CreateDocumentFromApp(uint handle);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr LoadLibrary(string lpFileName);

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern void InitializeCOM();

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		private static extern void UnInitializeCOM();

		[DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
		public static extern uint CreateDocumentFromDLL([In, MarshalAs(UnmanagedType.LPStr)] string name,bool allowRecursion);


		/// <summary>
		/// Counts InitializeCOM calls not yet matched by UnInitializeCOM; Disconnect counts it back
		/// down to zero.
		/// </summary>
		private int mnComInited;


		public ASNBroker()
		{
			// Loads the registered server before any interop call; the counter starts at zero
			// because no COM initialization has happened yet.
			LoadDlls();
			mnComInited = 0;
		}

		~ASNBroker()
		{
			Dispose(false);
		}

		/// <summary>
		/// Balances only the COM initializations; the native handles wrapped in returned objects
		/// are left to those objects.
		/// </summary>
		private void Dispose(bool disposing) 
		{
			Disconnect();
			if(disposing) 
			{
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Calls LoadDlls again and then CreateDocumentFromDLL with recursion allowed; COM is not
		/// initialized and mnComInited is unchanged. A zero pointer becomes an
		/// ApplicationException.
		/// </summary>
		public ASNDocument GetDocumentFromDLL(string name) 
		{
			if(null==name) 
			{
				throw new ArgumentNullException();
			}
		
			LoadDlls();
			uint dPtr = ASNBroker.CreateDocumentFromDLL(name,true);
			if(dPtr==0) 
			{
				throw new System.ApplicationException("Invalid pointer returned from Adapter");
			}
			return new ASNDocument(dPtr);
		}

		/// <summary>
		/// This reads the InprocServer32 path registered under HKCR for ProgID
		/// ZALDETIAInterop.SolverSink.3 and loads that file. A missing key skips loading silently,
		/// and the LoadLibrary result is not checked.
		/// </summary>
		private void LoadDlls()
		{
			RegistryKey progClsid = Registry.ClassesRoot.OpenSubKey("ZALDETIAInterop.SolverSink.3");
			if(null!=progClsid) 
			{
				RegistryKey clsidKey = progClsid.OpenSubKey("CLSID");
				if(null!=clsidKey) 
				{
					string clsidValue = (string)clsidKey.GetValue("");
					RegistryKey inProcKey = Registry.ClassesRoot.OpenSubKey("CLSID\\"+clsidValue+"\\InprocServer32");
					if(null!=inProcKey) 
					{
						string fileName = (string)inProcKey.GetValue("");
						LoadLibrary(fileName);
					}
				}
			}
		}

		public IASNNode CreateObjectFromName(string name)
		{
			return null;
		}

		public IASNNode CreateObjectFromType(string type)
		{
			// COM is initialized and counted before the handle is requested, so the count rises
			// even when the method then throws, and Disconnect still balances it.
			ASNBroker.InitializeCOM();
			++mnComInited;
			uint handle = ASNBroker.GetAppHandleFromType(type);
			if(0==handle) 
			{
				throw new System.ApplicationException("Unable to create application from type.");
			}
			uint appPtr = 0;
			ASNBroker.ReleaseAppHandle(handle);
			if(appPtr==0) 
			{
				throw new System.ApplicationException("Invalid pointer returned from Adapter");
			}
			return new ASNNode(new FIIterator(appPtr));
		}

		public ASNDocument CreateDocumentFromType(string type)
		{
			ASNBroker.InitializeCOM();
			++mnComInited;
			uint handle = ASNBroker.GetAppHandleFromType(type);
			if(0==handle) 
			{
				throw new System.ApplicationException("Unable to create application from type.");
			}
			uint dPtr = ASNBroker.CreateDocumentFromApp(handle);
			// Releasing before the zero check means the handle is freed even when the next line
			// throws.
			ASNBroker.ReleaseAppHandle(handle);
			if(dPtr==0) 
			{
				throw new System.ApplicationException("Invalid pointer returned from Adapter");
			}
			return new ASNDocument(dPtr);
		}

		public ASNDocument CreateDocumentFromFile(string file)
		{
			ASNBroker.InitializeCOM();
			++mnComInited;
			uint handle = ASNBroker.GetAppHandle(file);
			// The file path also travels into the ASNDocument, together with the pointer.
			uint dPtr = ASNBroker.CreateDocumentFromApp(handle);
			ASNBroker.ReleaseAppHandle(handle);
			if(dPtr==0) 
			{
				throw new System.ApplicationException("Invalid pointer returned from Adapter");
			}
			return new ASNDocument(dPtr,file);
		}

		public ASNDocument CreateDocumentFromFileVersion(string file, string version) 
		{
			ASNBroker.InitializeCOM();
			++mnComInited;
			uint handle = ASNBroker.GetVersionAppHandle(file,version);
			uint dPtr = ASNBroker.CreateDocumentFromApp(handle);
			ASNBroker.ReleaseAppHandle(handle);
			if(dPtr==0) 
			{
				throw new System.ApplicationException("Invalid pointer returned from Adapter");
			}
			// Both the file and the version are kept with the returned document.
			return new ASNDocument(dPtr,file,version);
		}

		public IASNNode CreateObjectFromXml(string xmlDesc)
		{
			return null;
		}

		/// <summary>
		/// The clipboard entry "ZALDETIA File Format" is XML whose first node has FileMoniker and
		/// Version children. If a tag repeats, the last one wins. Without Version the file opens
		/// through CreateDocumentFromFile. The caller owns thisDoc.
		/// </summary>
		public ASNCache CreateCacheFromClipboard(out ASNDocument thisDoc) 
		{
			//we have the Solver XML inside of the file. We would have to read this data
			//instantiate the app and then extract the contents.
			IDataObject iData = Clipboard.GetDataObject();
			MemoryStream   cache = (MemoryStream)iData.GetData("ZALDETIA File Format");
			XmlDocument doc = new XmlDocument();
			// With no resolver, external resources referenced by the clipboard XML are not fetched
			// during Load.
			doc.XmlResolver = null;
			doc.Load(cache);
			XmlNode fileNode = doc.FirstChild;
			string version = null;
			string file = null;
			for(int i = 0; i<fileNode.ChildNodes.Count; ++i) 
			{
				XmlNode child = fileNode.ChildNodes[i];

				if(child.Name=="FileMoniker") 
				{
					file = child.InnerText;
				}

				if(child.Name=="Version") 
				{
					version = child.InnerText;
				}
			}
			
			// Only the absence of a Version element decides the path, so an empty Version still
			// goes through CreateDocumentFromFileVersion.
			if(null==version) 
			{
				thisDoc = CreateDocumentFromFile(file);
			}
			else 
			{
				thisDoc = CreateDocumentFromFileVersion(file,version);
			}

			// The node is needed only to build the clipboard container, and it is disposed before
			// the cache wraps that container.
			IASNNode node = (IASNNode)thisDoc.GetService(ServiceType.Node);
			IASNContainer container = node.CreateClipboardContainer();
			((IDisposable)node).Dispose();
			return new ASNCache(container);
		}

		/// <summary>
		/// Each counted initialization gets exactly one UnInitializeCOM. Once the count is zero
		/// further calls do nothing, so Dispose after an explicit Disconnect adds no extra calls.
		/// </summary>
		public void Disconnect() 
		{
			while(mnComInited>0) 
			{
				--mnComInited;
				ASNBroker.UnInitializeCOM();
			}
		}

		public IASNNode CreateObjectFromRemoteFile(string RemoteNode, string FileName) 
		{
			ASNBroker.InitializeCOM();
			++mnComInited;
			uint appPtr = ASNBroker.GetRemoteIterator(RemoteNode, FileName);
			if(0==appPtr) 
			{
				throw new System.ApplicationException("Invalid pointer returned from Adapter");
			}
			// Delete runs on the iterator right after the ASNNode is built from it, and only the
			// node is returned.
			FIIterator iter = new FIIterator(appPtr);
			ASNNode node = new ASNNode(iter);
			iter.Delete();
			return node;
		}

		#region IDisposable Members

		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);

		}

		#endregion
	}
}
