/*
 * Declares a tab page with three check-box properties bound to the USERVECS, PROFILE and
 * ADD_POINTS input paths. Each one pairs a true text and a false text with a default state.
 * GetValue reads the current value from the view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Report_Profil_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Starts unchecked, while the other two start checked. Its two states map to "USERVECS"
		/// and "NOUSERVECS".
		/// </summary>
		public static readonly CxvPropertyDeclaration chkUservecs_user_Property = CxvPropertyDeclaration.Register("chkUservecs_user", typeof(MMBatchOp_Report_Profil_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.USERVECS",
			TrueValue = "USERVECS",
			FalseValue = "NOUSERVECS",
			DefaultValue = false,
		});
		public object chkUservecs_user
		{
			get
			{
				return GetValue(chkUservecs_user_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkProfile_prof_Property = CxvPropertyDeclaration.Register("chkProfile_prof", typeof(MMBatchOp_Report_Profil_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.PROFILE",
			TrueValue = "PROFILE",
			FalseValue = "NOPROFILE",
			DefaultValue = true,
		});
		public object chkProfile_prof
		{
			get
			{
				return GetValue(chkProfile_prof_Property);
			}
		}

		/// <summary>
		/// This one uses the plain "YES" and "NO" texts rather than its own name and a "NO" prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkAddpoints_addpoints_Property = CxvPropertyDeclaration.Register("chkAddpoints_addpoints", typeof(MMBatchOp_Report_Profil_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.ADD_POINTS",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = true,
		});
		public object chkAddpoints_addpoints
		{
			get
			{
				return GetValue(chkAddpoints_addpoints_Property);
			}
		}

	}

	[ProgId("MMBatchOp.MMBatchOp_Report_Profil")]
	public partial class MMBatchOp_Report_Profil : MMTabPage
	{
		/// <summary>
		/// ViewModelType is set ahead of InitializeComponent, so it is in place when the XAML
		/// content loads.
		/// </summary>
		public MMBatchOp_Report_Profil()
		{
			ViewModelType = typeof(MMBatchOp_Report_Profil_ViewModel);
			InitializeComponent();
		}
	}
}
