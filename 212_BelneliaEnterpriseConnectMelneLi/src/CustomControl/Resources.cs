/*
 * Holds the image lists shared by the editor controls in one process-wide component that the
 * static initializer builds once, loading both lists from this class's resource file.
 * AssemblyBrowser's tree uses imageList1, and Validation's list uses ilSmall.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Belnelia.EnterpriseConnect.MelneLio.GuiLib;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl
{
	internal sealed class Resources : Component
	{
		private static readonly Resources mInstance = new Resources();

		private Resources() 
		{
			InitializeComponent();
		}               

		internal static Resources Instance
		{
			get
			{
				return mInstance; 
			}
		}

		#region class content
		#region Class constants
		/// <summary>
		/// Indices into imageList1; AssemblyBrowser also reads them back from ImageIndex to tell
		/// node kinds apart.
		/// </summary>
		internal static readonly int IMAGE_ASSEMBLY   = 0;
		internal static readonly int IMAGE_NAMESPACE  = 1;
		internal static readonly int IMAGE_CLASS   = 2;
		#endregion
    
		#region Class fields
    
		internal System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.ImageList ilSmall;
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region [Code fom components designer]
    
		#region Windows Component Designer Generated Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Resources));
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.ilSmall = new System.Windows.Forms.ImageList(this.components);
      // 
      // imageList1
      // 
      this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // ilSmall
      // 
      this.ilSmall.ImageSize = new System.Drawing.Size(16, 16);
      this.ilSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSmall.ImageStream")));
      this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
    }
		#endregion
		#endregion
	}
}
