namespace BelneLia.LanroVex.MMForms.Components.Attr_Comps
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// Create View Model for component attributes
	/// </summary>
	public class MMCompAttr_Input_Create_ViewModel : MMTabPageViewModel
	{
		#region Fields.
		/// <summary> Property dependency declaration for MMScrollArea1_GridData </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		#endregion
		
		#region Constructors
		/// <summary>Static Constructor</summary>
		static MMCompAttr_Input_Create_ViewModel()
		{
			// Each child of TYPE_LIST gives one grid row, and its child id is bound to "y" for the
			// row's own paths.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
				"MMScrollArea1_GridData",
				typeof (MMCompAttr_Input_Create_ViewModel),
				new CxvVectorProperty() { ItemType = typeof (MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.TYPE_LIST", UseChildId = true, Name = "y" } });
		}
		
		#endregion
		
		#region Properties.
		/// <summary> Gets the value of property MMScrollArea1_GridData </summary> 
		public object MMScrollArea1_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}

		#endregion

		#region ContainerTemplates.
		/// <remarks>
		/// This class implements the behavior of the MMScrollArea1_GridData vector item "MMScrollArea1_GridData_ItemTemplate".
		/// </remarks>
		public class MMScrollArea1_GridData_ItemTemplate: MMViewModel
		{
			#region Fields.
			/// <summary> Property dependency declaration for MMComboBox1_var1 </summary>
			public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof (MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ASCII_STRING, DataPath = "@main.Input.TYPE_LIST.@y" });

			/// <summary> Property dependency declaration for inner </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), AllowCollectionChange = false, IndexBasis = new CompAttrChildCountIndexBasis { DataPath = "@main.Input.TYPE_LIST.@y", UseChildId = true, Name = "uid" } });
			#endregion
			
			#region Properties.
			/// <summary> Gets the value of property MMComboBox1_var1 </summary> 
			public object MMComboBox1_var1
			{
				get
				{
					return this.GetValue(MMComboBox1_var1_Property);
				}
			}

			/// <summary> Gets the value of property inner </summary> 
			public object inner
			{
				get
				{
					return this.GetValue(inner_Property);
				}
			}
			#endregion
		}

		/// <summary>
		/// One item per child of the selected type node; "uid" carries that child's id into the
		/// data path below.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
		{
			#region Fields.
			/// <summary> Property dependency declaration for MMComboBox2_var1 </summary>
			public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.INTEGER, DataPath = "@main.Input.TYPE_LIST.@y.@uid" });
			#endregion
			
			#region Properties.
			/// <summary> Gets the value of property MMComboBox2_var1 </summary> 
			public object MMComboBox2_var1
			{
				get
				{
					return this.GetValue(MMComboBox2_var1_Property);
				}
			}
			#endregion
		}
		#endregion
	}

	/// <summary>
	/// Index basis for the inner item list; it differs from the base only in the data object it
	/// creates.
	/// </summary>
	public class CompAttrChildCountIndexBasis : CxvChildCountIndexBasis
	{
		/// <summary>
		/// The dependencies argument is not passed on, so the data object gets only this basis and
		/// the container.
		/// </summary>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CompAttrChildCountIndexBasisData(this, dataContainer);
		}
	}
}
