/*
 * Defines the view model for the KValue tab page and the page that uses it. KADV3 tests whether
 * @main.Output.K1 has any children, and KADV2 is its negation; together they decide which list of
 * views Views_AdvCollection offers. The chosen view text, held in Views_Selected, switches
 * kvaloutp to one of four output data paths. grdVap_GridData then walks that path in two levels,
 * rows named y and columns named x, so each cell reads @kvaloutp.@id.@y.@x.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Events;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Each property is declared once as a static CxvPropertyDeclaration and read back through
    /// GetValue, so the getters hold no logic of their own.
    /// </summary>
    public class MMMultifrac_Profil_KValue_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// Fixed three-item list whose selection is bound to advcbo1_var1.Value; its Display
		/// strings are the same as the first three choice conditions in kvaloutp.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvAdvCollectionProperty{UseItemsCollection = true, Items = {new CxvAdvCollectionItem{Display = "Vapor-Organic", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic"},new CxvAdvCollectionItem{Display = "Vapor-Free water", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water"},new CxvAdvCollectionItem{Display = "Organic-Free water", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water"}}, SelectedItemBinding = "advcbo1_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"});

		public object advcbo1_AdvCollection
		{
			get{ return GetValue(advcbo1_AdvCollection_Property); }
		}

		/// <summary>
		/// Single-item list marked IsCalculated, unlike advcbo1; its selection goes to
		/// advcbo2_var1.Value, and its only Display matches the B_K choice of kvaloutp.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvAdvCollectionProperty{UseItemsCollection = true, Items = {new CxvAdvCollectionItem{Display = "Vapor-Liquid", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid"}}, SelectedItemBinding = "advcbo2_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", IsCalculated = true});

		public object advcbo2_AdvCollection
		{
			get{ return GetValue(advcbo2_AdvCollection_Property); }
		}

		public static CxvPropertyDeclaration KADV3_Property = CxvPropertyDeclaration.Register("KADV3", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvLogicalProperty{DataPath = "@main.Output.K1", DataAttribute = "child_count", Operator = CxvLogicalOperator.GreaterThan, Value = 0});

		public object KADV3
		{
			get{ return GetValue(KADV3_Property); }
		}

		/// <summary>
		/// Compares KADV3.Value with false, so it reads true when KADV3 is false. When KADV3 is
		/// true this is false, so at most one choice of Views_AdvCollection matches at a time.
		/// </summary>
		public static CxvPropertyDeclaration KADV2_Property = CxvPropertyDeclaration.Register("KADV2", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvLogicalProperty{PropertyPath = "KADV3.Value",Operator = CxvLogicalOperator.AreEqual, Value = false});

		public object KADV2
		{
			get{ return GetValue(KADV2_Property); }
		}

		public static readonly CxvPropertyDeclaration kvaloutp_Property = CxvPropertyDeclaration.Register("kvaloutp", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvPropertySelector{Choices = {new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath = "Views_Selected.Value",Value = "Vapor-Organic"}},Operator = CxvLogicalOperator.AreEqual, Property = new CxvVariableProperty{DataPath = "@main.Output.K1"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath = "Views_Selected.Value",Value = "Vapor-Free water"}},Operator = CxvLogicalOperator.AreEqual, Property = new CxvVariableProperty{DataPath = "@main.Output.K2"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath = "Views_Selected.Value",Value = "Organic-Free water"}},Operator = CxvLogicalOperator.AreEqual, Property = new CxvVariableProperty{DataPath = "@main.Output.KLL"}},new CxvPropertyChoice{Conditions = {new CxvLogicalTest{PropertyPath = "Views_Selected.Value",Value = "Vapor-Liquid"}},Operator = CxvLogicalOperator.AreEqual, Property = new CxvVariableProperty{DataPath = "@main.Output.B_K"}}}});

		public object kvaloutp
		{
			get{ return GetValue(kvaloutp_Property); }
		}

		public static readonly CxvPropertyDeclaration grdVap_GridData_Property = CxvPropertyDeclaration.Register("grdVap_GridData", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvVectorProperty{ItemType = typeof (MMMultifrac_Profil_KValue_ViewModel.grdVap_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath = "@kvaloutp.@id", UseChildId = true}});

		public object grdVap_GridData
		{
			get{ return GetValue(grdVap_GridData_Property); }
		}

        public class grdVap_GridData_ItemTemplate : MMViewModel
        {
		public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof (MMMultifrac_Profil_KValue_ViewModel.grdVap_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@kvaloutp.@id.@y", ExposeAs = CxvVariableTypeCode.LabelRowHeader});

		public object MMTextBox3_var1
		{
			get{ return GetValue(MMTextBox3_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (MMMultifrac_Profil_KValue_ViewModel.grdVap_GridData_ItemTemplate), new CxvVectorProperty{ItemType = typeof (MMMultifrac_Profil_KValue_ViewModel.grdVap_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "x", DataPath = "@kvaloutp.@id.@y", UseChildId = true}});

		public object inner
		{
			get{ return GetValue(inner_Property); }
		}

        }

        public class grdVap_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
		/// <summary>
		/// Shows the column index x itself rather than a stored value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (MMMultifrac_Profil_KValue_ViewModel.grdVap_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty{Parameter = "x"});

		public object MMTextBox1_var1
		{
			get{ return GetValue(MMTextBox1_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof (MMMultifrac_Profil_KValue_ViewModel.grdVap_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty{DataPath = "@kvaloutp.@id.@y.@x"});

		public object MMTextBox2_var1
		{
			get{ return GetValue(MMTextBox2_var1_Property); }
		}

        }

		/// <summary>
		/// Takes its value from the parameter _3kvalue. Both lists in Views_AdvCollection bind
		/// their selection here, and kvaloutp reads it.
		/// </summary>
		public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register("Views_Selected", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvParameterProperty{Parameter = "_3kvalue"});

		public object Views_Selected
		{
			get{ return GetValue(Views_Selected_Property); }
		}

		/// <summary>
		/// Picks the list of views from the two flags. When KADV3 is true (K1 has children), it
		/// offers the three K1, K2 and KLL views; when KADV2 is true, it offers only Vapor-Liquid.
		/// </summary>
		public static CxvPropertyDeclaration Views_AdvCollection_Property = CxvPropertyDeclaration.Register("Views_AdvCollection", typeof (MMMultifrac_Profil_KValue_ViewModel), new CxvPropertySelector{Choices = {new CxvPropertyChoice{PropertyPath = "KADV3.Value",Operator = CxvLogicalOperator.AreEqual, Value = true, Property = new CxvAdvCollectionProperty{UseItemsCollection = true, IsCalculated = true, Items = {new CxvAdvCollectionItem{Display = "Vapor-Organic", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic"},new CxvAdvCollectionItem{Display = "Vapor-Free water", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water"},new CxvAdvCollectionItem{Display = "Organic-Free water", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water"}}, SelectedItemBinding = "Views_Selected.Value"}},new CxvPropertyChoice{PropertyPath = "KADV2.Value",Operator = CxvLogicalOperator.AreEqual, Value=true, Property = new CxvAdvCollectionProperty{UseItemsCollection = true, IsCalculated = true, Items = {new CxvAdvCollectionItem{Display = "Vapor-Liquid", DisplayResourceKey = "MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid"}}, SelectedItemBinding = "Views_Selected.Value"}}}});

		public object Views_AdvCollection
		{
			get{ return GetValue(Views_AdvCollection_Property); }
		}

	}

	[ProgId("MMMultifrac.MMMultifrac_Profil_KValue")]
	public partial class MMMultifrac_Profil_KValue : MMTabPage
	{
		public MMMultifrac_Profil_KValue()
		{
			ViewModelType = typeof(MMMultifrac_Profil_KValue_ViewModel);
			InitializeComponent();
		}
	}

}
