/*
 * Exposes a tab page view model that binds screen controls to nodes under "@main" for one chosen
 * data set of binary correlation parameters. A menu property writes the selected item of the
 * "@main.Input.VAL1" collection into the parameter "choice", and nearly every other path resolves
 * through "@choice". Changing that one selection therefore re-targets the labels, the estimate
 * checkbox, the command button and the grid together. The grid gets one row per child of VAL1outp,
 * indexed by "z", and each row reads its cells from parent properties and "@main.Input" vectors at
 * that same z.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_UNIFAC_Group.T_Dependent
{
	public class MMBiUNI_Cor_Inp_Param_ViewModel : MMTabPageViewModel
	{
		#region Properties Declarations
			/// <summary>
			/// Reads the first child of SETNO at the fixed index "#0", not at the chosen data set
			/// the way txtDataSet_var1 does. It is exposed as an integer and shown in lower case.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRecordType_recordtype_Property = CxvPropertyDeclaration.Register("txtRecordType_recordtype", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Integer, 
				DataPath = "@main.Input.SETNO.#0", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration mnuParamBiCorParam_var2_Property = CxvPropertyDeclaration.Register("mnuParamBiCorParam_var2", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvParameterProperty
			{
				Parameter = "choice", 
			});
			public static readonly CxvPropertyDeclaration mnuParamBiCorParam_var1_Property = CxvPropertyDeclaration.Register("mnuParamBiCorParam_var1", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvAdvCollectionProperty
			{
				DataPath = "@main.Input.VAL1", 
				SelectedItemBinding = "mnuParamBiCorParam_var2.Value", 
			});
			/// <summary>
			/// Points at the same SETNO vector as txtRecordType_recordtype, but at the chosen entry
			/// instead of entry zero.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtDataSet_var1_Property = CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.SETNO.@choice", 
			});
			/// <summary>
			/// The enabled test and the visible test read the same ALLOWEST node at the current
			/// choice, so both states change together. Editing one path without the other would let
			/// the button appear while disabled, or stay enabled while hidden.
			/// </summary>
			public static readonly CxvPropertyDeclaration cmdDechema_var1_Property = CxvPropertyDeclaration.Register("cmdDechema_var1", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ALLOWEST.@choice", 
				}, 
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ALLOWEST.@choice", 
				}, 
			});
			public static readonly CxvPropertyDeclaration VAL1outp_Property = CxvPropertyDeclaration.Register("VAL1outp", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VAL1.@choice", 
			});
			public static readonly CxvPropertyDeclaration VAL2outp_Property = CxvPropertyDeclaration.Register("VAL2outp", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VAL2.@choice", 
			});
			/// <summary>
			/// Maps the checkbox onto the strings "YES" and "NO" stored in ESTIMATE at the chosen
			/// entry. It uses the same ALLOWEST condition as the Dechema button, so the checkbox
			/// and the button are enabled and shown under the same data.
			/// </summary>
			public static readonly CxvPropertyDeclaration chkEstMissingParamByUNIFAC_var1_Property = CxvPropertyDeclaration.Register("chkEstMissingParamByUNIFAC_var1", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvBooleanProperty
			{
				DataPath = "@main.Input.ESTIMATE.@choice", 
				TrueValue = "YES", 
				FalseValue = "NO", 
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ALLOWEST.@choice", 
				}, 
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.ALLOWEST.@choice", 
				}, 
			});
			public static readonly CxvPropertyDeclaration grdNRTLInteractionParameters_GridData_Property = CxvPropertyDeclaration.Register("grdNRTLInteractionParameters_GridData", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), 
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "z", 
					DataPath = "@VAL1outp", 
					UseChildId = false
				}, 
			});
			/// <summary>
			/// Each LABEL1 to LABEL12 declaration follows this pattern: the LABELn vector, read at
			/// the chosen entry and shown in lower case.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLabel7_label7_Property = CxvPropertyDeclaration.Register("txtLabel7_label7", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL7.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel6_Label6_Property = CxvPropertyDeclaration.Register("txtLabel6_Label6", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL6.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtlabel5_label5_Property = CxvPropertyDeclaration.Register("txtlabel5_label5", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL5.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel4_label4_Property = CxvPropertyDeclaration.Register("txtLabel4_label4", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL4.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel3_label3_Property = CxvPropertyDeclaration.Register("txtLabel3_label3", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL3.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel2_var1_Property = CxvPropertyDeclaration.Register("txtLabel2_var1", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL2.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel1_label1_Property = CxvPropertyDeclaration.Register("txtLabel1_label1", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL1.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtlabel8_label8_Property = CxvPropertyDeclaration.Register("txtlabel8_label8", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL8.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtlabel9_label9_Property = CxvPropertyDeclaration.Register("txtlabel9_label9", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL9.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtlabel10_label10_Property = CxvPropertyDeclaration.Register("txtlabel10_label10", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL10.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel11_label11_Property = CxvPropertyDeclaration.Register("txtLabel11_label11", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL11.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			public static readonly CxvPropertyDeclaration txtLabel12_label12_Property = CxvPropertyDeclaration.Register("txtLabel12_label12", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LABEL12.@choice", 
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.LowerCase
			});
			/// <summary>
			/// Chooses between two unit-label sources by testing the first nested cell of TUNITROW2
			/// against 22. The Equal and NotEqual tests are complementary, so exactly one choice
			/// matches for any comparable value. For example, a value of 22 selects TUNITLABEL2,
			/// and any other value selects UNITLABEL2.
			/// </summary>
			public static CxvPropertyDeclaration UNITLABEL_Property = CxvPropertyDeclaration.Register("UNITLABEL", typeof(MMBiUNI_Cor_Inp_Param_ViewModel), new CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice
					{
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.UNITLABEL2", 
						}, 
						Conditions = 
						{
							new CxvLogicalTest()
							{
								// Test for the first choice: selects UNITLABEL2 when this cell is
								// not 22.
								DataPath = "@main.Input.TUNITROW2.#0.#0.#0", 
								Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, 
								Value = 22
							}, 
						}
					}, 
					new CxvPropertyChoice
					{
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.TUNITLABEL2", 
						}, 
						Conditions = 
						{
							new CxvLogicalTest()
							{
								// Same cell as the first test with the opposite operator, so the
								// two branches cannot both apply.
								DataPath = "@main.Input.TUNITROW2.#0.#0.#0", 
								Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, 
								Value = 22
							}, 
						}
					}
				}
			});
		#endregion
		
		#region Commands
			/// <summary>
			/// Backing field, left null until the property getter first runs.
			/// </summary>
			ICommand _cmdDechema_Command = null;
			public ICommand cmdDechema_Command { 
				get {
					// Builds the delegate command on first access. Later reads return that same
					// instance, so any control bound to it keeps a stable reference.
					if (_cmdDechema_Command == null)
						_cmdDechema_Command = new CxvDelegateCommand<Object>(this.cmdDechema_CommandExecute);
					return _cmdDechema_Command;
				}
			}
			/// <summary>
			/// This getter and the ones after it return an untyped object taken from the matching
			/// declaration. The shape of the value comes from that declaration's ExposeAs setting
			/// or property kind, not from this getter.
			/// </summary>
			public object txtRecordType_recordtype {
				get{
					return this.GetValue(txtRecordType_recordtype_Property);
				}
			}
			/// <summary>
			/// Returns the current "choice" parameter, which is the item selected in
			/// mnuParamBiCorParam_var1.
			/// </summary>
			public object mnuParamBiCorParam_var2 {
				get{
					return this.GetValue(mnuParamBiCorParam_var2_Property);
				}
			}
			public object mnuParamBiCorParam_var1 {
				get{
					return this.GetValue(mnuParamBiCorParam_var1_Property);
				}
			}
			public object txtDataSet_var1 {
				get{
					return this.GetValue(txtDataSet_var1_Property);
				}
			}
			public object cmdDechema_var1 {
				get{
					return this.GetValue(cmdDechema_var1_Property);
				}
			}
			public object VAL1outp {
				get{
					return this.GetValue(VAL1outp_Property);
				}
			}
			public object VAL2outp {
				get{
					return this.GetValue(VAL2outp_Property);
				}
			}
			public object chkEstMissingParamByUNIFAC_var1 {
				get{
					return this.GetValue(chkEstMissingParamByUNIFAC_var1_Property);
				}
			}
			private void cmdDechema_CommandExecute(object parameter)
			{ 
			}
			/// <summary>
			/// Returns the row collection whose size follows the child count of VAL1outp.
			/// </summary>
			public object grdNRTLInteractionParameters_GridData {
				get{
					return this.GetValue(grdNRTLInteractionParameters_GridData_Property);
				}
			}
			public object txtLabel7_label7 {
				get{
					return this.GetValue(txtLabel7_label7_Property);
				}
			}
			public object txtLabel6_Label6 {
				get{
					return this.GetValue(txtLabel6_Label6_Property);
				}
			}
			public object txtlabel5_label5 {
				get{
					return this.GetValue(txtlabel5_label5_Property);
				}
			}
			public object txtLabel4_label4 {
				get{
					return this.GetValue(txtLabel4_label4_Property);
				}
			}
			public object txtLabel3_label3 {
				get{
					return this.GetValue(txtLabel3_label3_Property);
				}
			}
			public object txtLabel2_var1 {
				get{
					return this.GetValue(txtLabel2_var1_Property);
				}
			}
			public object txtLabel1_label1 {
				get{
					return this.GetValue(txtLabel1_label1_Property);
				}
			}
			public object txtlabel8_label8 {
				get{
					return this.GetValue(txtlabel8_label8_Property);
				}
			}
			public object txtlabel9_label9 {
				get{
					return this.GetValue(txtlabel9_label9_Property);
				}
			}
			public object txtlabel10_label10 {
				get{
					return this.GetValue(txtlabel10_label10_Property);
				}
			}
			public object txtLabel11_label11 {
				get{
					return this.GetValue(txtLabel11_label11_Property);
				}
			}
			public object txtLabel12_label12 {
				get{
					return this.GetValue(txtLabel12_label12_Property);
				}
			}
			/// <summary>
			/// Returns the value of whichever UNITLABEL choice passed its TUNITROW2 test.
			/// </summary>
			public object UNITLABEL {
				get{
					return this.GetValue(UNITLABEL_Property);
				}
			}
		#endregion
		
		#region Children
			/// <summary>
			/// Describes one grid row. Its paths refer to the parent's VAL1outp, VAL2outp and
			/// UNITLABEL properties and to the parameters "choice" and "z". A row therefore has
			/// meaning only inside the grid declared by grdNRTLInteractionParameters_GridData.
			/// </summary>
			public class grdNRTLInteractionParameters_GridData_ItemTemplate : MMViewModel
			{
				/// <summary>
				/// Takes the row's VAL1 node itself as an Item. By contrast, txtVal1_val1 reads
				/// that node's first child as a Number.
				/// </summary>
				public static readonly CxvPropertyDeclaration cboCID1_cid1_Property = CxvPropertyDeclaration.Register("cboCID1_cid1", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Item, 
					DataPath = "@VAL1outp.@z"
				});
				/// <summary>
				/// Uses exactly the same path as txtVal2_val2 and differs only in being exposed as
				/// an Item instead of a Number.
				/// </summary>
				public static readonly CxvPropertyDeclaration cboCID2_cid2_Property = CxvPropertyDeclaration.Register("cboCID2_cid2", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Item, 
					DataPath = "@VAL2outp.@z.#0"
				});
				/// <summary>
				/// Goes through the parent's UNITLABEL selector, so the temperature-unit column
				/// switches between UNITLABEL2 and TUNITLABEL2 according to the TUNITROW2 test.
				/// </summary>
				public static readonly CxvPropertyDeclaration cboTemperatureUnits_tempunit_Property = CxvPropertyDeclaration.Register("cboTemperatureUnits_tempunit", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String, 
					DataPath = "@UNITLABEL.@choice.@z.#0"
				});
				/// <summary>
				/// Reads BDBANK2 at the chosen entry and this row's z, taking the first child as a
				/// string.
				/// </summary>
				public static readonly CxvPropertyDeclaration MMComboBox1_bdbank2_Property = CxvPropertyDeclaration.Register("MMComboBox1_bdbank2", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String, 
					DataPath = "@main.Input.BDBANK2.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal1_val1_Property = CxvPropertyDeclaration.Register("txtVal1_val1", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@VAL1outp.@z.#0"
				});
				/// <summary>
				/// VAL3 through VAL12 all follow this pattern: the chosen entry, then row z, then
				/// the first child, exposed as a number.
				/// </summary>
				public static readonly CxvPropertyDeclaration txtVal3_val3_Property = CxvPropertyDeclaration.Register("txtVal3_val3", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL3.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal12_val12_Property = CxvPropertyDeclaration.Register("txtVal12_val12", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL12.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal11_val11_Property = CxvPropertyDeclaration.Register("txtVal11_val11", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL11.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal10_val10_Property = CxvPropertyDeclaration.Register("txtVal10_val10", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL10.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal9_val9_Property = CxvPropertyDeclaration.Register("txtVal9_val9", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL9.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal8_val8_Property = CxvPropertyDeclaration.Register("txtVal8_val8", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL8.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal7_val7_Property = CxvPropertyDeclaration.Register("txtVal7_val7", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL7.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal6_val6_Property = CxvPropertyDeclaration.Register("txtVal6_val6", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL6.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal5_val5_Property = CxvPropertyDeclaration.Register("txtVal5_val5", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL5.@choice.@z.#0"
				});
				public static readonly CxvPropertyDeclaration txtVal4_val4_Property = CxvPropertyDeclaration.Register("txtVal4_val4", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@main.Input.VAL4.@choice.@z.#0"
				});
				/// <summary>
				/// Reads VAL2 through the parent's VAL2outp, at the same path as cboCID2_cid2.
				/// </summary>
				public static readonly CxvPropertyDeclaration txtVal2_val2_Property = CxvPropertyDeclaration.Register("txtVal2_val2", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Number, 
					DataPath = "@VAL2outp.@z.#0"
				});
				/// <summary>
				/// Reads UNITLABEL2 directly, without the parent's selector. This column keeps
				/// following UNITLABEL2 even when cboTemperatureUnits_tempunit has switched to
				/// TUNITLABEL2.
				/// </summary>
				public static readonly CxvPropertyDeclaration cboPropertyUnits_propertyunit_Property = CxvPropertyDeclaration.Register("cboPropertyUnits_propertyunit", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate), new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String, 
					DataPath = "@main.Input.UNITLABEL2.@choice.@z.#0"
				});
				/// <summary>
				/// Row getters follow the parent's pattern: each returns the untyped value resolved
				/// for this row's z.
				/// </summary>
				public object cboCID1_cid1 {
					get{
						return this.GetValue(cboCID1_cid1_Property);
					}
				}
				public object cboCID2_cid2 {
					get{
						return this.GetValue(cboCID2_cid2_Property);
					}
				}
				public object cboTemperatureUnits_tempunit {
					get{
						return this.GetValue(cboTemperatureUnits_tempunit_Property);
					}
				}
				public object MMComboBox1_bdbank2 {
					get{
						return this.GetValue(MMComboBox1_bdbank2_Property);
					}
				}
				public object txtVal1_val1 {
					get{
						return this.GetValue(txtVal1_val1_Property);
					}
				}
				public object txtVal3_val3 {
					get{
						return this.GetValue(txtVal3_val3_Property);
					}
				}
				public object txtVal12_val12 {
					get{
						return this.GetValue(txtVal12_val12_Property);
					}
				}
				public object txtVal11_val11 {
					get{
						return this.GetValue(txtVal11_val11_Property);
					}
				}
				public object txtVal10_val10 {
					get{
						return this.GetValue(txtVal10_val10_Property);
					}
				}
				public object txtVal9_val9 {
					get{
						return this.GetValue(txtVal9_val9_Property);
					}
				}
				public object txtVal8_val8 {
					get{
						return this.GetValue(txtVal8_val8_Property);
					}
				}
				public object txtVal7_val7 {
					get{
						return this.GetValue(txtVal7_val7_Property);
					}
				}
				public object txtVal6_val6 {
					get{
						return this.GetValue(txtVal6_val6_Property);
					}
				}
				public object txtVal5_val5 {
					get{
						return this.GetValue(txtVal5_val5_Property);
					}
				}
				public object txtVal4_val4 {
					get{
						return this.GetValue(txtVal4_val4_Property);
					}
				}
				public object txtVal2_val2 {
					get{
						return this.GetValue(txtVal2_val2_Property);
					}
				}
				public object cboPropertyUnits_propertyunit {
					get{
						return this.GetValue(cboPropertyUnits_propertyunit_Property);
					}
				}
			}
		#endregion
	}
}
