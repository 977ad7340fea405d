/*
 * Builds the view model behind a results grid that has one row per child of Output.TYPE_OUT,
 * reached two parents above @main. Each row is a grdSpecs_GridData_ItemTemplate whose properties
 * read that row's element, addressed as @y, from the Output CALC, SPEC, ERR and TYPE_OUT vectors
 * and from the Input SPEC_DESCRIP and SPEC_ACTIVE vectors. The row's status cell uses the row's
 * SPEC_ACTIVE value to pick between a stored status attribute and the p_Inactive parameter.
 * OnUpdateData fills that parameter with localized text on the first update.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	#region MMRadfrac_Result_Design_ViewModel
	public partial class MMRadfrac_Result_Design_ViewModel : MMTabPageViewModel
	{       
	    #region grdSpecs_GridData
	    public object grdSpecs_GridData
	    {
	        get { return GetValue(grdSpecs_GridData_Property);  } 
	    }        
	    /// <summary>
	    /// Rows are counted from the children of TYPE_OUT, and each row gets an index named y. With
	    /// UseChildId set, that index comes from the child's id, so CALC, SPEC, ERR and the Input
	    /// vectors must hold elements under the same ids. For example, a TYPE_OUT with three
	    /// children gives three rows, and each row reads the matching element from each of those
	    /// vectors.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration grdSpecs_GridData_Property =
	        CxvPropertyDeclaration.Register(
	            "grdSpecs_GridData",
	            typeof(MMRadfrac_Result_Design_ViewModel),
	            new CxvVectorProperty()
	            {
	                ItemType = typeof(grdSpecs_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.@parent.@parent.Output.TYPE_OUT",
                        UseChildId = true
                    },
	            });
	    #endregion		

        /// <summary>
        /// On the first update only, it fills the p_Inactive parameter with the localized inactive
        /// text before base.OnUpdateData runs, so the parameter already holds its text when the
        /// base update goes on.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // Later updates, where IsInitialUpdate is false, skip this lookup and go straight
                // to the base update.
                ResolveUpdateParameter("p_Inactive", Resources.MMRadfrac_SpecSummary_Spec_ViewModel_Inactive);
            }
            base.OnUpdateData();
        }

		/// <summary>
		/// Default constructor
		/// </summary>
		public MMRadfrac_Result_Design_ViewModel() :
			base()
		{
		}


	}
	#endregion
    
	#region MMRadfrac_Result_Design_ViewModel_Extensions
    partial class MMRadfrac_Result_Design_ViewModel
    {
		#region grdSpecs_GridData_ItemTemplate
		public class grdSpecs_GridData_ItemTemplate : MMViewModel
		{       
		    #region lbtuSPEC_CALC
		    public object lbtuSPEC_CALC
		    {
		        get { return GetValue(lbtuSPEC_CALC_Property);  } 
		    }        
		    /// <summary>
		    /// Reads the row's CALC value and also lists the row's SPEC and ERR paths as extra data
		    /// paths, which ties this one property to all three values of the same row.
		    /// </summary>
		    public static readonly CxvPropertyDeclaration lbtuSPEC_CALC_Property =
		        CxvPropertyDeclaration.Register(
		            "lbtuSPEC_CALC",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                DataPath = "@main.@parent.@parent.Output.CALC.@y",
                        ExtraDataPaths = { "@main.@parent.@parent.Output.SPEC.@y", "@main.@parent.@parent.Output.ERR.@y" }
		            });
		    #endregion		

		    #region MMTextBox4_var1
		    public object MMTextBox4_var1
		    {
		        get { return GetValue(MMTextBox4_var1_Property);  } 
		    }        
		    /// <summary>
		    /// Reads the row's TYPE_OUT entry and shows it in title case. txtSPEC_var1 reads the
		    /// same path but exposes it as an integer, so one stored value feeds both a text form
		    /// and a numeric form.
		    /// </summary>
		    public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "MMTextBox4_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                DataPath = "@main.@parent.@parent.Output.TYPE_OUT.@y",
                        DisplayedCase = CxsDisplayedCase.Title
		            });
		    #endregion		

		    #region MMTextBox2_var1
		    public object MMTextBox2_var1
		    {
		        get { return GetValue(MMTextBox2_var1_Property);  } 
		    }        
		    public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "MMTextBox2_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                DataPath = "@main.@parent.@parent.Output.ERR.@y"
		            });
		    #endregion		

		    #region MMTextBox1_var1
		    public object MMTextBox1_var1
		    {
		        get { return GetValue(MMTextBox1_var1_Property);  } 
		    }        
		    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "MMTextBox1_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                DataPath = "@main.@parent.@parent.Output.SPEC.@y"
		            });
		    #endregion		

		    #region txtSPEC_var1
		    public object txtSPEC_var1
		    {
		        get { return GetValue(txtSPEC_var1_Property);  } 
		    }        
		    public static readonly CxvPropertyDeclaration txtSPEC_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "txtSPEC_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                ExposeAs = CxvVariableTypeCode.Int,
		                DataPath = "@main.@parent.@parent.Output.TYPE_OUT.@y"
		            });
		    #endregion		

		    #region txtCALC_var1
		    public object txtCALC_var1
		    {
		        get { return GetValue(txtCALC_var1_Property);  } 
		    }        
		    public static readonly CxvPropertyDeclaration txtCALC_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "txtCALC_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                DataPath = "@main.@parent.@parent.Output.CALC.@y"
		            });
		    #endregion		

		    #region txtDescription_var1
		    public object txtDescription_var1
		    {
		        get { return GetValue(txtDescription_var1_Property);  } 
		    }        
		    /// <summary>
		    /// Unlike the output cells, this reads from the Input branch. It is exposed as a
		    /// read-only string, so the grid does not write the description back.
		    /// </summary>
		    public static readonly CxvPropertyDeclaration txtDescription_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "txtDescription_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvVariableProperty()
		            {
		                DataPath = "@main.@parent.@parent.Input.SPEC_DESCRIP.@y",
		                IsReadOnly = true,
		                ExposeAs = CxvVariableTypeCode.String,
		            });
		    #endregion		

		    #region txtStatus_var1
		    public object txtStatus_var1
		    {
		        get { return GetValue(txtStatus_var1_Property);  } 
		    }        
		    /// <summary>
		    /// Picks this cell's source from the row's SPEC_ACTIVE input. "YES" shows a status
		    /// attribute and "NO" shows the p_Inactive parameter, and both choices are read-only.
		    /// </summary>
		    public static readonly CxvPropertyDeclaration txtStatus_var1_Property =
		        CxvPropertyDeclaration.Register(
		            "txtStatus_var1",
		            typeof(grdSpecs_GridData_ItemTemplate),
		            new CxvPropertySelector()
		            {
		                Choices =
		                {
		                    new CxvPropertyChoice()
		                    {
		                        // The YES choice takes its value from the status attribute at
		                        // @main.@y, directly below @main, while its test, like the other
		                        // row paths, looks two parents up.
		                        Conditions =
		                        {
		                            new CxvLogicalTest()
		                            {
		                                DataPath = "@main.@parent.@parent.Input.SPEC_ACTIVE.@y",
		                                Value="YES"
		                            },
		                        },
		                        Property = new CxvVariableProperty()
		                        {
		                            ExposeAs = CxvVariableTypeCode.String,
		                            DataPath = "@main.@y",
		                            DataAttribute = "status",
		                            IsReadOnly = true
		                        },
		                    },
		                    new CxvPropertyChoice()
		                    {
		                        Conditions =
		                        {
		                            new CxvLogicalTest()
		                            {
		                                // This branch shows the text that OnUpdateData placed in
		                                // p_Inactive, not a value from the data tree.
		                                DataPath = "@main.@parent.@parent.Input.SPEC_ACTIVE.@y",
		                                Value = "NO"
		                            },
		                        },
		                        Property = new CxvParameterProperty()
		                        {
		                            Parameter = "p_Inactive",
                                    IsReadOnly = true                                    
		                        },
		                	},
		                },
		            });
		    #endregion		

			/// <summary>
			/// Default constructor
			/// </summary>
			public grdSpecs_GridData_ItemTemplate() :
				base()
			{
			}
		}
		#endregion		


    }
	#endregion
}
