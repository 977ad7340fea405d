/*
 * Backs a tab page that shows a grid of profile outputs for one of up to four panels, picked
 * through the FourPass parameter. Picking an item in the four-item collection writes FourPass
 * through acboFourPass_var1. Seven selector properties map that value to a panel-specific node
 * under @main.Output. The grid makes one row per child of the node FACoutp selects, and each row's
 * columns read the same child key y from every selector. Panels B to D are offered only when
 * logical properties find has_children equal to 1 on their flood nodes. Every member is a static
 * registration read back through GetValue, and the class holds no instance state of its own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Properties are registered against typeof(MMRadfrac_TraRat_Profil_ViewModel), and the
	/// constructor is empty, so every value this tab page exposes comes from the static
	/// declarations below as the base view-model machinery resolves them.
	/// </summary>
	public class MMRadfrac_TraRat_Profil_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		public class grdTrPr_GridData_ItemTemplate : global::BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// Defaults from designer: ExposeAs="Raw", DataPath="@sevenoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_6_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_6_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads child y of whatever node sevenoutp currently selects. For
							// example, with FourPass set to "Panel B" the path resolves to child y
							// of @main.Output.DCRTIMEB.@id.
							DataPath = "@sevenoutp.@y", 
						});

			/// Defaults from designer: ExposeAs="Raw", DataPath="@sixoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_5_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_5_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads child y of the node chosen by sixoutp. With FourPass "Panel D"
							// that is child y of @main.Output.PDROPD.@id, and with "Panel A" it is
							// child y of PDROP3.
							DataPath = "@sixoutp.@y", 
						});

			/// Defaults from designer: ExposeAs="Raw", DataPath="@FACoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtLTIME_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtLTIME_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads from FACoutp, the same node whose children define the grid
							// rows, so this column is keyed by the collection that sets the row
							// count. The value is exposed raw.
							DataPath = "@FACoutp.@y", 
						});

			/// Defaults from designer: ExposeAs="Raw", DataPath="@DCVoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_0_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_0_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads child y of the node picked by DCVoutp, one of the DCVELOC
							// family depending on FourPass.
							DataPath = "@DCVoutp.@y", 
						});

			/// Defaults from designer: ExposeAs="Raw", DataPath="@threeoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_1_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_1_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads child y of the node picked by threeoutp, one of DCRATIO2,
							// DCRATIOB, DCRATIOC or DCRATIOD.
							DataPath = "@threeoutp.@y", 
						});

			/// Defaults from designer: ExposeAs="Raw", DataPath="@fouroutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_2_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_2_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads child y of the node picked by fouroutp, one of the DCBACKUP
							// family.
							DataPath = "@fouroutp.@y", 
						});

			/// Defaults from designer: ExposeAs="Enum_RawDataDisplayName", DataPath="@FACoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_3_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_3_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Same source path as txtLTIME_var1, but exposed as the enum display
							// name of the raw value, and DisplayedCase Upper puts that text in
							// upper case. One stored value therefore appears in two forms, and
							// editing either path leaves the other unchanged.
							ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Enum_RawDataDisplayName, DataPath = "@FACoutp.@y", DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Upper, 
						});

			/// Defaults from designer: ExposeAs="Raw", DataPath="@fiveoutp.@y"
			public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVTIME_4_var1_Property
				= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
						"txtVTIME_4_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
							// Reads child y of the node picked by fiveoutp, one of the DCBSPACE
							// family.
							DataPath = "@fiveoutp.@y", 
						});

			/// <summary>
			/// Each getter in this row type passes its static declaration to the base GetValue and
			/// returns object. There is no setter or cached field here, and the string given at
			/// registration matches the property name.
			/// </summary>
			public object txtVTIME_6_var1
			{
				get
				{
					return this.GetValue(txtVTIME_6_var1_Property);
				}
			}

			public object txtVTIME_5_var1
			{
				get
				{
					return this.GetValue(txtVTIME_5_var1_Property);
				}
			}

			public object txtLTIME_var1
			{
				get
				{
					return this.GetValue(txtLTIME_var1_Property);
				}
			}

			public object txtVTIME_0_var1
			{
				get
				{
					return this.GetValue(txtVTIME_0_var1_Property);
				}
			}

			public object txtVTIME_1_var1
			{
				get
				{
					return this.GetValue(txtVTIME_1_var1_Property);
				}
			}

			public object txtVTIME_2_var1
			{
				get
				{
					return this.GetValue(txtVTIME_2_var1_Property);
				}
			}

			public object txtVTIME_3_var1
			{
				get
				{
					// Returns the upper-cased display-name form registered above, not the raw
					// value that txtLTIME_var1 returns from the same path.
					return this.GetValue(txtVTIME_3_var1_Property);
				}
			}

			public object txtVTIME_4_var1
			{
				get
				{
					return this.GetValue(txtVTIME_4_var1_Property);
				}
			}
			/// <summary>
			/// The outer grid names this class as its ItemType, so rows are objects of this type.
			/// The constructor needs no arguments and does nothing itself.
			/// </summary>
			public grdTrPr_GridData_ItemTemplate()
			{
			}
		}

		/// Defaults from designer: Parameter="FourPass"
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration acboFourPass_var1_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"acboFourPass_var1", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
						// Every CxvPropertyChoice below carries Parameter "FourPass", and the
						// four-panel collection binds its selection to acboFourPass_var1.Value.
						// This declaration is therefore where the picker and all seven selectors
						// meet, and the string must match theirs exactly.
						Parameter = "FourPass", 
					});

		/// Defaults from designer: Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1", Items.Display="Panel A", Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1", Items.Display="Panel B", Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1", Items.Display="Panel C", Items="Panel A;Panel B;Panel C", UseItemsCollection="True", SelectedItemBinding="acboThreePass_var1.Value", CreateNewPrompt="View:", CreateNewPromptResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", IsCalculated="True"
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration acboThreePass_AdvCollection_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"acboThreePass_AdvCollection", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {
						// Three fixed items, none carrying an EnabledPropertyPath, so all three
						// are always offered whatever the data. The selection is bound to
						// acboThreePass_var1.Value. The resource keys end in _1, which keeps their
						// localized text separate from the identically worded items in the other
						// pickers.
						UseItemsCollection = true,
						Items = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel A", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1", },
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel B", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1", },
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel C", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1", }
						},
						SelectedItemBinding = "acboThreePass_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", IsCalculated = true, 
					});

		/// Defaults from designer: Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2", Items.Display="Panel A", Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2", Items.Display="Panel B", Items="Panel A;Panel B", UseItemsCollection="True", SelectedItemBinding="acboTwoPass_var1.Value", CreateNewPrompt="View:", CreateNewPromptResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", IsCalculated="True"
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration acboTwoPass_AdvCollection_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"acboTwoPass_AdvCollection", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {
						// Two fixed items, both always enabled, with the selection bound to
						// acboTwoPass_var1.Value. The _2 resource-key suffix separates these
						// "Panel A" and "Panel B" texts from the entries of the other collections.
						UseItemsCollection = true,
						Items = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel A", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2", },
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel B", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2", }
						},
						SelectedItemBinding = "acboTwoPass_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", IsCalculated = true, 
					});

		/// Defaults from designer: ItemType="BelneLia.LanroVex.MMForms.Blocks.Radfrac.MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate", IndexBasis.Name="y", IndexBasis.UseChildId="True", IndexBasis.DataPath="@FACoutp"
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdTrPr_GridData_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"grdTrPr_GridData", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
						// The row count comes from the child count of the node @FACoutp resolves
						// to. Each row's key is exposed as y, and UseChildId is set. For example,
						// with FourPass "Panel A", FACoutp selects FLOOD_FAC5, and if that node
						// has 4 children the grid holds 4 rows. Changing FourPass moves both the
						// row source and every column to the other panel's nodes together.
						ItemType = typeof(MMRadfrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate),
						IndexBasis = new global::BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() { Name = "y", UseChildId = true, DataPath = "@FACoutp", },
					});

		/// Defaults from designer: Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3", Items.Display="Panel A", Items="Panel A", UseItemsCollection="True", SelectedItemBinding="acboOnePass_var1.Value", CreateNewPrompt="View:", CreateNewPromptResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", IsCalculated="True"
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration acboOnePass_AdvCollection_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"acboOnePass_AdvCollection", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {
						// A single always-enabled item, with the selection bound to
						// acboOnePass_var1.Value and the resource key suffixed _3.
						UseItemsCollection = true,
						Items = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel A", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3", }
						},
						SelectedItemBinding = "acboOnePass_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", IsCalculated = true, 
					});

		/// Defaults from designer: DataPath="@main.Output.DCRATIO2.@id", DataAttribute="child_count", Value="0", Operator="NotEquals"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsVelocityVisible_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"IsVelocityVisible", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
						// True when the child_count attribute of DCRATIO2 is not 0. For example, 0
						// children gives false and 3 gives true. The path is fixed to the Panel A
						// ratio node and does not follow FourPass.
						DataPath = "@main.Output.DCRATIO2.@id", DataAttribute = "child_count", Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEquals, Value = 0, 
					});

		/// Defaults from designer: DataPath="@main.Output.FLOOD_FACB.@id", DataAttribute="has_children", Value="1", Operator="Equals"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsPanelBVisible_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"IsPanelBVisible", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
						// True only when FLOOD_FACB reports has_children equal to 1, and any other
						// value, including 0, gives false. The Panel B item in
						// acboFourPass_AdvCollection reads it through EnabledPropertyPath
						// "IsPanelBVisible.Value".
						DataPath = "@main.Output.FLOOD_FACB.@id", DataAttribute = "has_children", Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals, Value = 1, 
					});

		/// Defaults from designer: DataPath="@main.Output.FLOOD_FACC.@id", DataAttribute="has_children", Value="1", Operator="Equals"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsPanelCVisible_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"IsPanelCVisible", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
						// Same test as IsPanelBVisible, applied to FLOOD_FACC. It gates the Panel
						// C item of the four-panel picker.
						DataPath = "@main.Output.FLOOD_FACC.@id", DataAttribute = "has_children", Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals, Value = 1, 
					});

		/// Defaults from designer: DataPath="@main.Output.FLOOD_FACD.@id", DataAttribute="has_children", Value="1", Operator="Equals"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsPanelDVisible_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"IsPanelDVisible", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
						// Same test applied to FLOOD_FACD. It gates the Panel D item.
						DataPath = "@main.Output.FLOOD_FACD.@id", DataAttribute = "has_children", Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals, Value = 1, 
					});

		/// Defaults from designer: Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A", Items.Display="Panel A", Items.EnabledPropertyPath="IsPanelBVisible.Value", Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B", Items.Display="Panel B", Items.EnabledPropertyPath="IsPanelCVisible.Value", Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C", Items.Display="Panel C", Items.EnabledPropertyPath="IsPanelDVisible.Value", Items.DisplayResourceKey="MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D", Items.Display="Panel D", Items="Panel A;+IsPanelBVisible.Value:Panel B;+IsPanelCVisible.Value:Panel C;+IsPanelDVisible.Value:Panel D", UseItemsCollection="True", SelectedItemBinding="acboFourPass_var1.Value", IsCalculated="True"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration acboFourPass_AdvCollection_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"acboFourPass_AdvCollection", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {
						// Panel A has no EnabledPropertyPath, so it stays selectable, while B, C
						// and D are each enabled by their logical property. For example, if
						// FLOOD_FACC reports has_children 0, Panel C is disabled and only A, plus
						// B or D when their nodes qualify, can be picked. Unlike the other three
						// pickers this one sets no CreateNewPrompt. Its selection writes the
						// FourPass parameter that every selector reads.
						UseItemsCollection = true,
						Items = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel A", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A", },
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel B", EnabledPropertyPath = "IsPanelBVisible.Value", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B", },
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel C", EnabledPropertyPath = "IsPanelCVisible.Value", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C", },
							new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Panel D", EnabledPropertyPath = "IsPanelDVisible.Value", DisplayResourceKey = "MMRadfrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D", }
						},
						SelectedItemBinding = "acboFourPass_var1.Value", IsCalculated = true, 
					});

		/// Defaults from designer: DataPath="@main.Output.FLOOD_FAC5.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.FLOOD_FAC5.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.FLOOD_FACB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.FLOOD_FACC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.FLOOD_FACD.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FACoutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"FACoutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Each choice pairs one FourPass value with a DataPath, and the path of
						// the matching choice is what @FACoutp refers to in the grid IndexBasis
						// and in the two columns reading it. Only the four listed values have a
						// choice. Panel A maps to FLOOD_FAC5, not to a node named with an A.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								// Panel A resolves to the same FLOOD_FAC5 path named as this
								// selector's designer default.
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.FLOOD_FAC5.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.FLOOD_FACB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.FLOOD_FACC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.FLOOD_FACD.@id", },
							}
						},
					});

		/// Defaults from designer: DataPath="@main.Output.DCVELOC.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.DCVELOC.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.DCVELOCB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.DCVELOCC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.DCVELOCD.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration DCVoutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"DCVoutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Selects among the DCVELOC nodes by FourPass, and is read by
						// txtVTIME_0_var1 through @DCVoutp.@y.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCVELOC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCVELOCB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCVELOCC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCVELOCD.@id", },
							}
						},
					});

		/// Defaults from designer: DataPath="@main.Output.DCRATIO2.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.DCRATIO2.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.DCRATIOB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.DCRATIOC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.DCRATIOD.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration threeoutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"threeoutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Selects among the DCRATIO nodes. The Panel A path, DCRATIO2, is the same
						// node IsVelocityVisible counts children on. It is read by
						// txtVTIME_1_var1.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRATIO2.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRATIOB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRATIOC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRATIOD.@id", },
							}
						},
					});

		/// Defaults from designer: DataPath="@main.Output.DCBACKUP.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.DCBACKUP.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.DCBACKUPB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.DCBACKUPC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.DCBACKUPD.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fouroutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"fouroutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Selects among the DCBACKUP nodes by FourPass, and is read by
						// txtVTIME_2_var1.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBACKUP.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBACKUPB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBACKUPC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBACKUPD.@id", },
							}
						},
					});

		/// Defaults from designer: DataPath="@main.Output.DCBSPACE.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.DCBSPACE.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.DCBSPACEB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.DCBSPACEC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.DCBSPACED.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fiveoutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"fiveoutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Selects among the DCBSPACE nodes by FourPass, and is read by
						// txtVTIME_4_var1.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBSPACE.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBSPACEB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBSPACEC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCBSPACED.@id", },
							}
						},
					});

		/// Defaults from designer: DataPath="@main.Output.PDROP3.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.PDROP3.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.PDROPB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.PDROPC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.PDROPD.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sixoutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"sixoutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Selects among the PDROP nodes, where Panel A maps to PDROP3. It is read
						// by txtVTIME_5_var1.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.PDROP3.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.PDROPB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.PDROPC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.PDROPD.@id", },
							}
						},
					});

		/// Defaults from designer: DataPath="@main.Output.DCRTIME.@id", Choices.Parameter="FourPass", Choices.Value="Panel A", Choices.Property.DataPath="@main.Output.DCRTIME.@id", Choices.Parameter="FourPass", Choices.Value="Panel B", Choices.Property.DataPath="@main.Output.DCRTIMEB.@id", Choices.Parameter="FourPass", Choices.Value="Panel C", Choices.Property.DataPath="@main.Output.DCRTIMEC.@id", Choices.Parameter="FourPass", Choices.Value="Panel D", Choices.Property.DataPath="@main.Output.DCRTIMED.@id"
		public static global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sevenoutp_Property
			= global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
					"sevenoutp", typeof(MMRadfrac_TraRat_Profil_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
						// Selects among the DCRTIME nodes and is read by txtVTIME_6_var1. All
						// seven selectors list the same four Values in the same order. Adding a
						// panel therefore takes a choice in each selector, a new item in
						// acboFourPass_AdvCollection and, for gating, a matching logical property.
						Choices = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel A", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRTIME.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel B", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRTIMEB.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel C", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRTIMEC.@id", },
							},
							new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
								Parameter = "FourPass",  Value = "Panel D", Property=new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.DCRTIMED.@id", },
							}
						},
					});

		/// <summary>
		/// Returns the current FourPass parameter value, which is the same value the four-panel
		/// picker's selection writes and the selectors match against.
		/// </summary>
		public object acboFourPass_var1
		{
			get
			{
				return this.GetValue(acboFourPass_var1_Property);
			}
		}

		/// <summary>
		/// Returns the three-item collection, with its always-enabled entries.
		/// </summary>
		public object acboThreePass_AdvCollection
		{
			get
			{
				return this.GetValue(acboThreePass_AdvCollection_Property);
			}
		}

		/// <summary>
		/// Returns the two-item collection.
		/// </summary>
		public object acboTwoPass_AdvCollection
		{
			get
			{
				return this.GetValue(acboTwoPass_AdvCollection_Property);
			}
		}

		/// <summary>
		/// Returns the row vector built from FACoutp's children, where each element is a
		/// grdTrPr_GridData_ItemTemplate.
		/// </summary>
		public object grdTrPr_GridData
		{
			get
			{
				return this.GetValue(grdTrPr_GridData_Property);
			}
		}

		/// <summary>
		/// Returns the one-item collection.
		/// </summary>
		public object acboOnePass_AdvCollection
		{
			get
			{
				return this.GetValue(acboOnePass_AdvCollection_Property);
			}
		}

		/// <summary>
		/// The logical result is handed out as object, like every getter in this class, with no
		/// conversion here.
		/// </summary>
		public object IsVelocityVisible
		{
			get
			{
				return this.GetValue(IsVelocityVisible_Property);
			}
		}

		/// <summary>
		/// Returns the flag that enables Panel B in the four-panel picker.
		/// </summary>
		public object IsPanelBVisible
		{
			get
			{
				return this.GetValue(IsPanelBVisible_Property);
			}
		}

		/// <summary>
		/// Returns the flag that enables Panel C.
		/// </summary>
		public object IsPanelCVisible
		{
			get
			{
				return this.GetValue(IsPanelCVisible_Property);
			}
		}

		/// <summary>
		/// Returns the flag that enables Panel D.
		/// </summary>
		public object IsPanelDVisible
		{
			get
			{
				return this.GetValue(IsPanelDVisible_Property);
			}
		}

		/// <summary>
		/// Returns the four-panel collection, whose enabled items depend on the three flags above.
		/// </summary>
		public object acboFourPass_AdvCollection
		{
			get
			{
				return this.GetValue(acboFourPass_AdvCollection_Property);
			}
		}

		/// <summary>
		/// Returns what FACoutp's matching choice resolves to for the current FourPass value.
		/// </summary>
		public object FACoutp
		{
			get
			{
				return this.GetValue(FACoutp_Property);
			}
		}

		/// <summary>
		/// Returns the DCVELOC-family value for the panel selected by FourPass.
		/// </summary>
		public object DCVoutp
		{
			get
			{
				return this.GetValue(DCVoutp_Property);
			}
		}

		/// <summary>
		/// Returns the DCRATIO-family value for the selected panel.
		/// </summary>
		public object threeoutp
		{
			get
			{
				return this.GetValue(threeoutp_Property);
			}
		}

		/// <summary>
		/// Returns the DCBACKUP-family value for the selected panel.
		/// </summary>
		public object fouroutp
		{
			get
			{
				return this.GetValue(fouroutp_Property);
			}
		}

		/// <summary>
		/// Returns the DCBSPACE-family value for the selected panel.
		/// </summary>
		public object fiveoutp
		{
			get
			{
				return this.GetValue(fiveoutp_Property);
			}
		}

		/// <summary>
		/// Returns the PDROP-family value for the selected panel.
		/// </summary>
		public object sixoutp
		{
			get
			{
				return this.GetValue(sixoutp_Property);
			}
		}

		/// <summary>
		/// Returns the DCRTIME-family value for the selected panel.
		/// </summary>
		public object sevenoutp
		{
			get
			{
				return this.GetValue(sevenoutp_Property);
			}
		}
		/// <summary>
		/// Nothing is set up here. All behaviour is declared in the static registrations, which are
		/// in place before any instance exists.
		/// </summary>
		public MMRadfrac_TraRat_Profil_ViewModel()
		{
		}
	}
}
