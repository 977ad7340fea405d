/*
 * View model for the CSDPrf result page, where one chosen time picks which entry of the per-time
 * output tables is shown. The combo's collection property lists the children of
 * @main.Output.SEED_LENGTH2 and binds its selected item to the str_time parameter. Every other
 * time-dependent path then inserts @str_time to reach the entry for that time. The grid vector
 * counts the children under the selected SEED_LENGTH2 entry and creates one item per child, naming
 * each child's id y. Each row therefore reads the length, number and mass tables at the same time
 * and id.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public partial class MMBCryst_Result_CSDPrf_ViewModel : MMTabPageViewModel
    {

		// Register MMTextBox5_var1 as a property
		public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox5_var1",
				typeof(MMBCryst_Result_CSDPrf_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.TIME_UNIT"
				});

		// Register MMAdvCombo1_var2 as a property
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(
				"MMAdvCombo1_var2",
				typeof(MMBCryst_Result_CSDPrf_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "str_time"
				});

		// Register MMAdvCombo1_var1 as a property
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
				"MMAdvCombo1_var1",
				typeof(MMBCryst_Result_CSDPrf_ViewModel),
				new CxvAdvCollectionProperty()
				{
					DataPath = "@main.Output.SEED_LENGTH2",
					SelectedItemBinding = "MMAdvCombo1_var2.Value",
					CreateNewPrompt = "Time:",
					CreateNewPromptResourceKey = "MMBCryst_Result_CSDPrf_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Time_"
				});

		// Register MMLBUText1_var1 as a property
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText1_var1",
				typeof(MMBCryst_Result_CSDPrf_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.SEED_LENGTH2.@str_time"
				});

		// Register MMLBUText2_var1 as a property
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText2_var1",
				typeof(MMBCryst_Result_CSDPrf_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Output.SEED_MASS2.@str_time"
				});

		// Register MMScrollArea1_GridData as a property
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
				"MMScrollArea1_GridData",
				typeof(MMBCryst_Result_CSDPrf_ViewModel),
				new CxvVectorProperty()
				{
					ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis()
					{
						Name = "y",
						DataPath = "@main.Output.SEED_LENGTH2.@str_time",
						UseChildId = true
					}
				});

		public object MMTextBox5_var1
			{
				get { return this.GetValue(MMTextBox5_var1_Property); }
			}

		public object MMAdvCombo1_var2
			{
				get { return this.GetValue(MMAdvCombo1_var2_Property); }
			}

		/// <summary>
		/// Offers the children of SEED_LENGTH2 as the time choices. A new entry is given the prompt
		/// text Time: together with a resource key for that prompt.
		/// </summary>
		public object MMAdvCombo1_var1
			{
				get { return this.GetValue(MMAdvCombo1_var1_Property); }
			}

		/// <summary>
		/// Reads the whole SEED_LENGTH2 entry for the selected time. For example, if str_time names
		/// one time child, the path resolves to that child rather than to the table.
		/// </summary>
		public object MMLBUText1_var1
			{
				get { return this.GetValue(MMLBUText1_var1_Property); }
			}

		/// <summary>
		/// The same lookup against SEED_MASS2, so both tables are read with one shared time key.
		/// </summary>
		public object MMLBUText2_var1
			{
				get { return this.GetValue(MMLBUText2_var1_Property); }
			}

		/// <summary>
		/// The row count follows the child count of the selected SEED_LENGTH2 entry. With three
		/// children there are three items, and because UseChildId is set, each item's y comes from
		/// that child's id.
		/// </summary>
		public object MMScrollArea1_GridData
			{
				get { return this.GetValue(MMScrollArea1_GridData_Property); }
			}

		#region MMScrollArea1_GridData_ItemTemplate class

		/// <summary>
		/// The data item type for the "MMScrollArea1_GridData" vector property
		/// </summary>
		public partial class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{

			// Register MMTextBox1_var1 as a property
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
					"MMTextBox1_var1",
					typeof(MMBCryst_Result_CSDPrf_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						DataPath = "@main.Output.SEED_LENGTH2.@str_time.@y",
						ExposeAs = CxvVariableTypeCode.Real
					});

			// Register MMTextBox2_var1 as a property
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
					"MMTextBox2_var1",
					typeof(MMBCryst_Result_CSDPrf_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						DataPath = "@main.Output.SEED_LENGTH2.@str_time.@y"
					});

			// Register MMTextBox3_var1 as a property
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
					"MMTextBox3_var1",
					typeof(MMBCryst_Result_CSDPrf_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						DataPath = "@main.Output.SEED_NUMBER2.@str_time.@y"
					});

			// Register MMTextBox4_var1 as a property
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
					"MMTextBox4_var1",
					typeof(MMBCryst_Result_CSDPrf_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						DataPath = "@main.Output.SEED_MASS2.@str_time.@y"
					});

			/// <summary>
			/// Same path as MMTextBox2_var1, but exposed as Real; the ExposeAs setting is the only
			/// difference between the two.
			/// </summary>
			public object MMTextBox1_var1
				{
					get { return this.GetValue(MMTextBox1_var1_Property); }
				}

			/// <summary>
			/// Reads the same length entry at the row's y with no ExposeAs setting.
			/// </summary>
			public object MMTextBox2_var1
				{
					get { return this.GetValue(MMTextBox2_var1_Property); }
				}

			/// <summary>
			/// Reads SEED_NUMBER2 with the row's time and y, so it shares its keys with the length
			/// columns.
			/// </summary>
			public object MMTextBox3_var1
				{
					get { return this.GetValue(MMTextBox3_var1_Property); }
				}

			/// <summary>
			/// Reads SEED_MASS2 with the same time and y keys as the other three columns.
			/// </summary>
			public object MMTextBox4_var1
				{
					get { return this.GetValue(MMTextBox4_var1_Property); }
				}

		}

		#endregion

	}

}
