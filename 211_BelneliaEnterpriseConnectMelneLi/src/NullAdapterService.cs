using System.ServiceProcess;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{ 
	/// <summary>
	/// Windows service with no start or stop work.
	/// </summary>
	public class NullAdapterService : System.ServiceProcess.ServiceBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Sets the service name the service control manager uses for this process.
		/// </summary>
		public NullAdapterService()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "AtNULLAdapter";
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container components are released only on an explicit dispose, not from a finalizer
			// path.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Implementation of ServiceBase.OnStart()
		/// </summary>
		protected override void OnStart(string[] args)
		{
		}
 
		/// <summary> 
		/// Implementation of ServiceBase.OnStop()
		/// </summary>
		protected override void OnStop()
		{
		}
	}
}
