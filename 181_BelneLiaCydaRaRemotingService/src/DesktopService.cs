/*
 * Runs the remoting service inside a small window rather than as a Windows service. ServiceStart
 * creates the service, starts it with server.config from the executing assembly's folder, then
 * blocks in ShowDialog. The Stop Service button stops and disposes the service and closes the
 * dialog, which is what lets ServiceStart return.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using BelneLia.CydaRa.RemotingServices;

namespace BelneLia.CydaRa.RemotingService
{
	public class DesktopService : System.Windows.Forms.Form
	{
		private CxsRemotingService RemoteServices;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonStopService;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
				if (RemoteServices != null) {
					RemoteServices = null;
				}
			}
			RemoteServices = null;
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public DesktopService()
		{
			InitializeComponent();
		}

		#region ServiceThread
		/// <summary>
		///  Start the remoting server and keep the window open
		/// </summary>
		public void ServiceStart()
		{
			RemoteServices = new CxsRemotingService();

			// Pull the server config file in our current process directory
			string ConfigFileFullName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "server.config");
			RemoteServices.ServiceStart(ConfigFileFullName);

			// Keep the window open and our class spinning
			this.ShowDialog();
		}

		/// <summary>
		/// Stop the remoting service
		/// </summary>
		public void ServiceStop()
		{
			// The null check makes a repeat call, or a call before ServiceStart, do nothing,
			// because the field is cleared once the service is disposed.
			if (RemoteServices != null)
			{
				// Stop the service
				RemoteServices.ServiceStop();
				RemoteServices.Dispose();
				RemoteServices = null;
			}
		}
		#endregion

		#region UI Events
		private void buttonStopService_Click(object sender, System.EventArgs e)
		{
			// The service is stopped before Close, so it has already ended by the time ShowDialog
			// returns to ServiceStart.
			ServiceStop();
			Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.buttonStopService = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonStopService
			// 
			this.buttonStopService.Location = new System.Drawing.Point(73, 12);
			this.buttonStopService.Name = "buttonStopService";
			this.buttonStopService.Size = new System.Drawing.Size(149, 23);
			this.buttonStopService.TabIndex = 0;
			this.buttonStopService.Text = "Stop Service";
			this.buttonStopService.UseVisualStyleBackColor = true;
			this.buttonStopService.Click += new System.EventHandler(this.buttonStopService_Click);
			// 
			// DesktopService
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 66);
			this.Controls.Add(this.buttonStopService);
			this.Name = "DesktopService";
			this.Text = "Northwind Desktop Simulation Service";
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
