/*
 * Lets .NET code reach the events of a COM connection-point container. The constructor only stores
 * a weak reference to the container. Init then asks it for the connection point with a fixed GUID
 * and creates an empty list for sink helpers. Dispose runs the type's finalizer through
 * reflection.
 */
#pragma warning disable 1591

namespace BelneLia.ProcessData.Samples {
	internal sealed partial class IAtSamplesEvents_EventProvider : BelneLia.ProcessData.Samples.IAtSamplesEvents_Event, System.IDisposable {
		/// <summary>
		/// Weak, so this provider does not keep the COM container alive by itself.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
			System.Guid guid = new System.Guid(new byte[] {132,75,238,46,52,74,211,17,170,218,0,128,95,161,52,36});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out pICP);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pICP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public IAtSamplesEvents_EventProvider(object pUnkCP) {
			// The cast throws at construction if the object does not implement
			// IConnectionPointContainer.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnkCP, false);
		}
		public void Dispose() {
			// Runs the finalizer method declared on this type now, then suppresses it so the
			// garbage collector does not run it a second time.
			typeof(IAtSamplesEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
#pragma warning restore 1591
