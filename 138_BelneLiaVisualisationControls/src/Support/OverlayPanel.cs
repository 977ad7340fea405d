namespace BelneLia.Visualisation.Controls.Support
{
	using System;
	using System.ComponentModel;
	using System.Security.Permissions;
	using System.Windows.Forms;
	using Control = System.Windows.Forms.Control;

	/// <summary>
	///   <para>
	///     A panel dedicated to supporting the graphs. Exposes an OnPaint event
	///     to make it easier for the Graph classes to do their own painting using
	///     this panel surface.
	///   </para>
	///   <para>
	///     Hit testing is transparent to mouse events.
	///   </para>
	/// </summary>
	public class OverlayPanel : Control
	{
		private IContainer components;

		public OverlayPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		///    <para>Gets the required creation parameters when the handle to the control is created.</para>
		/// </summary>
		protected override CreateParams CreateParams
		{
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
			get
			{
				var cp = base.CreateParams;
				// WS_EX_TRANSPARENT makes siblings beneath paint first, so this surface draws on
				// top of them without hiding them.
				cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT
				// With both clip styles cleared, painting here is not clipped against siblings or
				// children and can overlap them.
				cp.Style &= ~0x06000000; // WS_CLIPCHILDREN | WS_CLIPSIBLINGS
				return cp;
			}
		}

		/// <summary>
		///     <para>Raises the <see cref="Control.Paint" /> event.</para>
		/// </summary>
		/// <param name="e">           
		///   A <see cref="PaintEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// base.OnPaint is not called, so only this class's Paint event sees the paint; the
			// handler is copied first so an unsubscribe between check and call cannot null it.
			var handler = Paint;

			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		///     <para>Raises the PaintBackground event.</para>
		/// </summary>
		/// <param name="pevent">           
		///   A <see cref="PaintEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		/// <summary>
		///     Occurs within the <see cref="OnPaint" />, giving custom rendering code a single
		///     point for doing its painting.
		/// </summary>
		public event EventHandler<PaintEventArgs> Paint;

		/// <summary>
		///     <para>Releases the unmanaged resources used by the <see cref="Control" /> and its child controls and optionally releases the managed resources.</para>
		/// </summary>
		/// <param name="disposing">
		///     <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);
		}
	}
}
