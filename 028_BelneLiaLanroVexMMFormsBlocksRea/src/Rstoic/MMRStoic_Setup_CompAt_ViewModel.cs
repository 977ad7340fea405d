/*
 * Declares, through static registrations, a three-level chain of selection lists over the
 * "@main.Input.NEL" tree and a grid fed by the chosen keys. The first list writes parameter
 * SUBCATID1, the list under "NEL.@SUBCATID1" writes SUBCATID2, and the list under that writes
 * SUBCATID3. Each deeper data path contains a segment named after the parameters set above it. The
 * grid's rows are indexed under "@main.Input.ELEM.@SUBCATID1.@SUBCATID2.@SUBCATID3", and each row
 * column reads its value with that row's ROWNUM. Every instance property is a getter over
 * base.GetValue for its declaration, with no setters.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
	public class MMRStoic_Setup_CompAt_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Every IsEnabledCondition in this view model uses this one operator, so changing it
		/// changes the enabling rule of every gated control at once.
		/// </summary>
		private const CxvLogicalOperator EnableOperator = (CxvLogicalOperator)11;

		/// <summary>
		/// Row model for the grid. Both columns resolve the same four-key path with the row's
		/// ROWNUM, but txtElemID_var1 reads the LAB branch and txtValue_var1 reads the ELEM branch.
		/// </summary>
		public class grdCompAttr_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtElemID_var1_Property;

			public static readonly CxvPropertyDeclaration txtValue_var1_Property;

			public object txtElemID_var1
			{
				get
				{
					return base.GetValue(txtElemID_var1_Property);
				}
			}

			public object txtValue_var1
			{
				get
				{
					return base.GetValue(txtValue_var1_Property);
				}
			}

			/// <summary>
			/// Reuses the local `property` by assigning a new object before the second Register
			/// call, so the first declaration keeps the object it was given.
			/// </summary>
			static grdCompAttr_GridData_ItemTemplate()
			{
				CxvVariableProperty property = new CxvVariableProperty
				{
					DataPath = "@main.Input.LAB.@SUBCATID1.@SUBCATID2.@SUBCATID3.@ROWNUM",
					IsEnabledCondition = new CxvLogicalTest
					{
						Parameter = "SUBCATID3",
						Operator = EnableOperator
					}
				};
				txtElemID_var1_Property = CxvPropertyDeclaration.Register("txtElemID_var1", typeof(grdCompAttr_GridData_ItemTemplate), property);
				property = new CxvVariableProperty
				{
					DataPath = "@main.Input.ELEM.@SUBCATID1.@SUBCATID2.@SUBCATID3.@ROWNUM",
					IsEnabledCondition = new CxvLogicalTest
					{
						Parameter = "SUBCATID3",
						Operator = EnableOperator
					}
				};
				txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdCompAttr_GridData_ItemTemplate), property);
			}
		}

		/// <summary>
		/// Holds the attribute selection as parameter SUBCATID3. The list at _menuAttrID_attid_lis
		/// writes it through its SelectedItemBinding "_menuAttrID_attid_sel.Value", and the grid
		/// paths consume it.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuAttrID_attid_sel_Property = CxvPropertyDeclaration.Register("_menuAttrID_attid_sel", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvParameterProperty
		{
			Parameter = "SUBCATID3"
		});

		/// <summary>
		/// Reads the CATTR node for the current SUBCATID1/SUBCATID2 pair, which is the same path
		/// the attribute list uses in CompletePaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration menuAttrID_comattid_Property = CxvPropertyDeclaration.Register("menuAttrID_comattid", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CATTR.@SUBCATID1.@SUBCATID2",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "SUBCATID2",
				Operator = EnableOperator
			}
		});

		/// <summary>
		/// Counterpart of menuAttrID_comattid on the ENTCAT branch, matching the attribute list's
		/// EnteredPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration menuAttrID_entattid_Property = CxvPropertyDeclaration.Register("menuAttrID_entattid", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCAT.@SUBCATID1.@SUBCATID2",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "SUBCATID2",
				Operator = EnableOperator
			}
		});

		/// <summary>
		/// Third level of the chain. It lists the children under the chosen substream and
		/// component, and its enabling test is on SUBCATID2, the component key, not on its own
		/// parameter.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuAttrID_attid_lis_Property = CxvPropertyDeclaration.Register("_menuAttrID_attid_lis", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Input.NEL.@SUBCATID1.@SUBCATID2",
			SelectedItemBinding = "_menuAttrID_attid_sel.Value",
			CreateNewPrompt = "Attribute ID:",
			CreateNewPromptResourceKey = "MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_",
			CompletePaths = {
				"@main.CC Nodes.CATTR.@SUBCATID1.@SUBCATID2"
			},
			EnteredPaths = {
				"@main.CC Nodes.ENTCAT.@SUBCATID1.@SUBCATID2"
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "SUBCATID2",
				Operator = EnableOperator
			}
		});

		/// <summary>
		/// Component selection, stored as parameter SUBCATID2, which the attribute-level paths and
		/// tests depend on.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuCompID_cid_sel_Property = CxvPropertyDeclaration.Register("_menuCompID_cid_sel", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvParameterProperty
		{
			Parameter = "SUBCATID2"
		});

		/// <summary>
		/// Reads CATTR for the chosen substream only, one level shallower than menuAttrID_comattid.
		/// </summary>
		public static readonly CxvPropertyDeclaration menuCompID_comcid_Property = CxvPropertyDeclaration.Register("menuCompID_comcid", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CATTR.@SUBCATID1",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "SUBCATID1",
				Operator = EnableOperator
			}
		});

		public static readonly CxvPropertyDeclaration menuCompID_entcid_Property = CxvPropertyDeclaration.Register("menuCompID_entcid", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCAT.@SUBCATID1",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "SUBCATID1",
				Operator = EnableOperator
			}
		});

		public static readonly CxvPropertyDeclaration _menuCompID_cid_lis_Property = CxvPropertyDeclaration.Register("_menuCompID_cid_lis", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Input.NEL.@SUBCATID1",
			SelectedItemBinding = "_menuCompID_cid_sel.Value",
			CreateNewPrompt = "Component ID:",
			CreateNewPromptResourceKey = "MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_",
			CompletePaths = {
				"@main.CC Nodes.CATTR.@SUBCATID1"
			},
			EnteredPaths = {
				"@main.CC Nodes.ENTCAT.@SUBCATID1"
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "SUBCATID1",
				Operator = EnableOperator
			}
		});

		public static readonly CxvPropertyDeclaration grdCompAttr_GridData_Property = CxvPropertyDeclaration.Register("grdCompAttr_GridData", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdCompAttr_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.ELEM.@SUBCATID1.@SUBCATID2.@SUBCATID3",
				Name = "ROWNUM",
				UseChildId = true
			}
		});

		/// <summary>
		/// Substream selection, stored as SUBCATID1, which is the root key of every deeper path.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuSubsID_ssid_sel_Property = CxvPropertyDeclaration.Register("_menuSubsID_ssid_sel", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvParameterProperty
		{
			Parameter = "SUBCATID1"
		});

		public static readonly CxvPropertyDeclaration _menuSubsID_ssid_lis_Property = CxvPropertyDeclaration.Register("_menuSubsID_ssid_lis", typeof(MMRStoic_Setup_CompAt_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Input.NEL",
			SelectedItemBinding = "_menuSubsID_ssid_sel.Value",
			CreateNewPrompt = "Substream ID:",
			CreateNewPromptResourceKey = "MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_",
			CompletePaths = {
				"CATTR"
			},
			EnteredPaths = {
				"ENTCAT"
			}
		});

		/// <summary>
		/// Each of these read-only wrappers returns the value resolved for its static declaration.
		/// Any change to binding behaviour belongs in the registration, not here.
		/// </summary>
		public object _menuAttrID_attid_sel
		{
			get
			{
				return base.GetValue(_menuAttrID_attid_sel_Property);
			}
		}

		public object menuAttrID_comattid
		{
			get
			{
				return base.GetValue(menuAttrID_comattid_Property);
			}
		}

		public object menuAttrID_entattid
		{
			get
			{
				return base.GetValue(menuAttrID_entattid_Property);
			}
		}

		public object _menuAttrID_attid_lis
		{
			get
			{
				return base.GetValue(_menuAttrID_attid_lis_Property);
			}
		}

		public object _menuCompID_cid_sel
		{
			get
			{
				return base.GetValue(_menuCompID_cid_sel_Property);
			}
		}

		public object menuCompID_comcid
		{
			get
			{
				return base.GetValue(menuCompID_comcid_Property);
			}
		}

		public object menuCompID_entcid
		{
			get
			{
				return base.GetValue(menuCompID_entcid_Property);
			}
		}

		public object _menuCompID_cid_lis
		{
			get
			{
				return base.GetValue(_menuCompID_cid_lis_Property);
			}
		}

		/// <summary>
		/// Returns the row collection built from grdCompAttr_GridData_Property, with one
		/// grdCompAttr_GridData_ItemTemplate per indexed row.
		/// </summary>
		public object grdCompAttr_GridData
		{
			get
			{
				return base.GetValue(grdCompAttr_GridData_Property);
			}
		}

		public object _menuSubsID_ssid_sel
		{
			get
			{
				return base.GetValue(_menuSubsID_ssid_sel_Property);
			}
		}

		public object _menuSubsID_ssid_lis
		{
			get
			{
				return base.GetValue(_menuSubsID_ssid_lis_Property);
			}
		}
	}
}
