/*
 * Declares the view model behind a tab page that edits values filed by stream and by type. Two
 * parameters, strStrm and strPType, hold the current selection. Paths containing @strStrm or
 * @strPType are keyed by those selections. The first combo picks a stream from the children of
 * Input.PP_VAL. The second picks a type under that stream. A grid then shows the rows found under
 * the chosen stream and type. Each bound value comes from a static CxvPropertyDeclaration
 * registered against this type and is read through GetValue. The class adds no logic of its own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.IO;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Internal;


	public class MMUser2_PChar_Prop_ViewModel : MMTabPageViewModel
	{
		#region Contextual values properties declaration
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo1_var2"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvParameterProperty()
			{
				  Parameter = "strStrm"
			}
        	);
		public object MMAdvCombo1_var2
		{
			get
			{
				return GetValue(MMAdvCombo1_var2_Property);
			}
		}
		/// <summary>
		/// Exposes the same CC Nodes paths that MMAdvCombo1_var1 lists as complete and entered.
		/// This makes those status nodes bindable on their own.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCPPCURB_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo1_CPOCPPCURB"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.CC Nodes.CPOCPPCUR"
			}
        	);
		public object MMAdvCombo1_CPOCPPCURB
		{
			get
			{
				return GetValue(MMAdvCombo1_CPOCPPCURB_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCPPCURB_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo1_UNOCPPCURB"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.CC Nodes.UNOCPPCUR"
			}
        	);
		public object MMAdvCombo1_UNOCPPCURB
		{
			get
			{
				return GetValue(MMAdvCombo1_UNOCPPCURB_Property);
			}
		}
		/// <summary>
		/// Offers the children of Input.PP_VAL as streams and writes the chosen one back through
		/// MMAdvCombo1_var2.Value. CreateNewPrompt gives the literal text, and the resource key
		/// lets localization replace it. Items are checked against CC Nodes.CPOCPPCUR for complete
		/// and CC Nodes.UNOCPPCUR for entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo1_var1"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvAdvCollectionProperty()
			{
				  DataPath = "@main.Input.PP_VAL"
				, SelectedItemBinding = "MMAdvCombo1_var2.Value"
				, CreateNewPrompt = "Stream:"
				, CreateNewPromptResourceKey = "MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_"
				, CompletePaths = 
					{
						  "@main.CC Nodes.CPOCPPCUR"
					}
				, EnteredPaths = 
					{
						  "@main.CC Nodes.UNOCPPCUR"
					}
			}
        	);
		public object MMAdvCombo1_var1
		{
			get
			{
				return GetValue(MMAdvCombo1_var1_Property);
			}
		}
		/// <summary>
		/// Enables the group box from a logical test on CC Nodes.ENOCPPVC under the current stream.
		/// Its state therefore changes with each stream selection.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSpecGrav_state_Property = CxvPropertyDeclaration.Register(
			  "fraSpecGrav_state"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvGroupBoxProperty()
			{
				  IsEnabledCondition = new CxvLogicalTest()
				  {
					  DataPath = "@main.CC Nodes.ENOCPPVC.@strStrm"
				  }
			}
        	);
		public object fraSpecGrav_state
		{
			get
			{
				return GetValue(fraSpecGrav_state_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo2_var2"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvParameterProperty()
			{
				  Parameter = "strPType"
			}
        	);
		public object MMAdvCombo2_var2
		{
			get
			{
				return GetValue(MMAdvCombo2_var2_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMAdvCombo2_CPOCPPCURC_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo2_CPOCPPCURC"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.CC Nodes.CPOCPPCUR.@strStrm"
			}
        	);
		public object MMAdvCombo2_CPOCPPCURC
		{
			get
			{
				return GetValue(MMAdvCombo2_CPOCPPCURC_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMAdvCombo2_UNOCPPCURC_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo2_UNOCPPCURC"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.CC Nodes.UNOCPPCUR.@strStrm"
			}
        	);
		public object MMAdvCombo2_UNOCPPCURC
		{
			get
			{
				return GetValue(MMAdvCombo2_UNOCPPCURC_Property);
			}
		}
		/// <summary>
		/// Works like the first combo one level deeper. It lists the children of PP_VAL under the
		/// current stream, and its complete and entered checks also use that stream's node. For
		/// example, with stream S1 it lists PP_VAL.S1 and checks CPOCPPCUR.S1 and UNOCPPCUR.S1.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property = CxvPropertyDeclaration.Register(
			  "MMAdvCombo2_var1"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvAdvCollectionProperty()
			{
				  DataPath = "@main.Input.PP_VAL.@strStrm"
				, SelectedItemBinding = "MMAdvCombo2_var2.Value"
				, CreateNewPrompt = "Type:"
				, CreateNewPromptResourceKey = "MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_"
				, CompletePaths = 
					{
						  "@main.CC Nodes.CPOCPPCUR.@strStrm"
					}
				, EnteredPaths = 
					{
						  "@main.CC Nodes.UNOCPPCUR.@strStrm"
					}
			}
        	);
		public object MMAdvCombo2_var1
		{
			get
			{
				return GetValue(MMAdvCombo2_var1_Property);
			}
		}
		/// <summary>
		/// Reads from PP_TBP rather than PP_VAL, using the chosen stream and type as keys.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
			  "MMLBUText2_var1"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.PP_TBP.@strStrm.@strPType"
			}
        	);
		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}
		/// <summary>
		/// Builds grid rows from the children of PP_VAL under the current stream and type. The
		/// index is named y, and because UseChildId is set, y holds each child's id instead of a
		/// position. For example, with stream S1 and type P, a child with id k gives a row whose y
		/// is k.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdSG_GridData_Property = CxvPropertyDeclaration.Register(
			  "grdSG_GridData"
			, typeof(MMUser2_PChar_Prop_ViewModel)
			, new CxvVectorProperty()
			{
				  ItemType = typeof(MMUser2_PChar_Prop_ViewModel.grdSG_GridData_ItemTemplate)
				, IndexBasis = new CxvChildCountIndexBasis()
				{
					  Name = "y"
					, DataPath = "@main.Input.PP_VAL.@strStrm.@strPType"
					, UseChildId = true
				}
			}
        	);
		public object grdSG_GridData
		{
			get
			{
				return GetValue(grdSG_GridData_Property);
			}
		}

		#endregion
		public MMUser2_PChar_Prop_ViewModel()
		{
		}
		#region Enum classes
		#endregion
		#region Items templates
		public class grdSG_GridData_ItemTemplate : MMViewModel
		{
            public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register(
                  "txtSGvalue_var1"
                , typeof(MMUser2_PChar_Prop_ViewModel.grdSG_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                      DataPath = "@main.Input.PP_VAL.@strStrm.@strPType.@y"
                }
                );
			public object txtSGvalue_var1
			{
				get
				{
					return GetValue(txtSGvalue_var1_Property);
				}
			}

			/// <summary>
			/// Reads the PP_TBP counterpart of txtSGvalue_var1. Rows are counted from PP_VAL, so a
			/// y that has no PP_TBP entry still gets a row.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register(
				  "txtSGMidDist_var1"
				, typeof(MMUser2_PChar_Prop_ViewModel.grdSG_GridData_ItemTemplate)
				, new CxvVariableProperty()
				{
					  DataPath = "@main.Input.PP_TBP.@strStrm.@strPType.@y"
				}
			    );
			public object txtSGMidDist_var1
			{
				get
				{
					return GetValue(txtSGMidDist_var1_Property);
				}
			}

            public grdSG_GridData_ItemTemplate()
			{
			}

		}
		#endregion
		#region List item structures
		#endregion
        #region Actions (API methods)
		#endregion
	}
}
