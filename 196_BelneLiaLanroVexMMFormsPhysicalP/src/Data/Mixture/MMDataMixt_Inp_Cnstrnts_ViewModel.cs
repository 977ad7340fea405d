/*
 * Declares the bindable properties of the constraints tab. The static constructor registers each
 * property against a data path, and each getter reads its value through GetValue with that
 * declaration. Three vector properties build grid rows from the nested item templates. Each row is
 * indexed by a child of a data node under the name "z", and the templates refer to that index with
 * "@z" in their paths. On the first update, a watch on PEQTYPE1 and PEQTYPE2 is created; when
 * either value changes, D1 and D2 are re-raised so they map the new codes to display text. Unload
 * detaches and drops the watch.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    public class MMDataMixt_Inp_Cnstrnts_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// These declarations are assigned in the static constructor below, and every getter in
		/// this class reads through one of them.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPhase_state_Property;
		public static readonly CxvPropertyDeclaration cboPeqtype2a_var1_Property;
		public static readonly CxvPropertyDeclaration cboPeqtype1a_var1_Property;
		public static readonly CxvPropertyDeclaration grdPhase_GridData_Property;
		public static readonly CxvPropertyDeclaration velviDexical_state_Property;
		public static readonly CxvPropertyDeclaration cboPeqtype1b_var1_Property;
		public static readonly CxvPropertyDeclaration grdChemical_GridData_Property;
		public static readonly CxvPropertyDeclaration Chemid_var1_Property;
		public static readonly CxvPropertyDeclaration grdChemid_GridData_Property;
		/// <summary>
		/// Stays null unless both PEQTYPE paths expanded to non-empty strings on the initial
		/// update, so Unload has to check it.
		/// </summary>
		private ICxsDataWatch _watch;
		/// <summary>
		/// Group-box state whose visibility test is the PHASECNST node.
		/// </summary>
		public object fraPhase_state
		{
			get
			{
				return base.GetValue(fraPhase_state_Property);
			}
		}
		/// <summary>
		/// Bound to PEQTYPE2. cboPeqtype1a_var1 and cboPeqtype1b_var1 are both bound to PEQTYPE1,
		/// so two controls share that value.
		/// </summary>
		public object cboPeqtype2a_var1
		{
			get
			{
				return base.GetValue(cboPeqtype2a_var1_Property);
			}
		}
		public object cboPeqtype1a_var1
		{
			get
			{
				return base.GetValue(cboPeqtype1a_var1_Property);
			}
		}
		/// <summary>
		/// Row collection for the phase grid, one row per child of VLECIDS1.
		/// </summary>
		public object grdPhase_GridData
		{
			get
			{
				return base.GetValue(grdPhase_GridData_Property);
			}
		}
		public object velviDexical_state
		{
			get
			{
				return base.GetValue(velviDexical_state_Property);
			}
		}
		public object cboPeqtype1b_var1
		{
			get
			{
				return base.GetValue(cboPeqtype1b_var1_Property);
			}
		}
		public object grdChemical_GridData
		{
			get
			{
				return base.GetValue(grdChemical_GridData_Property);
			}
		}
		public object Chemid_var1
		{
			get
			{
				return base.GetValue(Chemid_var1_Property);
			}
		}
		public object grdChemid_GridData
		{
			get
			{
				return base.GetValue(grdChemid_GridData_Property);
			}
		}
		/// <summary>
		/// The base update runs first, and the watch is set up only on the initial update. If
		/// either path expands to null or empty, no watch is made, and D1 and D2 are not re-raised
		/// when the values change.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (base.IsInitialUpdate)
			{
				string dataPath = base.ExpandDataPath("@main.Input.PEQTYPE1");
				string dataPath2 = base.ExpandDataPath("@main.Input.PEQTYPE2");
				if (!string.IsNullOrEmpty(dataPath) && !string.IsNullOrEmpty(dataPath2))
				{
					this._watch = base.CreateCxsWatch();
					this._watch.AddWatch(dataPath, "value");
					this._watch.AddWatch(dataPath2, "value");
					// The handler is attached only after both paths are being watched, so a single
					// event covers a change to either value.
					this._watch.ValuesChanged += new EventHandler(this._watch_ValuesChanged);
				}
			}
		}
		/// <summary>
		/// Both D1 and D2 are raised whichever value changed; each getter then re-reads its own
		/// path.
		/// </summary>
		private void _watch_ValuesChanged(object sender, EventArgs e)
		{
			base.OnPropertyChanged("D1");
			base.OnPropertyChanged("D2");
		}
		/// <summary>
		/// The handler is detached before the watch is unloaded. Setting the field to null makes a
		/// repeated Unload skip this block.
		/// </summary>
		public override void Unload()
		{
			base.Unload();
			if (this._watch != null)
			{
				this._watch.ValuesChanged -= new EventHandler(this._watch_ValuesChanged);
				this._watch.Unload();
				this._watch = null;
			}
		}
		/// <summary>
		/// Reads the PEQTYPE1 value as a string and compares it exactly, case-sensitively, against
		/// five codes. For example, "VL2" gives Display_2 and "SALT" gives Display_9. Any other
		/// value, including null or a non-string value, gives null.
		/// </summary>
		public object D1
		{
			get
			{
				string text = base.ExpandDataPathAndGet("@main.Input.PEQTYPE1", "value") as string;
				string result = null;
				if (text == "VL")
				{
					result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_5;
				}
				else
				{
					if (text == "VL1")
					{
						result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_1;
					}
					else
					{
						if (text == "VL2")
						{
							result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_2;
						}
						else
						{
							if (text == "LL")
							{
								result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_3;
							}
							else
							{
								if (text == "SALT")
								{
									result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_9;
								}
							}
						}
					}
				}
				return result;
			}
		}
		/// <summary>
		/// Uses the same code-to-text mapping as D1, applied to PEQTYPE2.
		/// </summary>
		public object D2
		{
			get
			{
				string text = base.ExpandDataPathAndGet("@main.Input.PEQTYPE2", "value") as string;
				string result = null;
				if (text == "VL")
				{
					result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_5;
				}
				else
				{
					if (text == "VL1")
					{
						result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_1;
					}
					else
					{
						if (text == "VL2")
						{
							result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_2;
						}
						else
						{
							if (text == "LL")
							{
								result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_3;
							}
							else
							{
								if (text == "SALT")
								{
									result = Resources.MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_9;
								}
							}
						}
					}
				}
				return result;
			}
		}
		/// <summary>
		/// Builds each descriptor and registers it with its property name and owner type. Each
		/// getter above depends on its field being assigned here.
		/// </summary>
		static MMDataMixt_Inp_Cnstrnts_ViewModel()
		{
			CxvGroupBoxProperty cxvGroupBoxProperty = new CxvGroupBoxProperty();
			// The test has only a DataPath, so the group box's visibility follows that node's
			// value.
			cxvGroupBoxProperty.IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.PHASECNST"
			};
			MMDataMixt_Inp_Cnstrnts_ViewModel.fraPhase_state_Property = CxvPropertyDeclaration.Register("fraPhase_state", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), cxvGroupBoxProperty);
			MMDataMixt_Inp_Cnstrnts_ViewModel.cboPeqtype2a_var1_Property = CxvPropertyDeclaration.Register("cboPeqtype2a_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PEQTYPE2"
			});
			MMDataMixt_Inp_Cnstrnts_ViewModel.cboPeqtype1a_var1_Property = CxvPropertyDeclaration.Register("cboPeqtype1a_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PEQTYPE1"
			});
			// Rows are grdPhase_GridData_ItemTemplate instances. The index basis counts the
			// children of VLECIDS1, and with UseChildId set, each row's "z" is taken from the
			// child.
			CxvVectorProperty cxvVectorProperty = new CxvVectorProperty
			{
				ItemType = typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdPhase_GridData_ItemTemplate)
			};
			// phaseVectorProperty is the same object as cxvVectorProperty, so setting IndexBasis
			// through it changes the descriptor that gets registered.
			CxvVectorProperty phaseVectorProperty = cxvVectorProperty;
			CxvChildCountIndexBasis cxvChildCountIndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.VLECIDS1",
				UseChildId = true
			};
			// This name must match the "@z" used in the item template paths, or the rows cannot
			// resolve their values.
			cxvChildCountIndexBasis.Name = "z";
			phaseVectorProperty.IndexBasis = cxvChildCountIndexBasis;
			MMDataMixt_Inp_Cnstrnts_ViewModel.grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), cxvVectorProperty);
			CxvGroupBoxProperty cxvGroupBoxProperty2 = new CxvGroupBoxProperty();
			cxvGroupBoxProperty2.IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CHEMCNST"
			};
			MMDataMixt_Inp_Cnstrnts_ViewModel.velviDexical_state_Property = CxvPropertyDeclaration.Register("velviDexical_state", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), cxvGroupBoxProperty2);
			MMDataMixt_Inp_Cnstrnts_ViewModel.cboPeqtype1b_var1_Property = CxvPropertyDeclaration.Register("cboPeqtype1b_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PEQTYPE1"
			});
			// Chemical-grid rows are indexed by the children of CIDS, again named "z".
			CxvVectorProperty cxvVectorProperty2 = new CxvVectorProperty
			{
				ItemType = typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemical_GridData_ItemTemplate)
			};
			CxvVectorProperty chemicalVectorProperty = cxvVectorProperty2;
			CxvChildCountIndexBasis cxvChildCountIndexBasis2 = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.CIDS",
				UseChildId = true
			};
			cxvChildCountIndexBasis2.Name = "z";
			chemicalVectorProperty.IndexBasis = cxvChildCountIndexBasis2;
			MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemical_GridData_Property = CxvPropertyDeclaration.Register("grdChemical_GridData", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), cxvVectorProperty2);
			// CHEM_ID is exposed as a vector, with AllowNew set to false.
			MMDataMixt_Inp_Cnstrnts_ViewModel.Chemid_var1_Property = CxvPropertyDeclaration.Register("Chemid_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Vector,
				DataPath = "@main.Input.CHEM_ID",
				AllowNew = new bool?(false)
			});
			// Reaction-number grid rows are indexed by the children of RXNNO.
			CxvVectorProperty cxvVectorProperty3 = new CxvVectorProperty
			{
				ItemType = typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemid_GridData_ItemTemplate)
			};
			CxvVectorProperty chemidVectorProperty = cxvVectorProperty3;
			CxvChildCountIndexBasis cxvChildCountIndexBasis3 = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.RXNNO",
				UseChildId = true
			};
			cxvChildCountIndexBasis3.Name = "z";
			chemidVectorProperty.IndexBasis = cxvChildCountIndexBasis3;
			MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemid_GridData_Property = CxvPropertyDeclaration.Register("grdChemid_GridData", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel), cxvVectorProperty3);
		}
		/// <summary>
		/// One instance per phase-grid row. The row's "z" comes from the children of VLECIDS1 and
		/// is applied under both VLECIDS2 and VLECIDS1. Each combo is enabled only while its
		/// PEQTYPE value is not the empty string.
		/// </summary>
		public class grdPhase_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboPhase2CIDa_var1_Property = CxvPropertyDeclaration.Register("cboPhase2CIDa_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Vector,
				DataPath = "@main.Input.VLECIDS2.@z",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.Input.PEQTYPE2",
					Operator = CxvLogicalOperator.NotEquals,
					Value = ""
				}
			});
			public static readonly CxvPropertyDeclaration cboPhase1CIDa_var1_Property = CxvPropertyDeclaration.Register("cboPhase1CIDa_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Vector,
				DataPath = "@main.Input.VLECIDS1.@z",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.Input.PEQTYPE1",
					Operator = CxvLogicalOperator.NotEquals,
					Value = ""
				}
			});
			public object cboPhase2CIDa_var1
			{
				get
				{
					return base.GetValue(MMDataMixt_Inp_Cnstrnts_ViewModel.grdPhase_GridData_ItemTemplate.cboPhase2CIDa_var1_Property);
				}
			}
			public object cboPhase1CIDa_var1
			{
				get
				{
					return base.GetValue(MMDataMixt_Inp_Cnstrnts_ViewModel.grdPhase_GridData_ItemTemplate.cboPhase1CIDa_var1_Property);
				}
			}
		}
		/// <summary>
		/// One instance per chemical-grid row. The "z" taken from a child of CIDS selects the value
		/// under VLECIDS1, which is enabled only while PEQTYPE1 is not empty.
		/// </summary>
		public class grdChemical_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboPhase1CIDb_var1_Property = CxvPropertyDeclaration.Register("cboPhase1CIDb_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemical_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Vector,
				DataPath = "@main.Input.VLECIDS1.@z",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.Input.PEQTYPE1",
					Operator = CxvLogicalOperator.NotEquals,
					Value = ""
				}
			});
			public object cboPhase1CIDb_var1
			{
				get
				{
					return base.GetValue(MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemical_GridData_ItemTemplate.cboPhase1CIDb_var1_Property);
				}
			}
		}
		/// <summary>
		/// One instance per RXNNO child. The value at RXNNO.@z is bound as a plain variable rather
		/// than a vector, and the combo is enabled by the ALLOWRXN node test.
		/// </summary>
		public class grdChemid_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboRxnnoList_var1_Property = CxvPropertyDeclaration.Register("cboRxnnoList_var1", typeof(MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemid_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.RXNNO.@z",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ALLOWRXN"
				}
			});
			public object cboRxnnoList_var1
			{
				get
				{
					return base.GetValue(MMDataMixt_Inp_Cnstrnts_ViewModel.grdChemid_GridData_ItemTemplate.cboRxnnoList_var1_Property);
				}
			}
		}
    }
}
