/*
 * Exposes one tab page's output tables as bindable properties whose sources switch among four
 * alternative output sets, "Panel A" to "Panel D", by the value of the "FourPass" parameter. A
 * drop-down collection and a calculated collection list the panel choices, and both bind their
 * selection to the parameter property, so picking an item changes which data paths the selectors
 * resolve. Six selector properties each map a panel name to its own output node. A vector property
 * sizes a grid from the children of the selected FACoutp node, and each row template reads the
 * same child index "y" from those selectors, keeping every column on the same row.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Holds no instance fields. Each value comes from GetValue on a static declaration registered
    /// against this type, so adding a property means both a Register call and a getter that reads
    /// that exact declaration.
    /// </summary>
    public class MMPetrofrac_STrRat_Profil_ViewModel : MMTabPageViewModel
    {

				// PROPERTIES DECLARATIONS

				public static CxvPropertyDeclaration IsVelocityVisible_Property = CxvPropertyDeclaration.Register("IsVelocityVisible", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvLogicalProperty {DataPath = "@main.Output.DCRATIO3.@id.@id2", DataAttribute="has_children", Operator=CxvLogicalOperator.Eq, Value=1});
		/// <summary>
		/// True when the DCRATIO3 node at the current ids has the "has_children" attribute equal to
		/// 1. That node is the Panel A source of threeoutp, and no other declaration here reads
		/// this property.
		/// </summary>
		public object IsVelocityVisible
		{
			get {return GetValue(IsVelocityVisible_Property);}
		}

		/// <summary>
		/// Gates the "Panel B" item of acboFourPass_AdvCollection through its EnabledPropertyPath
		/// "IsPanelBVisible.Value". It tests FLOOD_FAC1B, the node FACoutp reads for Panel B.
		/// </summary>
		public static CxvPropertyDeclaration IsPanelBVisible_Property = CxvPropertyDeclaration.Register("IsPanelBVisible", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvLogicalProperty {DataPath = "@main.Output.FLOOD_FAC1B.@id.@id2", DataAttribute="has_children", Operator=CxvLogicalOperator.Eq, Value=1});
		public object IsPanelBVisible
		{
			get {return GetValue(IsPanelBVisible_Property);}
		}

		/// <summary>
		/// Same test on FLOOD_FAC1C. It enables the "Panel C" item, so Panel C can be chosen only
		/// when that node has children.
		/// </summary>
		public static CxvPropertyDeclaration IsPanelCVisible_Property = CxvPropertyDeclaration.Register("IsPanelCVisible", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvLogicalProperty {DataPath = "@main.Output.FLOOD_FAC1C.@id.@id2", DataAttribute="has_children", Operator=CxvLogicalOperator.Eq, Value=1});
		public object IsPanelCVisible
		{
			get {return GetValue(IsPanelCVisible_Property);}
		}

		/// <summary>
		/// Same test on FLOOD_FAC1D, gating the "Panel D" item. Renaming any of these three
		/// properties breaks the matching EnabledPropertyPath string, which refers to it by name.
		/// </summary>
		public static CxvPropertyDeclaration IsPanelDVisible_Property = CxvPropertyDeclaration.Register("IsPanelDVisible", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvLogicalProperty {DataPath = "@main.Output.FLOOD_FAC1D.@id.@id2", DataAttribute="has_children", Operator=CxvLogicalOperator.Eq, Value=1});
		public object IsPanelDVisible
		{
			get {return GetValue(IsPanelDVisible_Property);}
		}

		/// <summary>
		/// Reads and writes the "FourPass" parameter. Both panel collections bind their selected
		/// item to "acbosFourPass_var1.Value", and every selector below chooses its data path by
		/// this same parameter, so this one value decides which panel the whole page shows.
		/// </summary>
		public static readonly CxvPropertyDeclaration acbosFourPass_var1_Property = CxvPropertyDeclaration.Register("acbosFourPass_var1", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvParameterProperty {Parameter="FourPass"});
		public object acbosFourPass_var1
		{
			get {return GetValue(acbosFourPass_var1_Property);}
		}

		/// <summary>
		/// Lists all four panels. Panel A has no EnabledPropertyPath and so is not gated, while B
		/// to D follow the visibility flags above. Each item's Display string must equal the Value
		/// in the selector choices, because the selected item is what lands in "FourPass".
		/// </summary>
		public static CxvPropertyDeclaration acboFourPass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboFourPass_AdvCollection", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem {Display="Panel A", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem {Display="Panel B", EnabledPropertyPath="IsPanelBVisible.Value", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" }, new CxvAdvCollectionItem {Display="Panel C", EnabledPropertyPath="IsPanelCVisible.Value", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C" }, new CxvAdvCollectionItem {Display="Panel D", EnabledPropertyPath="IsPanelDVisible.Value", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D" } }, SelectedItemBinding="acbosFourPass_var1.Value" });
		public object acboFourPass_AdvCollection
		{
			get {return GetValue(acboFourPass_AdvCollection_Property);}
		}

		/// <summary>
		/// Row count comes from the children of the node FACoutp resolves to, with each row's index
		/// exposed as "y". UseChildId makes "y" the child's id rather than a plain position. For
		/// example, with "FourPass" at "Panel B", the rows follow the children of FLOOD_FAC1B.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdsTrPr_GridData_Property = CxvPropertyDeclaration.Register("grdsTrPr_GridData", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvVectorProperty{ItemType=typeof(grdsTrPr_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis{Name="y", DataPath="@FACoutp", UseChildId=true} });
		public object grdsTrPr_GridData
		{
			get {return GetValue(grdsTrPr_GridData_Property);}
		}

		/// <summary>
		/// Resolves to one of four FLOOD_FAC nodes by the "FourPass" value. Panel A maps to
		/// FLOOD_FAC11, not a node with an "A" suffix. The grid counts its rows from this property,
		/// and two row columns read it.
		/// </summary>
		public static CxvPropertyDeclaration FACoutp_Property = CxvPropertyDeclaration.Register("FACoutp", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value="Panel A", Property=new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC11.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel B", Property=new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC1B.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel C", Property=new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC1C.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel D", Property=new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC1D.@id.@id2" } } }} );
		public object FACoutp
		{
			get {return GetValue(FACoutp_Property);}
		}

		public static CxvPropertyDeclaration DCVoutp_Property = CxvPropertyDeclaration.Register("DCVoutp", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value="Panel A", Property=new CxvVariableProperty { DataPath = "@main.Output.DCVELOC4.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel B", Property=new CxvVariableProperty { DataPath = "@main.Output.DCVELOC4B.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel C", Property=new CxvVariableProperty { DataPath = "@main.Output.DCVELOC4C.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel D", Property=new CxvVariableProperty { DataPath = "@main.Output.DCVELOC4D.@id.@id2" } } }} );
		public object DCVoutp
		{
			get {return GetValue(DCVoutp_Property);}
		}

		/// <summary>
		/// Maps panels to DCRATIO3, DCRATIO3B, DCRATIO3C and DCRATIO3D. Read by the txtVTIME_1_var1
		/// column.
		/// </summary>
		public static CxvPropertyDeclaration threeoutp_Property = CxvPropertyDeclaration.Register("threeoutp", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value="Panel A", Property=new CxvVariableProperty { DataPath = "@main.Output.DCRATIO3.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel B", Property=new CxvVariableProperty { DataPath = "@main.Output.DCRATIO3B.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel C", Property=new CxvVariableProperty { DataPath = "@main.Output.DCRATIO3C.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel D", Property=new CxvVariableProperty { DataPath = "@main.Output.DCRATIO3D.@id.@id2" } } }} );
		public object threeoutp
		{
			get {return GetValue(threeoutp_Property);}
		}

		/// <summary>
		/// Maps panels to the DCBACKUP3 node and its B, C and D variants. Read by the
		/// txtVTIME_2_var1 column.
		/// </summary>
		public static CxvPropertyDeclaration fouroutp_Property = CxvPropertyDeclaration.Register("fouroutp", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value="Panel A", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBACKUP3.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel B", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBACKUP3B.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel C", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBACKUP3C.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel D", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBACKUP3D.@id.@id2" } } }} );
		public object fouroutp
		{
			get {return GetValue(fouroutp_Property);}
		}

		/// <summary>
		/// Maps panels to the DCBSPACE3 node and its B, C and D variants. Read by the
		/// txtVTIME_4_var1 column.
		/// </summary>
		public static CxvPropertyDeclaration fiveoutp_Property = CxvPropertyDeclaration.Register("fiveoutp", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value="Panel A", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBSPACE3.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel B", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBSPACE3B.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel C", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBSPACE3C.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel D", Property=new CxvVariableProperty { DataPath = "@main.Output.DCBSPACE3D.@id.@id2" } } }} );
		public object fiveoutp
		{
			get {return GetValue(fiveoutp_Property);}
		}

		/// <summary>
		/// Maps panels to the PDROP6 node and its B, C and D variants. Read by the txtVTIME_5_var1
		/// column.
		/// </summary>
		public static CxvPropertyDeclaration sixoutp_Property = CxvPropertyDeclaration.Register("sixoutp", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value="Panel A", Property=new CxvVariableProperty { DataPath = "@main.Output.PDROP6.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel B", Property=new CxvVariableProperty { DataPath = "@main.Output.PDROP6B.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel C", Property=new CxvVariableProperty { DataPath = "@main.Output.PDROP6C.@id.@id2" } }, new CxvPropertyChoice { Parameter = "FourPass", Value="Panel D", Property=new CxvVariableProperty { DataPath = "@main.Output.PDROP6D.@id.@id2" } } }} );
		public object sixoutp
		{
			get {return GetValue(sixoutp_Property);}
		}

		/// <summary>
		/// Builds a calculated panel list whose length follows which FLOOD_FAC nodes have children.
		/// Choices are listed from the D test down to a default that offers only Panel A. With
		/// FLOOD_FAC1D populated the list holds A to D; with only FLOOD_FAC1C, A to C; with only
		/// FLOOD_FAC1B, A and B; otherwise A alone. Unlike acboFourPass_AdvCollection it hides
		/// absent panels instead of disabling them, and it binds the same selection.
		/// </summary>
		public static CxvPropertyDeclaration Panel_adv_Property = CxvPropertyDeclaration.Register("Panel_adv", typeof (MMPetrofrac_STrRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Conditions={new CxvLogicalTest { DataPath="@main.Output.FLOOD_FAC1D.@id.@id2", DataAttribute="has_children" }}, Property=new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem {Display="Panel A", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem {Display="Panel B", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" }, new CxvAdvCollectionItem {Display="Panel C", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C" }, new CxvAdvCollectionItem {Display="Panel D", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D" } }, SelectedItemBinding="acbosFourPass_var1.Value", IsCalculated = true }}, new CxvPropertyChoice { Conditions={new CxvLogicalTest { DataPath="@main.Output.FLOOD_FAC1C.@id.@id2", DataAttribute="has_children" }}, Property=new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem {Display="Panel A", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem {Display="Panel B", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" }, new CxvAdvCollectionItem {Display="Panel C", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C" } }, SelectedItemBinding="acbosFourPass_var1.Value", IsCalculated = true }}, new CxvPropertyChoice { Conditions={new CxvLogicalTest { DataPath="@main.Output.FLOOD_FAC1B.@id.@id2", DataAttribute="has_children" }}, Property=new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem {Display="Panel A", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem {Display="Panel B", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" } }, SelectedItemBinding="acbosFourPass_var1.Value", IsCalculated = true }}, new CxvPropertyChoice { IsDefaultChoice=true, Property=new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem {Display="Panel A", DisplayResourceKey="MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" } }, SelectedItemBinding="acbosFourPass_var1.Value", IsCalculated = true }} }} );
		public object Panel_adv
		{
			get {return GetValue(Panel_adv_Property);}
		}

			
		// CONSTRUCTOR

        public MMPetrofrac_STrRat_Profil_ViewModel()
        {
        }

		// MEMBERS

		public class grdsTrPr_GridData_ItemTemplate: MMViewModel
		{

			// PROPERTIES DECLARATIONS

			public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_5_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { DataPath = "@sixoutp.@y" });
			public object txtVTIME_5_var1
			{
				get {return GetValue(txtVTIME_5_var1_Property);}
			}

			/// <summary>
			/// Shows the FACoutp child that defines this row, the same node that sets the grid's
			/// row count.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { DataPath = "@FACoutp.@y" });
			public object txtLTIME_var1
			{
				get {return GetValue(txtLTIME_var1_Property);}
			}

			/// <summary>
			/// Column from DCVoutp at the row's "y" id.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { DataPath = "@DCVoutp.@y" });
			public object txtVTIME_0_var1
			{
				get {return GetValue(txtVTIME_0_var1_Property);}
			}

			/// <summary>
			/// Column from threeoutp at the row's "y" id.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { DataPath = "@threeoutp.@y" });
			public object txtVTIME_1_var1
			{
				get {return GetValue(txtVTIME_1_var1_Property);}
			}

			/// <summary>
			/// Column from fouroutp at the row's "y" id.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { DataPath = "@fouroutp.@y" });
			public object txtVTIME_2_var1
			{
				get {return GetValue(txtVTIME_2_var1_Property);}
			}

			public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { ExposeAs = CxvVariableTypeCode.IndexedAlg, DataPath = "@FACoutp.@y", DisplayedCase = CxsDisplayedCase.SI });
			public object txtVTIME_3_var1
			{
				get {return GetValue(txtVTIME_3_var1_Property);}
			}

			/// <summary>
			/// Column from fiveoutp at the row's "y" id. Like the other row properties, it depends
			/// on the parent view model's property names, which appear here only as strings.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1", typeof (grdsTrPr_GridData_ItemTemplate), new CxvVariableProperty  { DataPath = "@fiveoutp.@y" });
			public object txtVTIME_4_var1
			{
				get {return GetValue(txtVTIME_4_var1_Property);}
			}

		}
    }
}
