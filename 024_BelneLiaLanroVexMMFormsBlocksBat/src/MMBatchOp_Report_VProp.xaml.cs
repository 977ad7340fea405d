/*
 * Declares a tab page whose view model has one variable property, bound to the PV_PROP input path
 * and exposed as a property with sorting turned off. Creating a new entry shows a prompt and a
 * title, each paired with a resource key, and uses the "PS-" name prefix. The page class records
 * the view-model type and loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Report_VProp_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration lstpPropSet_propset_Property = CxvPropertyDeclaration.Register("lstpPropSet_propset", typeof(MMBatchOp_Report_VProp_ViewModel), new CxvVariableProperty()
		{
			ExposeAs = CxvVariableTypeCode.Property,
			DataPath = "@main.Input.PV_PROP",
			AllowSort = false,
			CreateNewPrompt = "Enter a name or accept default name for Property Set",
			CreateNewPromptResourceKey = "MMBatchOp_Report_VProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_",
			CreateNewTitle = "New Property Set",
			CreateNewTitleResourceKey = "MMBatchOp_Report_VProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set",
			CreateNewPrefix = "PS-",
		});
		public object lstpPropSet_propset
		{
			get
			{
				return GetValue(lstpPropSet_propset_Property);
			}
		}

	}

	[ProgId("MMBatchOp.MMBatchOp_Report_VProp")]
	public partial class MMBatchOp_Report_VProp : MMTabPage
	{
		/// <summary>
		/// The view-model type is set before InitializeComponent builds the XAML content.
		/// </summary>
		public MMBatchOp_Report_VProp()
		{
			ViewModelType = typeof(MMBatchOp_Report_VProp_ViewModel);
			InitializeComponent();
		}
	}
}
