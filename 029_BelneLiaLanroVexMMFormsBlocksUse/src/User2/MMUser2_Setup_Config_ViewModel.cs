/*
 * Backs the configuration tab with one scroll-area grid whose rows follow the children of the User
 * Table input; each row shows its y parameter as a calculated value beside the table entry at that
 * child.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
	 public class MMUser2_Setup_Config_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region Constructor
		public MMUser2_Setup_Config_ViewModel()
		{

		}
		#endregion
		#region Property registrations
		/// <summary>
		/// One row per child of User Table, with each row's key exposed to the row template as the
		/// parameter y.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser2_Setup_Config_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y", 
				DataPath = "@main.Input.User Table", 
				UseChildId = true
			}
		});
		#endregion
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Displays the row's y parameter and is marked as calculated.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvParameterProperty()
			{
				Parameter = "y", 
				IsCalculated = true
});
			/// <summary>
			/// Binds the User Table entry that this row's y addresses.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.User Table.@y"
			});

			public MMScrollArea1_GridData_ItemTemplate()
			{

			}
				public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}

			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}

		}
	}
}
