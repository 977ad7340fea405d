/*
 * A WPF tab page and its view model that bind cascading menus, a grid and a checkbox to nodes of a
 * hierarchical data tree, and that copy a nested output tree into input trees on command. The
 * three menus form a chain: the substream menu sets SUBCATID1, which scopes and enables the
 * component menu; that menu sets SUBCATID2, which scopes the attribute menu; and the attribute
 * menu sets SUBCATID3, which picks the grid rows. The generate command walks
 * @main.Output.COMP_ATTR four levels deep. It writes ids into Input.NEL, element names into
 * Input.LAB, and values, units and bases into Input.ELEM, after first removing any existing LAB
 * children. The command is built around COMP_ATTR.Value, the logical property that tests whether
 * the output node has children.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	[ProgId("MMRcstr.MMRCSTR_Setup_CompAt")]
	public partial class MMRCSTR_Setup_CompAt : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMRCSTR_Setup_CompAt()
		{
			this.ViewModelType = typeof(MMRCSTR_Setup_CompAt_ViewModel);
			this.InitializeComponent();
		}
	}
	
	/// <summary>
	/// View model for the tab page; each public property reads its registered declaration through
	/// GetValue, so the declarations below hold all binding rules.
	/// </summary>
	public class MMRCSTR_Setup_CompAt_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Mirrors the SUBCATID3 parameter. The attribute list binds its selected item to this
		/// Value, so choosing an attribute sets SUBCATID3, which in turn fixes the grid's data
		/// paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuAttrID_attid_sel_Property = CxvPropertyDeclaration.Register("_menuAttrID_attid_sel", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvParameterProperty
		{
			Parameter = @"SUBCATID3",
		});
		
		public object _menuAttrID_attid_sel
		{
			get { return GetValue(_menuAttrID_attid_sel_Property); }
		}
		
		/// <summary>
		/// Points at the CATTR node for the current substream and component. It stays disabled
		/// until SUBCATID2 has a value, that is, until a component has been chosen.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuAttrID_attid_com_Property = CxvPropertyDeclaration.Register("_menuAttrID_attid_com", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.CC Nodes.CATTR.@SUBCATID1.@SUBCATID2",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = @"SUBCATID2",
				Operator = CxvLogicalOperator.ValueExists,
			},
		});
		
		public object _menuAttrID_attid_com
		{
			get { return GetValue(_menuAttrID_attid_com_Property); }
		}
				
		/// <summary>
		/// Same scope and enabling rule as the CATTR entry above, but under the ENTCAT1 node.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuAttrID_attid_ent_Property = CxvPropertyDeclaration.Register("_menuAttrID_attid_ent", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.CC Nodes.ENTCAT1.@SUBCATID1.@SUBCATID2",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = @"SUBCATID2",
				Operator = CxvLogicalOperator.ValueExists,
			},
		});
		
		public object _menuAttrID_attid_ent
		{
			get { return GetValue(_menuAttrID_attid_ent_Property); }
		}
		
		/// <summary>
		/// Lists attribute ids under Input.NEL for the chosen substream and component. Its complete
		/// and entered paths are the same nodes read by the _com and _ent properties above.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuAttrID_attid_lis_Property = CxvPropertyDeclaration.Register("_menuAttrID_attid_lis", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = @"@main.Input.NEL.@SUBCATID1.@SUBCATID2",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = @"SUBCATID2",
				Operator = CxvLogicalOperator.ValueExists,
			},
			SelectedItemBinding = @"_menuAttrID_attid_sel.Value",
			CreateNewPrompt = @"Attribute ID:",
			CreateNewPromptResourceKey = @"MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_",
			CompletePaths =
			{
				@"@main.CC Nodes.CATTR.@SUBCATID1.@SUBCATID2",
			},
			EnteredPaths =
			{
				@"@main.CC Nodes.ENTCAT1.@SUBCATID1.@SUBCATID2",
			},
		});
		
		public object _menuAttrID_attid_lis
		{
			get { return GetValue(_menuAttrID_attid_lis_Property); }
		}
				
		/// <summary>
		/// Mirrors SUBCATID2; the component list writes its selection here through
		/// SelectedItemBinding.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuCompID_cid_sel_Property = CxvPropertyDeclaration.Register("_menuCompID_cid_sel", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvParameterProperty
		{
			Parameter = @"SUBCATID2",
		});
		
		public object _menuCompID_cid_sel
		{
			get { return GetValue(_menuCompID_cid_sel_Property); }
		}

		/// <summary>
		/// Component-level CATTR node, enabled once SUBCATID1 (the substream) exists.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuCompID_cid_com_Property = CxvPropertyDeclaration.Register("_menuCompID_cid_com", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.CC Nodes.CATTR.@SUBCATID1",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = @"SUBCATID1",
				Operator = CxvLogicalOperator.ValueExists,
			},
		});

		public object _menuCompID_cid_com
		{
			get { return GetValue(_menuCompID_cid_com_Property); }
		}

		public static readonly CxvPropertyDeclaration _menuCompID_cid_ent_Property = CxvPropertyDeclaration.Register("_menuCompID_cid_ent", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.CC Nodes.ENTCAT1.@SUBCATID1",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = @"SUBCATID1",
				Operator = CxvLogicalOperator.ValueExists,
			},
		});

		public object _menuCompID_cid_ent
		{
			get { return GetValue(_menuCompID_cid_ent_Property); }
		}

		/// <summary>
		/// Lists component ids under the chosen substream in Input.NEL; it is one level shallower
		/// than the attribute list and keyed only on SUBCATID1.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuCompID_cid_lis_Property = CxvPropertyDeclaration.Register("_menuCompID_cid_lis", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = @"@main.Input.NEL.@SUBCATID1",
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = @"SUBCATID1",
				Operator = CxvLogicalOperator.ValueExists,
			},
			SelectedItemBinding = @"_menuCompID_cid_sel.Value",
			CreateNewPrompt = @"Component ID:",
			CreateNewPromptResourceKey = @"MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_",
			CompletePaths =
			{
				@"@main.CC Nodes.CATTR.@SUBCATID1",
			},
			EnteredPaths =
			{
				@"@main.CC Nodes.ENTCAT1.@SUBCATID1",
			},
		});
		
		public object _menuCompID_cid_lis
		{
			get { return GetValue(_menuCompID_cid_lis_Property); }
		}
		
		/// <summary>
		/// One grid row per child of the ELEM node selected by all three parameters, with the row
		/// key exposed as ROWNUM.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdCompAttr_GridData_Property = CxvPropertyDeclaration.Register("grdCompAttr_GridData", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMRCSTR_Setup_CompAt_ViewModel.grdCompAttr_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = @"ROWNUM",
				DataPath = @"@main.Input.ELEM.@SUBCATID1.@SUBCATID2.@SUBCATID3",
				// Use the child id to map the elements from the Input tree to the corresponding element in the LAB tree.
				UseChildId = true,
			},
		});
		
		public object grdCompAttr_GridData
		{
			get { return GetValue(grdCompAttr_GridData_Property); }
		}
		public class grdCompAttr_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Reads the element name from the LAB tree at the same four-level path as the value
			/// below. LAB and ELEM therefore need matching child ids, and the generate command
			/// writes both with the same i, j, k, m indices.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtElemID_var1_Property = CxvPropertyDeclaration.Register("txtElemID_var1", typeof(MMRCSTR_Setup_CompAt_ViewModel.grdCompAttr_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = @"@main.Input.LAB.@SUBCATID1.@SUBCATID2.@SUBCATID3.@ROWNUM",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = @"SUBCATID3",
					Operator = CxvLogicalOperator.ValueExists,
				},
			});
			
			public object txtElemID_var1
			{
				get { return GetValue(txtElemID_var1_Property); }
			}
			
			/// <summary>
			/// Element value from the ELEM tree for this row, enabled only once an attribute
			/// (SUBCATID3) is selected.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(MMRCSTR_Setup_CompAt_ViewModel.grdCompAttr_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = @"@main.Input.ELEM.@SUBCATID1.@SUBCATID2.@SUBCATID3.@ROWNUM",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = @"SUBCATID3",
					Operator = CxvLogicalOperator.ValueExists,
				},
			});
			
			public object txtValue_var1
			{
				get { return GetValue(txtValue_var1_Property); }
			}
		}
		
		public static readonly CxvPropertyDeclaration _menuSubsID_ssid_sel_Property = CxvPropertyDeclaration.Register("_menuSubsID_ssid_sel", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvParameterProperty
		{
			Parameter = @"SUBCATID1",
		});
		
		public object _menuSubsID_ssid_sel
		{
			get { return GetValue(_menuSubsID_ssid_sel_Property); }
		}
		
		/// <summary>
		/// Top-level substream list over Input.NEL. It has no enabling condition, and its complete
		/// and entered paths are given as relative node names rather than full paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration _menuSubsID_ssid_lis_Property = CxvPropertyDeclaration.Register("_menuSubsID_ssid_lis", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = @"@main.Input.NEL",
			SelectedItemBinding = @"_menuSubsID_ssid_sel.Value",
			CreateNewPrompt = @"Substream ID:",
			CreateNewPromptResourceKey = @"MMRCSTR_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_",
			CompletePaths =
			{
				@"CATTR",
			},
			EnteredPaths =
			{
				@"ENTCAT1",
			},
		});
		
		public object _menuSubsID_ssid_lis
		{
			get { return GetValue(_menuSubsID_ssid_lis_Property); }
		}
		
		/// <summary>
		/// Checkbox stored as the strings YES or NO in Input.COMP_ATTR, unchecked by default, and
		/// enabled by the test on CC Nodes.HASUSR2.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCompAttr_compattr_Property = CxvPropertyDeclaration.Register("chkCompAttr_compattr", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvBooleanProperty
		{
			DataPath = @"@main.Input.COMP_ATTR",
			TrueValue = @"YES",
			FalseValue = @"NO",
			DefaultValue = false,
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = @"@main.CC Nodes.HASUSR2",
			},
		});
		
		public object chkCompAttr_compattr
		{
			get { return GetValue(chkCompAttr_compattr_Property); }
		}
		
		/// <summary>
		/// True when the output COMP_ATTR node reports has_children equal to 1; the generate
		/// command is tied to this value.
		/// </summary>
		public static CxvPropertyDeclaration COMP_ATTR_Property = CxvPropertyDeclaration.Register("COMP_ATTR", typeof(MMRCSTR_Setup_CompAt_ViewModel), new CxvLogicalProperty
		{
			DataPath = @"@main.Output.COMP_ATTR",
			DataAttribute = @"has_children",
			Operator = CxvLogicalOperator.Equal,
			Value = 1,
		});
		
		public object COMP_ATTR
		{
			get { return GetValue(COMP_ATTR_Property); }
		}
		/// <summary>
		/// Created on first access and reused afterwards.
		/// </summary>
		private ICommand _cmdGenCAT_Command;
		
		public ICommand cmdGenCAT_Command
		{
			get
			{
				if (_cmdGenCAT_Command == null)
				{
					_cmdGenCAT_Command = new CxvDelegateCommand<object>(cmdGenCAT_CommandExecute, this, @"COMP_ATTR.Value");
				}
				return _cmdGenCAT_Command;
			}
		}
		private void cmdGenCAT_CommandExecute(object parameter)
		{
			const string InputLabDataPath = @"@main.Input.LAB";
			const string InputNELDataPath = @"@main.Input.NEL";
			const string InputELEMDataPath = @"@main.Input.ELEM";
			const string OutputNELDataPath = @"@main.Output.COMP_ATTR";
			// Number of substreams in the output tree. A missing or zero count shows the message
			// and returns before anything in the input trees is touched.
			int? count = CxsConverter.ValueToInt32(ExpandDataPathAndGet(OutputNELDataPath, @"child_count"));
			if (count == null || count == 0)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs
				{
				    Message = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Setup_CompAt_ViewModel_Estim_Message,
				    Title = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Setup_CompAt_ViewModel_Estim_Title
				});
				return;
			}
		
			// Only LAB is cleared here, so element names from an earlier run do not remain beside
			// the new ones; NEL and ELEM are not cleared in this method.
			int? existing = CxsConverter.ValueToInt32(ExpandDataPathAndGet(InputLabDataPath, @"child_count"));
			if (existing != null && existing > 0)
			{
				var ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(InputLabDataPath, @"child_ids"));
				if (ids != null)
				{
					DeleteChildren(InputLabDataPath, ids, true);
				}
			}
			
			// Outer level: one NEL child per output substream, created at the same index i and
			// given the output's id.
			for (int i = 0; i < count; i++)
			{
				string estimPath = GetPathWithId(OutputNELDataPath, i);
				string subsID = CxsConverter.ValueToString(ExpandDataPathAndGet(estimPath, @"id"));
				int? count_1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(estimPath, @"child_count"));
				AddChild(InputNELDataPath, i);
				string substreamPath = GetPathWithId(InputNELDataPath, i);
				ExpandDataPathAndSet(substreamPath, @"id", subsID);
			
				// If count_1 is null, j < count_1 evaluates to false, so the loop body never runs;
				// the same holds for count_2 and count_3.
				for (int j = 0; j < count_1; j++)
				{
					string estimCompPath = GetPathWithId(estimPath, j);
					string compID = CxsConverter.ValueToString(ExpandDataPathAndGet(estimCompPath, @"id"));
					int? count_2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(estimCompPath, @"child_count"));
					AddChild(substreamPath, j);
					string compPath = GetPathWithId(substreamPath, j);
					ExpandDataPathAndSet(compPath, @"id", compID);

					// Third level: attribute categories under each component.
					for (int k = 0; k < count_2; k++)
					{
						string catPath = GetPathWithId(estimCompPath, k);
						string catID = CxsConverter.ValueToString(ExpandDataPathAndGet(catPath, @"id"));
						int? count_3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(catPath, @"child_count"));
						AddChild(compPath, k);
						string attrPath = GetPathWithId(compPath, k);
						ExpandDataPathAndSet(attrPath, @"id", catID);
						// The attribute node's value records how many elements it has, for example
						// 3 when the output category has three children.
						ExpandDataPathAndSet(attrPath, @"value", count_3);

						// Innermost level: each element is copied into LAB (its name) and ELEM
						// (its value, unit and basis).
						for (int m = 0; m < count_3; m++)
						{
							string elemPath = GetPathWithId(catPath, m);
							
							string elemID = CxsConverter.ValueToString(ExpandDataPathAndGet(elemPath, @"id"));
							string elemValue = CxsConverter.ValueToString(ExpandDataPathAndGet(elemPath, @"value"));
							string elemUom = CxsConverter.ValueToString(ExpandDataPathAndGet(elemPath, @"uom"));
							string elemBasis = CxsConverter.ValueToString(ExpandDataPathAndGet(elemPath, @"basis"));
							
							// For i=0, j=1, k=2, m=3 this gives @main.Input.LAB.#0.#1.#2.#3; the
							// ELEM path below uses the same indices so the grid can pair name and
							// value.
							string elemNamePath  = GetPathWithId(GetPathWithId(GetPathWithId(GetPathWithId(InputLabDataPath, i), j), k), m);
							ExpandDataPathAndSet(elemNamePath, @"value", elemID);
							
							string elemValuePath  = GetPathWithId(GetPathWithId(GetPathWithId(GetPathWithId(InputELEMDataPath, i), j), k), m);
							// The value is written together with its unit of measure, and the
							// basis follows as a separate attribute on the same node.
							ExpandDataPathAndSet(elemValuePath, @"value", elemUom, elemValue);
							ExpandDataPathAndSet(elemValuePath, @"basis", elemBasis);
						}
					}
				}
			}
						
		}
		
		private string GetPathWithId(string basePath, int id)
		{
			return basePath + @".#" + id.ToString();
		}
	}
}
