/*
 * Exposes the blend result's component table as a vector of rows, one for each child of
 * @main.Output.COMPFRAC, indexed by y. Each row is a nested item view model whose three properties
 * read the id, the type and the fraction for that same y. COMPTYPE is therefore looked up with
 * indexes taken from COMPFRAC.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	public class MMBlend_Result_Blend_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The row count comes from COMPFRAC alone, so a COMPTYPE child whose y has no matching
		/// COMPFRAC child gets no row.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBlend_Result_Blend_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Output.COMPFRAC",
				UseChildId = true
			}
		});
		public object MMScrollArea1_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}
		public MMBlend_Result_Blend_ViewModel() : base()
		{
		}
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Points at the same COMPFRAC.@y node as MMTextBox2_COMPFRAC and differs from it only
			/// in ExposeAs = Id.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_COMPID_Property = CxvPropertyDeclaration.Register("MMTextBox1_COMPID", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Id,
				DataPath = "@main.Output.COMPFRAC.@y"
			});
			public object MMTextBox1_COMPID
			{
				get
				{
					return this.GetValue(MMTextBox1_COMPID_Property);
				}
			}
			/// <summary>
			/// Uses the y taken from COMPFRAC: the row for COMPFRAC child y reads COMPTYPE.@y.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_COMPTYPE_Property = CxvPropertyDeclaration.Register("MMTextBox3_COMPTYPE", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Output.COMPTYPE.@y"
			});
			public object MMTextBox3_COMPTYPE
			{
				get
				{
					return this.GetValue(MMTextBox3_COMPTYPE_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox2_COMPFRAC_Property = CxvPropertyDeclaration.Register("MMTextBox2_COMPFRAC", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Output.COMPFRAC.@y"
			});
			public object MMTextBox2_COMPFRAC
			{
				get
				{
					return this.GetValue(MMTextBox2_COMPFRAC_Property);
				}
			}
			public MMScrollArea1_GridData_ItemTemplate() : base()
			{
			}
		}
	}
}
