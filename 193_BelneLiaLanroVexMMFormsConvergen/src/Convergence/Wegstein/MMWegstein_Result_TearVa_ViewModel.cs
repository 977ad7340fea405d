/*
 * A tab-page view model that shows Wegstein tear-stream results in a grid. A view choice of
 * "Value", "Error" or "Error/Tol" is read through advcbo2_var1.Value, and selector properties use
 * it to decide which @main.Output data paths feed the grid. TearStream_var lists tear streams from
 * the child ids under VAR_VAL6 and pushes the first one, through SelectedStream, into the "tearno"
 * parameter that every @tearno path segment uses. Grid rows are indexed by y over children of
 * @tearoutp.@tearno, and each row's inner items are indexed by x over children of
 * @tearline.@tearno. UpdateComboboxes rebuilds a dependency watch so that data changes raise
 * TearStream_var again.
 */
using System;
using System.Windows.Markup;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
	/// <summary>
	/// Each property is registered as a static CxvPropertyDeclaration and read back through
	/// GetValue. The getters therefore hold no logic of their own and return whatever the base
	/// resolves for that declaration.
	/// </summary>
	public class MMWegstein_Result_TearVa_ViewModel : MMTabPageViewModel
	{
		
		#region Property Declarations
		
		/// <summary>
		/// Parameter-backed holder for the view choice. Its Value is the path that the
		/// advcbo2_AdvCollection writes as its SelectedItemBinding. It is also the path that every
		/// CxvLogicalTest in this file compares against "Value", "Error" or "Error/Tol".
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMWegstein_Result_TearVa_ViewModel), new CxvParameterProperty() 
		{
			Parameter =  "_teardata"
		});
		
		public object advcbo2_var1
		{
			get
			{
				return GetValue(advcbo2_var1_Property);
			}
		}
		
		public static readonly CxvPropertyDeclaration tearno_var1_Property = CxvPropertyDeclaration.Register("tearno_var1", typeof(MMWegstein_Result_TearVa_ViewModel), new CxvParameterProperty() 
		{
			Parameter =  "tearno"
		});
		
		public object tearno_var1
		{
			get
			{
				return GetValue(tearno_var1_Property);
			}
		}
		#endregion
		
		/// <summary>
		/// Watch filled by ExpandDataPathAndGet while TearStream_var runs. It is null whenever the
		/// last rebuild recorded nothing, and TearStream_var then passes null as its dependencies.
		/// </summary>
		CxvPropertyWatch varOptDependencies;
		
		/// <summary>
		/// Backing field that caches the single handler delegate.
		/// </summary>
		EventHandler _varOptDependencies_PropertyDependencyChangerHander;
		
		/// <summary>
		/// The lambda is created once and then reused, so the -= in UpdateComboboxes removes the
		/// same delegate instance that += added. A fresh lambda on each access would not match on
		/// removal, and the handlers would pile up.
		/// </summary>
		EventHandler varOptDependencies_PropertyDependencyChangerHander
		{
			get
			{
				if (_varOptDependencies_PropertyDependencyChangerHander == null)
				{
					_varOptDependencies_PropertyDependencyChangerHander = (c,d)=>
					{
						UpdateComboboxes();
					};
				}
				return _varOptDependencies_PropertyDependencyChangerHander;
			}
		}
		
		/// <summary>
		/// Rebuilds the dependency watch in a fixed order: detach the handler, empty or create the
		/// watch, raise TearStream_var, then reattach only if something was recorded. IsEmpty is
		/// checked after the notification, so only paths recorded while that notification runs keep
		/// the watch alive.
		/// </summary>
		void UpdateComboboxes()
		{
			if (varOptDependencies != null)
			{
				// Detaching first keeps at most one subscription in place, because the same
				// handler is attached again below.
				varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangerHander;
			}
			if (varOptDependencies != null)
				varOptDependencies.Clear();
			else
				varOptDependencies = new CxvPropertyWatch();
			// A bound view that rereads TearStream_var calls ExpandDataPathAndGet with the
			// now-empty watch, which records the paths it reads.
			OnPropertyChanged("TearStream_var");

			if (!varOptDependencies.IsEmpty)
			{
				varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangerHander;
			}
			else
			{
				// Dropping an empty watch means later TearStream_var reads pass null dependencies.
				// The next rebuild creates a new watch.
				varOptDependencies = null;
			}

		}
		
		public CxvManualVariableData TearStream_var
		{
			get
			{
				var valueArr = CxsConverter.ValueToStringArray(
					ExpandDataPathAndGet(
						dataPath:"@main.Output.VAR_VAL6",
						attribute:"child_ids",
						units:null,
						dependencies:varOptDependencies));
            	// IsCalculated is set, and IsEnabled and IsReadOnly are fixed every time the
            	// getter runs.
            	CxvManualVariableData data = new CxvManualVariableData
            	{					
					ValueOptions = valueArr,
					IsEnabled = true,
					IsReadOnly = false,
					IsCalculated = true
            	};

            	// On a null or empty array, Value stays unset and neither SelectedStream nor
            	// tearno is touched, so the previous tear number remains in effect.
            	if (valueArr != null && valueArr.Length > 0) //null or empty arr
            	{
					data.Value = valueArr[0];
					SelectedStream = valueArr[0];
            	}
            	
            	return data;
			}
		}
		
		#region Variable Declarations
		
		public string SelectedStream
		{
			get
			{
				return _selectedStream;
			}
			set
			{
				_selectedStream = value;
				// The id is wrapped in double quotes before resolution, so "S1" is sent as
				// "\"S1\"". A null id concatenates to a pair of empty quotes. There is no equality
				// check, so even an unchanged value re-resolves the parameter and raises the
				// change.
				this.ResolveUpdateParameter("tearno", "\"" + _selectedStream + "\"");
				OnPropertyChanged("SelectedStream");
			}
		}
		
		string _selectedStream;
		
		public static CxvPropertyDeclaration tearoutp_Property = CxvPropertyDeclaration.Register("tearoutp", typeof(MMWegstein_Result_TearVa_ViewModel), new CxvPropertySelector() 
		{
			Choices =  
			{
				new CxvPropertyChoice()
				{
					Conditions =  
					{
						new CxvLogicalTest()
						{
							PropertyPath =  "advcbo2_var1.Value",
							Value =  "Value"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath =  "@main.Output.VAR_VAL6"
					}
				},
				new CxvPropertyChoice()
				{
					Conditions =  
					{
						new CxvLogicalTest()
						{
							PropertyPath =  "advcbo2_var1.Value",
							Value =  "Error"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath =  "@main.Output.ERR6"
					}
				},
				new CxvPropertyChoice()
				{
					Conditions =  
					{
						new CxvLogicalTest()
						{
							PropertyPath =  "advcbo2_var1.Value",
							Value =  "Error/Tol"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath =  "@main.Output.ERRTOL6"
					}
				}
			}
		});
		
		public object tearoutp
		{
			get
			{
				return GetValue(tearoutp_Property);
			}
		}
		
		public static CxvPropertyDeclaration tearline_Property = CxvPropertyDeclaration.Register("tearline", typeof(MMWegstein_Result_TearVa_ViewModel), new CxvPropertySelector() 
		{
			Choices =  
			{
				new CxvPropertyChoice()
				{
					Conditions =  
					{
						new CxvLogicalTest()
						{
							PropertyPath =  "advcbo2_var1.Value",
							Value =  "Value"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath =  "@main.Output.LINE21"
					}
				},
				new CxvPropertyChoice()
				{
					Conditions =  
					{
						new CxvLogicalTest()
						{
							PropertyPath =  "advcbo2_var1.Value",
							Value =  "Error"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath =  "@main.Output.LINE31"
					}
				},
				new CxvPropertyChoice()
				{
					Conditions =  
					{
						new CxvLogicalTest()
						{
							PropertyPath =  "advcbo2_var1.Value",
							Value =  "Error/Tol"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath =  "@main.Output.LINE41"
					}
				}
			}
		});
		
		public object tearline
		{
			get
			{
				return GetValue(tearline_Property);
			}
		}
		
		/// <summary>
		/// The three Display strings must match, character for character, the Value strings tested
		/// by every selector in this file. Renaming one here without changing the tests leaves that
		/// view with no matching choice.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMWegstein_Result_TearVa_ViewModel), new CxvAdvCollectionProperty()
		{
			UseItemsCollection = true,
			Items = 
			{
				new CxvAdvCollectionItem
				{
	                Display = "Value",
	                DisplayResourceKey = "MMWegstein_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Value"
				},
				new CxvAdvCollectionItem
				{
	                Display = "Error",
	                DisplayResourceKey = "MMWegstein_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Error"
				},
				new CxvAdvCollectionItem
				{
	                Display = "Error/Tol",
	                DisplayResourceKey = "MMWegstein_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_ErrorTol"
				}
			},
			SelectedItemBinding = "advcbo2_var1.Value",
			CreateNewPrompt = "View:",
			CreateNewPromptResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
	        IsCalculated = true
		});
		
		public object advcbo2_AdvCollection
		{
			get
			{
				return GetValue(advcbo2_AdvCollection_Property);
			}
		}
		#endregion
		
		#region Output Data Declarations

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			#region Property Declarations
			
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty() 
			{
				ItemType = typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis =  new CxvChildCountIndexBasis
				{
					Name =  "x",
					DataPath = "@tearline.@tearno",
					UseChildId =  true
				}
			});
			
			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
			
			public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() 
			{
				DataPath = "@tearoutp.@tearno.@y",
				ExposeAs = CxvVariableTypeCode.Out
			});
			
			public object txtItNo_display
			{
				get
				{
					return GetValue(txtItNo_display_Property);
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Outer grid vector. It binds index name y, which both row and cell templates use in their
		/// data paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMWegstein_Result_TearVa_ViewModel), new CxvVectorProperty() 
		{
			ItemType = typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			IndexBasis =  new CxvChildCountIndexBasis
			{
				Name =  "y",
				DataPath = "@tearoutp.@tearno",
				UseChildId =  true
			}
		});
		
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}

		/// <summary>
		/// Template for one grid cell. It resolves under both y from its row and x from its own
		/// index.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			#region Property Declarations
			
			public static readonly CxvPropertyDeclaration txtMaxErr_display_Property = CxvPropertyDeclaration.Register("txtMaxErr_display", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() 
			{
				DataPath = "@tearoutp.@tearno.@y.@x"
			});
			
			public object txtMaxErr_display
			{
				get
				{
					return GetValue(txtMaxErr_display_Property);
				}
			}
			
			public static readonly CxvPropertyDeclaration T1_Property = CxvPropertyDeclaration.Register("T1", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvPropertySelector() 
			{
				Choices =  
				{
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Value"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE21.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE31.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error/Tol"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE41.@tearno.@x"
						}
					}
				}
			});
			
			public object T1
			{
				get
				{
					return GetValue(T1_Property);
				}
			}
			
			/// <summary>
			/// Second column of the pattern, using LINE22, LINE32 and LINE42.
			/// </summary>
			public static readonly CxvPropertyDeclaration T2_Property = CxvPropertyDeclaration.Register("T2", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvPropertySelector() 
			{
				Choices =  
				{
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Value"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE22.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE32.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error/Tol"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE42.@tearno.@x"
						}
					}
				}
			});
			
			public object T2
			{
				get
				{
					return GetValue(T2_Property);
				}
			}
			
			/// <summary>
			/// Third column, using LINE23, LINE33 and LINE43. For example, with view "Error/Tol"
			/// and tearno "S1", the cell x reads LINE43.S1.x.
			/// </summary>
			public static readonly CxvPropertyDeclaration T3_Property = CxvPropertyDeclaration.Register("T3", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvPropertySelector() 
			{
				Choices =  
				{
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Value"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE23.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE33.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error/Tol"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE43.@tearno.@x"
						}
					}
				}
			});
			
			public object T3
			{
				get
				{
					return GetValue(T3_Property);
				}
			}
			
			/// <summary>
			/// Fourth column, using LINE24, LINE34 and LINE44.
			/// </summary>
			public static readonly CxvPropertyDeclaration T4_Property = CxvPropertyDeclaration.Register("T4", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvPropertySelector() 
			{
				Choices =  
				{
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Value"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE24.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE34.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error/Tol"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE44.@tearno.@x"
						}
					}
				}
			});
			
			public object T4
			{
				get
				{
					return GetValue(T4_Property);
				}
			}
			
			/// <summary>
			/// Fifth column, using LINE25, LINE35 and LINE45.
			/// </summary>
			public static readonly CxvPropertyDeclaration T5_Property = CxvPropertyDeclaration.Register("T5", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvPropertySelector() 
			{
				Choices =  
				{
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Value"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE25.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE35.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error/Tol"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE45.@tearno.@x"
						}
					}
				}
			});
			
			public object T5
			{
				get
				{
					return GetValue(T5_Property);
				}
			}
			
			/// <summary>
			/// Sixth and last column, using LINE26, LINE36 and LINE46. As in the other T selectors,
			/// the three conditions all test advcbo2_var1.Value, so exactly one path matches each
			/// of the three collection items.
			/// </summary>
			public static readonly CxvPropertyDeclaration T6_Property = CxvPropertyDeclaration.Register("T6", typeof(MMWegstein_Result_TearVa_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvPropertySelector() 
			{
				Choices =  
				{
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Value"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE26.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE36.@tearno.@x"
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =  
						{
							new CxvLogicalTest()
							{
								PropertyPath =  "advcbo2_var1.Value",
								Value =  "Error/Tol"
							}
						},
						Property = new CxvVariableProperty() 
						{
							DataPath =  "@main.Output.LINE46.@tearno.@x"
						}
					}
				}
			});
			
			public object T6
			{
				get
				{
					return GetValue(T6_Property);
				}
			}
			#endregion
		}
		#endregion
		
	}
}
