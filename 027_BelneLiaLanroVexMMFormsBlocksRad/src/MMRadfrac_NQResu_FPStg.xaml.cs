/*
 * Declares the data bindings for a tab page of feed and product rows that are chosen by case. Two
 * group boxes are shown or hidden by one shared logical test. A combo's selection sets the fpcase
 * parameter. Two grids take their rows from the children of Output.NQFEEDS or Output.NQPRODS under
 * the current @id and that case. Every property is a read-only getter that calls GetValue with a
 * static CxvPropertyDeclaration, registered against either this view model or a grid row template.
 * The page class at the end connects the tab page to this view model type.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Each Register call here passes the same name string as the getter it backs, so a rename must
	/// change both.
	/// </summary>
	public class MMRadfrac_NQResu_FPStg_ViewModel : MMTabPageViewModel
	{

#region  Property frafeedloc_state 

	public object frafeedloc_state
	{
      get
      {
	     return this.GetValue(frafeedloc_state_Property);
      }
    }

    public static readonly CxvPropertyDeclaration frafeedloc_state_Property = CxvPropertyDeclaration.Register("frafeedloc_state", typeof(MMRadfrac_NQResu_FPStg_ViewModel), new CxvGroupBoxProperty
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

    public static readonly CxvPropertyDeclaration grdfstrm_1_GridData_Property = CxvPropertyDeclaration.Register("grdfstrm_1_GridData", typeof(MMRadfrac_NQResu_FPStg_ViewModel), new CxvVectorProperty
    {
		ItemType = typeof(grdfstrm_1_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@main.Output.NQFEEDS.@id.@fpcase", UseChildId = true, Name = "y" }
    });

	/// <summary>Item template data structure class.</summary>
	public class grdfstrm_1_GridData_ItemTemplate : MMViewModel
	{

	/// <summary>Property txtFeedloc_1_var1.</summary>
		public object txtFeedloc_1_var1
		{
		  get
		  {
			 return this.GetValue(txtFeedloc_1_var1_Property);
		  }
		}

	/// <summary>Property txtfeedstr_0_var1.</summary>
		public object txtfeedstr_0_var1
		{
		  get
		  {
			 return this.GetValue(txtfeedstr_0_var1_Property);
		  }
		}
		public static readonly CxvPropertyDeclaration txtFeedloc_1_var1_Property = CxvPropertyDeclaration.Register("txtFeedloc_1_var1", typeof(grdfstrm_1_GridData_ItemTemplate), new CxvVariableProperty
		{
		DataPath = @"@main.Output.NQFEEDS.@id.@fpcase.@y",
		});
		public static readonly CxvPropertyDeclaration txtfeedstr_0_var1_Property = CxvPropertyDeclaration.Register("txtfeedstr_0_var1", typeof(grdfstrm_1_GridData_ItemTemplate), new CxvVariableProperty
		{
		ExposeAs = CxvVariableTypeCode.Quoted,
		DataPath = @"@main.Output.NQFEEDS.@id.@fpcase.@y",
		});
	}
#endregion 

#region  Property MMAdvCombo1_var2 

	public object MMAdvCombo1_var2
	{
      get
      {
	     return this.GetValue(MMAdvCombo1_var2_Property);
      }
    }

    public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_NQResu_FPStg_ViewModel), new CxvParameterProperty
    {
		Parameter = "fpcase",
    });
#endregion 

#region  Property MMAdvCombo1_var1 

	public object MMAdvCombo1_var1
	{
      get
      {
	     return this.GetValue(MMAdvCombo1_var1_Property);
      }
    }

    public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_NQResu_FPStg_ViewModel), new CxvAdvCollectionProperty
    {
		SelectedItemBinding = @"MMAdvCombo1_var2.Value",
		CreateNewPromptResourceKey = "MMRadfrac_NQResu_FPStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no__",
		CreateNewPrompt = "Case no.:",
		DataPath = @"@main.Output.NQFEEDS.@id",
    });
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
    /// Uses the same test as frafeedloc_state, so the two frames cannot be shown independently
    /// unless one of the conditions is changed.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraProdloc_state_Property = CxvPropertyDeclaration.Register("fraProdloc_state", typeof(MMRadfrac_NQResu_FPStg_ViewModel), new CxvGroupBoxProperty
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

    /// <summary>
    /// Mirrors the feed grid over NQPRODS. It takes its case from the same fpcase parameter,
    /// although the combo lists only NQFEEDS entries, so one selected case number drives both
    /// grids.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdfstrm_0_GridData_Property = CxvPropertyDeclaration.Register("grdfstrm_0_GridData", typeof(MMRadfrac_NQResu_FPStg_ViewModel), new CxvVectorProperty
    {
		ItemType = typeof(grdfstrm_0_GridData_ItemTemplate),
		IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@main.Output.NQPRODS.@id.@fpcase", UseChildId = true, Name = "y" }
    });

	/// <summary>Item template data structure class.</summary>
	public class grdfstrm_0_GridData_ItemTemplate : MMViewModel
	{

	/// <summary>Property txtprodstr_0_var1.</summary>
		public object txtprodstr_0_var1
		{
		  get
		  {
			 return this.GetValue(txtprodstr_0_var1_Property);
		  }
		}

	/// <summary>Property txtprodloc_1_var1.</summary>
		public object txtprodloc_1_var1
		{
		  get
		  {
			 return this.GetValue(txtprodloc_1_var1_Property);
		  }
		}
		/// <summary>
		/// Both product row properties read the NQPRODS child named by y; only this one sets
		/// ExposeAs to Quoted.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtprodstr_0_var1_Property = CxvPropertyDeclaration.Register("txtprodstr_0_var1", typeof(grdfstrm_0_GridData_ItemTemplate), new CxvVariableProperty
		{
		ExposeAs = CxvVariableTypeCode.Quoted,
		DataPath = @"@main.Output.NQPRODS.@id.@fpcase.@y",
		});
		public static readonly CxvPropertyDeclaration txtprodloc_1_var1_Property = CxvPropertyDeclaration.Register("txtprodloc_1_var1", typeof(grdfstrm_0_GridData_ItemTemplate), new CxvVariableProperty
		{
		DataPath = @"@main.Output.NQPRODS.@id.@fpcase.@y",
		});
	}
#endregion 

	}

	///<summary>
	///Provide interactive use results for a Radfrac block.
	///</summary>
	[ProgId("MMRadfrac.MMRadfrac_NQResu_FPStg")]
	public partial class MMRadfrac_NQResu_FPStg : MMTabPage
	{
		public MMRadfrac_NQResu_FPStg()
		{
			// The view model type is assigned before InitializeComponent builds the markup-defined
			// content, so that type is already set when the content is created.
			ViewModelType = typeof(MMRadfrac_NQResu_FPStg_ViewModel);
			InitializeComponent();
		}
	}
}
