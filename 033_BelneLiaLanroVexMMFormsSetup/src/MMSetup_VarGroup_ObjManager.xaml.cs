/*
 * Tab page exposed under a COM ProgId that assigns its view model type, then builds its XAML
 * components.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Setup
{
	[ProgId("MMSetup.MMSetup_VarGroup_ObjManager")]
	public partial class MMSetup_VarGroup_ObjManager : MMTabPage
	{
		public MMSetup_VarGroup_ObjManager()
		{
			// Assigned before InitializeComponent, so the type is already set while the
			// XAML-defined content is created.
			ViewModelType = typeof (MMSetup_VarGroup_ObjManager_ViewModel);
			InitializeComponent();
		}
	}
}
