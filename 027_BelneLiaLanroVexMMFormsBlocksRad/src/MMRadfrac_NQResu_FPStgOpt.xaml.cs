/*
 * Declares the bindings for a tab page of feed and product rows taken from Output.NQOPT_FEEDS and
 * Output.NQOPT_PRODS with no case selection. Both grids and their row properties use paths keyed
 * only by @id and each row's y. Two group boxes share one visibility test. The page class at the
 * end sets this view model type before its markup is built.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_NQResu_FPStgOpt_ViewModel : MMTabPageViewModel
	{

#region  Property frafeedloc_state 

	public object frafeedloc_state
	{
      get
      {
	     return this.GetValue(frafeedloc_state_Property);
      }
    }

    public static readonly CxvPropertyDeclaration frafeedloc_state_Property = CxvPropertyDeclaration.Register("frafeedloc_state", typeof(MMRadfrac_NQResu_FPStgOpt_ViewModel), new CxvGroupBoxProperty
    {
      IsVisibleCondition = new CxvLogicalTest
      {
        DataPath = @"@main.CC Nodes.SHL12STGEFF",
      }
    });
#endregion 

#region  Property grdfstrm_1_GridData 

	public object grdfstrm_1_GridData
	{
      get
      {
	     return this.GetValue(grdfstrm_1_GridData_Property);
      }
    }

    public static readonly CxvPropertyDeclaration grdfstrm_1_GridData_Property = CxvPropertyDeclaration.Register("grdfstrm_1_GridData", typeof(MMRadfrac_NQResu_FPStgOpt_ViewModel), new CxvVectorProperty
    {
		ItemType = typeof(grdfstrm_1_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@main.Output.NQOPT_FEEDS.@id", UseChildId = true, Name = "y" }
    });

	/// <summary>Item template data structure class.</summary>
	public class grdfstrm_1_GridData_ItemTemplate : MMViewModel
	{

	/// <summary>Property txtfeedstr_0_var1.</summary>
		public object txtfeedstr_0_var1
		{
		  get
		  {
			 return this.GetValue(txtfeedstr_0_var1_Property);
		  }
		}

	/// <summary>Property txtFeedloc_1_var1.</summary>
		public object txtFeedloc_1_var1
		{
		  get
		  {
			 return this.GetValue(txtFeedloc_1_var1_Property);
		  }
		}
		/// <summary>
		/// Reads the NQOPT_FEEDS child selected by the row's y and sets ExposeAs to Quoted.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtfeedstr_0_var1_Property = CxvPropertyDeclaration.Register("txtfeedstr_0_var1", typeof(grdfstrm_1_GridData_ItemTemplate), new CxvVariableProperty
		{
		ExposeAs = CxvVariableTypeCode.Quoted,
		DataPath = @"@main.Output.NQOPT_FEEDS.@id.@y",
		});
		/// <summary>
		/// Reads the same node as txtfeedstr_0_var1 but without ExposeAs set.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtFeedloc_1_var1_Property = CxvPropertyDeclaration.Register("txtFeedloc_1_var1", typeof(grdfstrm_1_GridData_ItemTemplate), new CxvVariableProperty
		{
		DataPath = @"@main.Output.NQOPT_FEEDS.@id.@y",
		});
	}
#endregion 

#region  Property fraProdloc_state 

	public object fraProdloc_state
	{
      get
      {
	     return this.GetValue(fraProdloc_state_Property);
      }
    }

    /// <summary>
    /// Uses the identical condition to frafeedloc_state, so the two frames show or hide together.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraProdloc_state_Property = CxvPropertyDeclaration.Register("fraProdloc_state", typeof(MMRadfrac_NQResu_FPStgOpt_ViewModel), new CxvGroupBoxProperty
    {
      IsVisibleCondition = new CxvLogicalTest
      {
        DataPath = @"@main.CC Nodes.SHL12STGEFF",
      }
    });
#endregion 

#region  Property grdfstrm_0_GridData 

	public object grdfstrm_0_GridData
	{
      get
      {
	     return this.GetValue(grdfstrm_0_GridData_Property);
      }
    }

    public static readonly CxvPropertyDeclaration grdfstrm_0_GridData_Property = CxvPropertyDeclaration.Register("grdfstrm_0_GridData", typeof(MMRadfrac_NQResu_FPStgOpt_ViewModel), new CxvVectorProperty
    {
		ItemType = typeof(grdfstrm_0_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@main.Output.NQOPT_PRODS.@id", UseChildId = true, Name = "y" }
    });

	/// <summary>Item template data structure class.</summary>
	public class grdfstrm_0_GridData_ItemTemplate : MMViewModel
	{

	/// <summary>Property txtprodloc_1_var1.</summary>
		public object txtprodloc_1_var1
		{
		  get
		  {
			 return this.GetValue(txtprodloc_1_var1_Property);
		  }
		}

	/// <summary>Property txtprodstr_0_var1.</summary>
		public object txtprodstr_0_var1
		{
		  get
		  {
			 return this.GetValue(txtprodstr_0_var1_Property);
		  }
		}
		/// <summary>
		/// Reads the NQOPT_PRODS child for this row's y; txtprodstr_0_var1 binds the same node with
		/// ExposeAs set to Quoted.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtprodloc_1_var1_Property = CxvPropertyDeclaration.Register("txtprodloc_1_var1", typeof(grdfstrm_0_GridData_ItemTemplate), new CxvVariableProperty
		{
		DataPath = @"@main.Output.NQOPT_PRODS.@id.@y",
		});
		public static readonly CxvPropertyDeclaration txtprodstr_0_var1_Property = CxvPropertyDeclaration.Register("txtprodstr_0_var1", typeof(grdfstrm_0_GridData_ItemTemplate), new CxvVariableProperty
		{
		ExposeAs = CxvVariableTypeCode.Quoted,
		DataPath = @"@main.Output.NQOPT_PRODS.@id.@y",
		});
	}
#endregion 

	}

	///<summary>
	///Provide interactive use results for a Radfrac block.
	///</summary>
	[ProgId("MMRadfrac.MMRadfrac_NQResu_FPStgOpt")]
	public partial class MMRadfrac_NQResu_FPStgOpt : MMTabPage
	{
		public MMRadfrac_NQResu_FPStgOpt()
		{
			// The view model type is assigned before InitializeComponent so that the
			// markup-defined content is built with it already set.
			ViewModelType = typeof(MMRadfrac_NQResu_FPStgOpt_ViewModel);
			InitializeComponent();
		}
	}
}
