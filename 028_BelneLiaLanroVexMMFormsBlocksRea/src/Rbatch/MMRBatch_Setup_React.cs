namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.Localization.Properties;
	using BelneLia.LanroVex.MMControls;
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// View model for MMRBatch_Setup_React.
	/// </summary>
	public class MMRBatch_Setup_React_ViewModel : MMTabPageViewModel
	{
		#region MMCheckBox Boolean Variable Model

		/// <summary>
		/// The checkbox stores "YES" or "NO" in REACSYS rather than a boolean, and shows as checked
		/// when the stored value gives no answer.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkReac_reacsys_Property = CxvPropertyDeclaration.Register(nameof(chkReac_reacsys), typeof(MMRBatch_Setup_React_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.REACSYS",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = true
		});

		#endregion

		#region MMGroupBox MMRBatch Frame Model

		/// <summary>
		/// This declaration carries only enable state for the frame around the reaction set picker;
		/// when RXSYS is false the frame is disabled and shows the resource prompt instead.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpRxnSet_state_Property = CxvPropertyDeclaration.Register(nameof(lstpRxnSet_state), typeof(MMRBatch_Setup_React_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RXSYS"
			},
			DisabledPrompt = Resources.MMRBatch_Setup_React_ViewModel__lstpRxnSet_state_DisabledPrompt,
		});

		#endregion

		#region MMListPicker Accountable Obj. Mgmt. Variable Model

		/// <summary>
		/// Picks a reaction set name into RXN_ID. The list keeps its source order, and new sets get
		/// a default name starting with "R-" through the create-new dialog.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpRxnSet_rxnid_Property = CxvPropertyDeclaration.Register(nameof(lstpRxnSet_rxnid), typeof(MMRBatch_Setup_React_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.PicklistString,
			DataPath = "@main.Input.RXN_ID",
			AllowSort = false,
			CreateNewPrompt = "Enter a name or accept default name for Reaction Set",
			CreateNewPromptResourceKey = "MMRBatch_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n",
			CreateNewTitle = "New Reaction Set",
			CreateNewTitleResourceKey = "MMRBatch_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set",
			CreateNewPrefix = "R-",
		});

		#endregion

		#region MMGroupBox Reaction Frame Model

		/// <summary>
		/// Frame state only: ACTLK decides whether the reaction value grid can be edited.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMRBatch_Setup_React_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ACTLK"
			}
		});

		#endregion

		#region MMScrollAreaHorizontal grid Vector Model (Row Sweep) - Gridview Table

		/// <summary>
		/// The grid has one row per child of ACT_VALUE. With UseChildId each row's "x" is the
		/// child's id rather than its position, so a row stays tied to the same child when others
		/// are added or removed.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(nameof(MMScrollArea2_GridData), typeof(MMRBatch_Setup_React_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMRBatch_Setup_React_ViewModel.MMScrollArea2_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "x",
				DataPath = "@main.Input.ACT_VALUE",
				UseChildId = true
			}
		});

		/// <summary>
		/// Grid item for MMScrollArea2_GridData.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			#region MMComboBox Accountable Obj. Mgmt. Variable Model in MMScrollArea2_GridData

			/// <summary>
			/// Both item properties use the same ACT_VALUE.@x path: one shows the entry as a
			/// picklist, the other as plain text.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1), typeof(MMRBatch_Setup_React_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.PicklistPickList,
				DataPath = "@main.Input.ACT_VALUE.@x"
			});

			#endregion

			#region MMEdit2 String Variable Model in MMScrollArea2_GridData

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(MMRBatch_Setup_React_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.ACT_VALUE.@x"
			});

			#endregion

			/// <summary>
			/// The view model data object assigned to a MMComboBox in model MMScrollArea2_GridData.
			/// </summary>
			public object MMComboBox1_var1
			{
				get
				{
					return this.GetValue(MMComboBox1_var1_Property);
				}
			}

			/// <summary>
			/// The view model data object assigned to a MMEdit2 in model MMScrollArea2_GridData.
			/// </summary>
			public object MMTextBox2_var1
			{
				get
				{
					return this.GetValue(MMTextBox2_var1_Property);
				}
			}
		}

		#endregion

		/// <summary>
		/// The view model data object assigned to the MMCheckBox bound to Input:REACSYS
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object chkReac_reacsys
		{
			get
			{
				return this.GetValue(chkReac_reacsys_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMGroupBox bound to CC Nodes:RXSYS
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lstpRxnSet_state
		{
			get
			{
				return this.GetValue(lstpRxnSet_state_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMListPicker bound to Input:RXN_ID
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lstpRxnSet_rxnid
		{
			get
			{
				return this.GetValue(lstpRxnSet_rxnid_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMGroupBox bound to CC Nodes:ACTLK
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object MMFrame2_state
		{
			get
			{
				return this.GetValue(MMFrame2_state_Property);
			}
		}

		/// <summary>
		/// View model data for the MMScrollAreaHorizontal bound to Input:ACT_VALUE
		/// </summary>
		/// <remarks>
		/// MMScrollArea2_GridData is a vector of MMScrollArea2_GridData_ItemTemplate.
		/// </remarks>
		public object MMScrollArea2_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea2_GridData_Property);
			}
		}
	}

	/// <summary>
	/// MMRBatch_Setup_React is a <see cref="MMTabPage"/> control which is bound to a <see cref="MMRBatch_Setup_React_ViewModel"/>.
	/// </summary>
	[ProgId("MMRbatch.MMRBatch_Setup_React")]
	public partial class MMRBatch_Setup_React : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MMRBatch_Setup_React"/> class.
		/// </summary>
		public MMRBatch_Setup_React()
		{
			// ViewModelType is assigned before InitializeComponent, so the view model type is
			// known when the XAML bindings are created.
			this.ViewModelType = typeof(MMRBatch_Setup_React_ViewModel);

			InitializeComponent();
		}
	}
}
