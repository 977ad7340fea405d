/*
 * A tab page with its view model and a value converter. The view model exposes read-only dataset
 * fields and a grid that holds one row per child of the VAL1 node. Each grid row keeps two things
 * in step in both directions: the selected DBANK source, and the VAL1…VALn combos whose
 * descriptions name a source. A shared _isInUpdating flag stops one direction from starting the
 * other. On the first update, OnUpdateData deletes VAL1 children whose ids start with "#" and
 * fills empty DBANK values. The view's IsInitializing flag stays true until a queued dispatcher
 * callback runs, and rows ignore changes until then.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.T_Dependent
{
	public class MMParam_PureCor_In_Para_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration txtDataSet_var1_Property
			= CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(MMParam_PureCor_In_Para_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.SETNO.#0",
					DisplayedCase = CxsDisplayedCase.Lower,
					IsReadOnly = true,
					IsCalculated = false
				});

		public object txtDataSet_var1
		{
			get { return this.GetValue(txtDataSet_var1_Property); }
		}

		/// <summary>
		/// This property reads the same SETNO path as txtDataSet_var1 and is also lower-cased and
		/// read-only. It differs only in exposing the value as a formatted string.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtRecordType_var1_Property
			= CxvPropertyDeclaration.Register("txtRecordType_var1", typeof(MMParam_PureCor_In_Para_ViewModel),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.FormattedString,
					DataPath = "@main.Input.SETNO.#0",
					DisplayedCase = CxsDisplayedCase.Lower,
					IsReadOnly = true,
					IsCalculated = false
				});

		public object txtRecordType_var1
		{
			get { return this.GetValue(txtRecordType_var1_Property); }
		}

		/// <summary>
		/// The row template reads this same NEL path to set how many VAL indexes its source sync
		/// visits.
		/// </summary>
		public static readonly CxvPropertyDeclaration ValuesCount_Var_Property
			= CxvPropertyDeclaration.Register("ValuesCount_Var", typeof(MMParam_PureCor_In_Para_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.NEL.#0"
				});

		public object ValuesCount_Var
		{
			get { return this.GetValue(ValuesCount_Var_Property); }
		}

		public class grdNRTLInteractionParameters_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// While this is true, OnSubPropertyDataChanged returns at once. It is set around the
			/// handler's own writes so that those writes do not start another round of syncing.
			/// </summary>
			private bool _isInUpdating;
			/// <summary>
			/// All twelve VAL combos share the same settings: unformatted strings, no new entries,
			/// and empty option lists allowed. A change to any property whose name starts with
			/// "cboVal" goes to the VAL-to-DBANK branch of the handler.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboVal12_val12_Property
				= CxvPropertyDeclaration.Register("cboVal12_val12", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL12.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal12_val12
			{
				get { return this.GetValue(cboVal12_val12_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal11_val11_Property
				= CxvPropertyDeclaration.Register("cboVal11_val11", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL11.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal11_val11
			{
				get { return this.GetValue(cboVal11_val11_Property); }
			}

			/// <summary>
			/// The name ends in "var1" rather than "val10". The handler parses only the text before
			/// the first '_', so this combo still maps to VAL10.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboVal10_var1_Property
				= CxvPropertyDeclaration.Register("cboVal10_var1", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL10.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal10_var1
			{
				get { return this.GetValue(cboVal10_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal9_val9_Property
				= CxvPropertyDeclaration.Register("cboVal9_val9", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL9.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal9_val9
			{
				get { return this.GetValue(cboVal9_val9_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal8_val8_Property
				= CxvPropertyDeclaration.Register("cboVal8_val8", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL8.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal8_val8
			{
				get { return this.GetValue(cboVal8_val8_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal7_val7_Property
				= CxvPropertyDeclaration.Register("cboVal7_val7", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL7.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal7_val7
			{
				get { return this.GetValue(cboVal7_val7_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal6_val6_Property
				= CxvPropertyDeclaration.Register("cboVal6_val6", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL6.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal6_val6
			{
				get { return this.GetValue(cboVal6_val6_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal5_val5_Property
				= CxvPropertyDeclaration.Register("cboVal5_val5", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL5.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal5_val5
			{
				get { return this.GetValue(cboVal5_val5_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal4_val4_Property
				= CxvPropertyDeclaration.Register("cboVal4_val4", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL4.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal4_val4
			{
				get { return this.GetValue(cboVal4_val4_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal3_val3_Property
				= CxvPropertyDeclaration.Register("cboVal3_val3", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL3.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal3_val3
			{
				get { return this.GetValue(cboVal3_val3_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal2_val2_Property
				= CxvPropertyDeclaration.Register("cboVal2_val2", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL2.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal2_val2
			{
				get { return this.GetValue(cboVal2_val2_Property); }
			}

			public static readonly CxvPropertyDeclaration cboVal1_val1_Property
				= CxvPropertyDeclaration.Register("cboVal1_val1", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.VAL1.#0.@z",
						AllowNew = false,
						AllowEmptyOptions = true
					});

			public object cboVal1_val1
			{
				get { return this.GetValue(cboVal1_val1_Property); }
			}

			/// <summary>
			/// This reads the same path as cboVal1_val1 but as a string list. Its name does not
			/// start with "cboVal", so its changes start no syncing.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCID1_components_Property
				= CxvPropertyDeclaration.Register("cboCID1_components", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.StringList,
						DataPath = "@main.Input.VAL1.#0.@z"
					});

			public object cboCID1_components
			{
				get { return this.GetValue(cboCID1_components_Property); }
			}

			/// <summary>
			/// A change to this combo's Value makes the handler re-pick options on every VAL combo
			/// up to NEL.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboSource_dbank_Property
				= CxvPropertyDeclaration.Register("cboSource_dbank", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.DBANK.#0.@z",
					});

			public object cboSource_dbank
			{
				get { return this.GetValue(cboSource_dbank_Property); }
			}

			public static readonly CxvPropertyDeclaration cboTemperatureUnits_tunitlabel2_Property
				= CxvPropertyDeclaration.Register("cboTemperatureUnits_tunitlabel2", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.TUNITLABEL2.#0.@z"
					});

			public object cboTemperatureUnits_tunitlabel2
			{
				get { return this.GetValue(cboTemperatureUnits_tunitlabel2_Property); }
			}

			public static readonly CxvPropertyDeclaration cboPressureUnits_unitlabel2_Property
				= CxvPropertyDeclaration.Register("cboPressureUnits_unitlabel2", typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						ExposeAs = CxvVariableTypeCode.UnformattedString,
						DataPath = "@main.Input.UNITLABEL2.#0.@z"
					});

			public object cboPressureUnits_unitlabel2
			{
				get { return this.GetValue(cboPressureUnits_unitlabel2_Property); }
			}

			/// <summary>
			/// Requires Parent to be the page view model and that model's View to be this page
			/// type. Otherwise the handler cannot read IsInitializing or the grid from it.
			/// </summary>
			public MMParam_PureCor_In_Para ParentView
			{
				get { return (Parent as MMParam_PureCor_In_Para_ViewModel).View as MMParam_PureCor_In_Para; }
			}

			protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
			{
				// On this early return the base handler is skipped as well. Changes that arrive
				// while the page is initializing or while the grid is querying a cell are dropped,
				// not deferred.
				if (_isInUpdating || ParentView.IsInitializing || ParentView.grdNRTLInteractionParameters.IsQueringCellValue)
				{
					return;
				}
				// If dataset is changed, update the Options since its caption or IDs of possible options may change
				if ((pd.Name == "cboSource_dbank") && (subPropertyName == "Value"))
				{
					_isInUpdating = true;

					if (cboSource_dbank is CxvVariableData)
					{
						// The DBANK cache is refreshed first, so the source read on the next line
						// reflects the new selection.
						ResolvedCxsProvider.UpdateDataCache(this.ExpandDataPath("@main.Input.DBANK.#0.@z"));
						string source = (string)CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.DBANK.#0.@z", "value"));
						if (!string.IsNullOrEmpty(source))
						{
							// A missing or unparsable NEL becomes 0, and then the loop below does
							// not run.
							int Var_NEL_For_Records = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NEL.#0", "value")).GetValueOrDefault(0);

							// Cache updating is resumed in finally, so an exception in the loop
							// cannot leave it suspended.
							base.ResolvedCxsProvider.SuspendUpdateAllDataCache();
							try
							{
								// Find the caption of VAL1 items compare to it with the selected dataset
								for (int varIndex = 1; varIndex <= Var_NEL_For_Records; varIndex++)
								{
									string xcPath = string.Format("@main.Input.VAL{0}.#0.@z", varIndex);
									ResolvedCxsProvider.UpdateDataCache(xcPath);
									string desc = CxsConverter.ValueToString(this.ExpandDataPathAndGet(xcPath, "description"));
									Collection<string> options = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet(xcPath, "option_list"));
									if (options != null)
									{
										// The first option whose text ends with the source is
										// chosen. If no option matches, that VAL combo is left
										// unchanged.
										string option = options.FirstOrDefault(p => p.EndsWith(source));
										if (option != null)
										{
											// set the combos value
											if (string.IsNullOrEmpty(desc) || !desc.EndsWith(" " + source + "."))
											{
												this.ExpandDataPathAndSet(xcPath, "value", option);
											}
										}
									}
								}
							}
							finally
							{
								base.ResolvedCxsProvider.ResumeUpdateAllDataCache();
							}
						}
					}

					// The guard is cleared only after all VAL writes, so those writes do not
					// trigger the VAL-to-DBANK branch.
					_isInUpdating = false;
				}
				else if (pd.Name.StartsWith("cboVal") && (subPropertyName == "Value"))
				{
					// cboVal9_val9
					int idx = pd.Name.IndexOf('_');
					// A name with no '_' or with '_' first gives no index, and the change is only
					// passed to the base handler.
					if (idx > 0)
					{
						// The digits between "cboVal" and the first "_" give the VAL index, e.g.
						// "cboVal9_val9" gives 9 and "cboVal10_var1" gives 10.
						int valueIndex = CxsConverter.ValueToInt32(pd.Name.Substring(6, idx - 6)).GetValueOrDefault(0);
						// A parse that fails gives 0 and is skipped.
						if (valueIndex > 0)
						{
							_isInUpdating = true;
							// this value is changed
							string xcPath = string.Format("@main.Input.VAL{0}.#0.@z", valueIndex);
							// get the corresponding Databank source from its description
							string desc = CxsConverter.ValueToString(this.ExpandDataPathAndGet(xcPath, "description"));
							// Only a description ending in "." is treated as naming a source,
							// matching the " <source>." form checked in the DBANK branch.
							if (!string.IsNullOrEmpty(desc) && desc.EndsWith("."))
							{
								// Find the source
								int start = desc.IndexOf("from ");
								string subStr = desc.Substring(start + 5);
								string source = subStr.Substring(0, subStr.Length - 1);
								// Check if this source can be found in the dbank value option_list, then set its value
								ResolvedCxsProvider.UpdateDataCache(this.ExpandDataPath("@main.Input.DBANK.#0.@z"));
								Collection<string> dbankOptions = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.DBANK.#0.@z", "option_list"));
								string dbankValue = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.DBANK.#0.@z", "value"));
								// DBANK is set only when the source is one of its options and
								// differs from the current value. Unknown sources are ignored, and
								// equal values cause no write.
								if (dbankOptions != null && dbankOptions.Contains(source))
								{
									if (dbankValue != source)
									{
										this.ExpandDataPathAndSet("@main.Input.DBANK.#0.@z", "value", source);
									}
								}
							}
							_isInUpdating = false;
						}
					}
				}
				// Reached on every path except the early return at the top, so the base class
				// still sees each handled change.
				base.OnSubPropertyDataChanged(pd, subPropertyName);
			}
		}

		/// <summary>
		/// The grid vector gets one row per child of the VAL1 node, indexed by child id under the
		/// name "z", the same name the row paths end with.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdNRTLInteractionParameters_GridData_Property
			= CxvPropertyDeclaration.Register("grdNRTLInteractionParameters_GridData", typeof(MMParam_PureCor_In_Para_ViewModel),
				new CxvVectorProperty()
				{
					ItemType = typeof(MMParam_PureCor_In_Para_ViewModel.grdNRTLInteractionParameters_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis()
					{
						DataPath = "@main.Input.VAL1.#0",
						Name = "z",
						UseChildId = true
					}
				});

		public object grdNRTLInteractionParameters_GridData
		{
			get { return this.GetValue(grdNRTLInteractionParameters_GridData_Property); }
		}

		/// <summary>
		/// The cleanup below runs only on the initial update. Later updates go straight to the base
		/// method.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (IsInitialUpdate)
			{
				string[] VAL1Children = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.VAL1.#0", "child_ids"));
				if (VAL1Children != null)
				{
					// The ids are copied to a list, and each index is looked up in that copy,
					// which stays as it was. The children are visited from last to first, so a
					// delete never moves a child whose index is still to be used.
					List<string> list = new List<string>(VAL1Children);
					foreach (string item in Enumerable.Reverse(list))
					{
						// Only ids beginning with "#" are deleted. All other children of VAL1 stay
						// as grid rows.
						if (item.StartsWith("#")) // delete all RowTemplates
						{
							DeleteChildren("@main.Input.VAL1.#0", new int[] { list.IndexOf(item) }, null, true);
						}
					}
				}

				// Each DBANK child is visited by id. Its value and option list are read from the
				// node path plus "." plus that id.
				string[] DBANKChildren = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.DBANK.#0", "child_ids"));
				// Notifications are held while DBANK values are filled in, and resumed after the
				// loop.
				base.ResolvedCxsProvider.SuspendNotifications();
				if (DBANKChildren != null)
				{
					foreach (string child in DBANKChildren)
					{
						string currentValue = CxsConverter.ValueToString(this.ExpandDataPathAndGet(string.Format("{0}{1}{2}", "@main.Input.DBANK.#0", ".", child), "value"));
						// Only an empty, non-null value is filled in. Null values and values
						// already set are left alone.
						if (string.IsNullOrEmpty(currentValue) && currentValue != null)
						{
							string[] options = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet(string.Format("{0}{1}{2}", "@main.Input.DBANK.#0", ".", child), "option_list"));
							if (options != null)
							{
								// The first option that matches currentValue by EndsWith becomes
								// the child's value. If there is no match, the child is left as it
								// was.
								string newValue = options.FirstOrDefault(p => p.EndsWith(currentValue));
								if (newValue != null)
								{
									this.ExpandDataPathAndSet(string.Format("{0}{1}{2}", "@main.Input.DBANK.#0", ".", child), "value", newValue);
								}
							}
						}
					}
				}
				base.ResolvedCxsProvider.ResumeNotifications();
			}
			// Always runs, after the first-update cleanup when there is one.
			base.OnUpdateData();
		}
    }

	/// <summary>
	/// Interaction logic for MMParam_PureCor_In_Para.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMParam_PureCor.MMParam_PureCor_In_Para")]
	public partial class MMParam_PureCor_In_Para : MMTabPage
	{
		/// <summary>
		/// Starts true, so the row handlers ignore the changes made while the page is being built.
		/// </summary>
		private bool _isInitializing = true;
		public MMParam_PureCor_In_Para()
		{
			this.ViewModelType = typeof(MMParam_PureCor_In_Para_ViewModel);
			this.InitializeComponent();

			// The callback is queued at Input priority. It therefore runs after the constructor
			// returns and after any pending Render and Loaded work, and only then do row changes
			// start syncing.
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() => { IsInitializing = false; }));
		}

		public bool IsInitializing
		{
			get { return _isInitializing; }
			// The setter is private, so only this page can clear the flag.
			private set { _isInitializing = value; }
		}
	}

	/// <summary>
	/// Returns true when the bound number is greater than the number in the converter parameter,
	/// and false otherwise. For example, value 3 with parameter "2" gives true, and value 2 with
	/// parameter "2" gives false.
	/// </summary>
	public class LabelToIsUsedConverter : System.Windows.Data.IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// An unset value, a null value or a missing parameter gives false.
			if ((value != System.Windows.DependencyProperty.UnsetValue) && (value != null) && (parameter != null))
			{
				int? intValue = null;
				double? doubleValue = null;
				// Only a boxed int or double is read as a number. Values such as long, float,
				// decimal or string leave doubleValue null and give false.
				if (value is int)
				{
					intValue = (int)value;
					doubleValue = (double)intValue;
				}
				else if (value is double)
				{
					doubleValue = (double)value;
				}

				if (doubleValue != null)
				{
					double doublePara = 0.0E0;
					// The parameter's text is parsed with the current culture. If it cannot be
					// parsed, the result is false.
					if (double.TryParse(parameter.ToString(), out doublePara))
					{
						// The comparison is strict, so equal numbers give false.
						return doublePara < doubleValue;
					}
				}
			}
			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Converting back always throws, so a binding that uses this converter must not write
			// back to its source.
			throw new NotSupportedException();
		}

		#endregion
	}

}
