/*
 * Builds the view model for a page that shows results for one utility chosen in a combo box. The
 * combo lists the entries of Output.UTL_STGUSG and binds its choice to MMAdvCombo1_ref, which maps
 * the _utl_id_pumutl parameter. Every other path addresses its vector with @_utl_id_pumutl, so the
 * four summary values and the grid all follow that choice. The grid has one row per child of the
 * selected UTL_STGUSG entry. Each row reads, at index @y, the same element from the UTL_STGCO2RA,
 * UTL_STGUSG, UTL_STGDUTY and UTL_STGCOST vectors under the selected utility.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	#region MMRadfrac_Result_PumUtl_ViewModel
	public partial class MMRadfrac_Result_PumUtl_ViewModel : MMTabPageViewModel
	{
	    #region MMAdvCombo1_stgno
	    public object MMAdvCombo1_stgno
	    {
	        get { return GetValue(MMAdvCombo1_stgno_Property);  } 
	    }        
	    /// <summary>
	    /// Offers the entries of Output.UTL_STGUSG as choices and binds the selected item to
	    /// MMAdvCombo1_ref.Value. The create-new prompt is given both as literal text and as a
	    /// resource key.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMAdvCombo1_stgno_Property =
	        CxvPropertyDeclaration.Register(
	            "MMAdvCombo1_stgno",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvAdvCollectionProperty()
	            {
	                DataPath = "@main.Output.UTL_STGUSG",
	                SelectedItemBinding = "MMAdvCombo1_ref.Value",
                    CreateNewPrompt="Utility:",
                    CreateNewPromptResourceKey="MMRadfrac_Result_PumUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_"
	            });
	    #endregion		

	    #region _MMFrame2_utl_id
	    public object _MMFrame2_utl_id
	    {
	        get { return GetValue(_MMFrame2_utl_id_Property);  } 
	    }        
	    /// <summary>
	    /// Maps the same _utl_id_pumutl parameter as MMAdvCombo1_ref, so the frame and the combo
	    /// selection share one value. Renaming the parameter on only one side would separate them.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration _MMFrame2_utl_id_Property =
	        CxvPropertyDeclaration.Register(
	            "_MMFrame2_utl_id",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvParameterProperty()
	            {
	                Parameter = "_utl_id_pumutl"
	            });
	    #endregion		

	    #region MMAdvCombo1_ref
	    public object MMAdvCombo1_ref
	    {
	        get { return GetValue(MMAdvCombo1_ref_Property);  } 
	    }        
	    public static readonly CxvPropertyDeclaration MMAdvCombo1_ref_Property =
	        CxvPropertyDeclaration.Register(
	            "MMAdvCombo1_ref",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvParameterProperty()
	            {
	                Parameter = "_utl_id_pumutl"
	            });
	    #endregion		

	    #region MMLBUText2_var1
	    public object MMLBUText2_var1
	    {
	        get { return GetValue(MMLBUText2_var1_Property);  } 
	    }        
	    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
	        CxvPropertyDeclaration.Register(
	            "MMLBUText2_var1",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvVariableProperty()
	            {
	                DataPath = "@main.Output.UTL_STGCO2RA.@_utl_id_pumutl"
	            });
	    #endregion		

	    #region MMLBUText1_var1
	    public object MMLBUText1_var1
	    {
	        get { return GetValue(MMLBUText1_var1_Property);  } 
	    }        
	    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
	        CxvPropertyDeclaration.Register(
	            "MMLBUText1_var1",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvVariableProperty()
	            {
	                DataPath = "@main.Output.UTL_STGUSG.@_utl_id_pumutl"
	            });
	    #endregion		

	    #region MMLBUText4_var1
	    public object MMLBUText4_var1
	    {
	        get { return GetValue(MMLBUText4_var1_Property);  } 
	    }        
	    public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =
	        CxvPropertyDeclaration.Register(
	            "MMLBUText4_var1",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvVariableProperty()
	            {
	                DataPath = "@main.Output.UTL_STGDUTY.@_utl_id_pumutl"
	            });
	    #endregion		

	    #region MMLBUText3_var1
	    public object MMLBUText3_var1
	    {
	        get { return GetValue(MMLBUText3_var1_Property);  } 
	    }        
	    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
	        CxvPropertyDeclaration.Register(
	            "MMLBUText3_var1",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvVariableProperty()
	            {
	                DataPath = "@main.Output.UTL_STGCOST.@_utl_id_pumutl"
	            });
	    #endregion		

	    #region MMScrollArea1_GridData
	    public object MMScrollArea1_GridData
	    {
	        get { return GetValue(MMScrollArea1_GridData_Property);  } 
	    }        
	    /// <summary>
	    /// The row count comes from the children of the selected utility's UTL_STGUSG entry, and
	    /// each row gets its child id as y. For example, if that entry has ten children, the grid
	    /// has ten rows. When the combo changes the parameter, the rows come from a different
	    /// utility's entry.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
	        CxvPropertyDeclaration.Register(
	            "MMScrollArea1_GridData",
	            typeof(MMRadfrac_Result_PumUtl_ViewModel),
	            new CxvVectorProperty()
	            {
	                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.Output.UTL_STGUSG.@_utl_id_pumutl",
                        UseChildId = true
                    },
	            });
	    #endregion		

		/// <summary>
		/// Default constructor
		/// </summary>
		public MMRadfrac_Result_PumUtl_ViewModel() :
			base()
		{
		}
	}
	#endregion
    
	#region MMRadfrac_Result_PumUtl_ViewModel_Extensions
    partial class MMRadfrac_Result_PumUtl_ViewModel
    {

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            #region MMTextBox3_var1
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox3_var1",
                    typeof(MMRadfrac_Result_PumUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_STGCO2RA.@_utl_id_pumutl.@y"
                    });
            #endregion		

            #region MMTextBox1_var1
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_var1",
                    typeof(MMRadfrac_Result_PumUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_STGUSG.@_utl_id_pumutl.@y"
                    });
            #endregion		

            #region MMTextBox6_var1
            public object MMTextBox6_var1
            {
                get { return GetValue(MMTextBox6_var1_Property); }
            }
            /// <summary>
            /// MMTextBox1_var1 and this property read the same UTL_STGUSG element. Only this one
            /// exposes it as an integer, so the row shows one stored value in two forms.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox6_var1",
                    typeof(MMRadfrac_Result_PumUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.Int,
                        DataPath = "@main.Output.UTL_STGUSG.@_utl_id_pumutl.@y"
                    });
            #endregion		

            #region MMTextBox5_var1
            public object MMTextBox5_var1
            {
                get { return GetValue(MMTextBox5_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox5_var1",
                    typeof(MMRadfrac_Result_PumUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_STGDUTY.@_utl_id_pumutl.@y"
                    });
            #endregion		

            #region MMTextBox2_var1
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox2_var1",
                    typeof(MMRadfrac_Result_PumUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_STGCOST.@_utl_id_pumutl.@y"
                    });
            #endregion		

            /// <summary>
            /// Default constructor
            /// </summary>
            public MMScrollArea1_GridData_ItemTemplate()
                : base()
            {
            }
        }
    }
	#endregion
}
