/*
 * Defines a compressor specification tab page and its view model, which binds page controls and
 * per-row grid controls to input and "CC Nodes" data paths. The grid has one row item per child of
 * OPT_CSPEC, and each row's paths use "@y" for the index named y. Each row can ask outside
 * handlers for custom input by publishing an event. The batch of values the handlers return is
 * held until the watched option list of that row's utility node changes. It is then written in one
 * batch set.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	[ProgId("MMMCompr.MMMCompr_Setup_Specs")]
	public partial class MMMCompr_Setup_Specs : MMTabPage
	{
		public MMMCompr_Setup_Specs()
		{
			// The page sets the type of its view model here rather than building an instance;
			// MMMCompr_Setup_Specs_ViewModel below is that type.
			this.ViewModelType = typeof(MMMCompr_Setup_Specs_ViewModel);
			InitializeComponent();
		}
	}
	
	/// <summary>
	/// Every property is declared once as a static registration, and each getter reads it back
	/// through GetValue with that declaration.
	/// </summary>
	public class MMMCompr_Setup_Specs_ViewModel : MMTabPageViewModel
	{
		
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMMCompr_Setup_Specs_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.TEMP",
		});
		
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMCompr_Setup_Specs_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Input.OPT_CSPEC",
				UseChildId = true,
				Name = "y",
			},
		});
		
		public object MMLBUText8_var1
		{
			get
			{
				return this.GetValue(MMLBUText8_var1_Property);
			}
		}
		
		public object MMScrollArea1_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Exposes the row's utility node as a string, and the new-item dialog is turned off.
			/// The per-row ESPEC flag decides whether the row's combo box is enabled.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.SPECS_UTL.@y",
				ShowDefaultNewItemDialog = false,
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.ESPEC.@y",
				},
			});
			
			/// <summary>
			/// Binds the same per-row OPT_CSPEC node that the MMComboBox1 multimap writes, so a
			/// choice made there shows up here as the stored value.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Integer,
				DataPath = "@main.Input.OPT_CSPEC.@y",
			});
			
			/// <summary>
			/// Enabled and visible share one test, so when SDELP for this row is false the field is
			/// hidden as well as disabled.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.DELP.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SDELP.@y",
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SDELP.@y",
				},
			});
			
			/// <summary>
			/// Uses the same pattern as DELP, gated on SPRES. C_S_PRES is the value behind the
			/// "Disch Pres" option of the multimap.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.C_S_PRES.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SPRES.@y",
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SPRES.@y",
				},
			});
			
			public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						// Every option's Values entry refers back to the variable by this name, so
						// renaming it means changing all four Variable entries too.
						Name = "MMComboBox1_var1",
						DataPath = "@main.Input.OPT_CSPEC.@y",
					},
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						// Each option carries its display text and a resource key next to an
						// internal option Value. The stored data value sits in the nested Values
						// list.
						Display = "Disch Pres",
						DisplayResourceKey = "MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Disch_Pres",
						Value = "MMComboBox1_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "MMComboBox1_var1",
								Value = "PRES",
							},
						},
					},
					new CxvMultiMapOption()
					{
						Display = "Pres Change",
						DisplayResourceKey = "MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Pres_Change",
						Value = "MMComboBox1_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "MMComboBox1_var1",
								Value = "DELP",
							},
						},
					},
					new CxvMultiMapOption()
					{
						Display = "Pres Ratio",
						DisplayResourceKey = "MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Pres_Ratio",
						Value = "MMComboBox1_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "MMComboBox1_var1",
								Value = "PRATIO",
							},
						},
					},
					new CxvMultiMapOption()
					{
						Display = "Brake HP",
						DisplayResourceKey = "MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Brake_HP",
						Value = "MMComboBox1_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "MMComboBox1_var1",
								Value = "POWER",
							},
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CSPEC",
				},
			});
			
			public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.PEFF.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.PEFF",
				},
			});
			
			/// <summary>
			/// Like PEFF, this reads a per-row value under a single column-wide enable flag, CLFR1.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.CLFR.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CLFR1",
				},
			});
			
			/// <summary>
			/// Unlike the column-wide flags above, this enable test reads TEMP1 per row.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEMP.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.TEMP1.@y",
				},
			});
			
			/// <summary>
			/// This field has no enable or visible condition.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.MEFF.@y",
			});
			
			public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.SEFF.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SEFF",
				},
			});
			
			/// <summary>
			/// PRATIO is shown and enabled only while SPRATIO holds for this row.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.PRATIO.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SPRATIO.@y",
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SPRATIO.@y",
				},
			});
			
			/// <summary>
			/// POWER is shown and enabled only while SPOWER holds for this row.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.POWER.@y",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SPOWER.@y",
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SPOWER.@y",
				},
			});
			
			/// <summary>
			/// The first choice whose condition holds supplies the property, checked in the order
			/// pressure, pressure change, power, ratio. These tests read "CC Nodes", like the
			/// other declarations.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText1234_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1234_var1", typeof(MMMCompr_Setup_Specs_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvPropertySelector()
			{
				Choices =
				{
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// If SPRES is false and SDELP is true for a row, the second choice
								// supplies the property, so the row binds DELP.@y.
								DataPath = "@main.CC Nodes.SPRES.@y",
							},
						},
						Property = new CxvVariableProperty()
						{
							DataPath = "@main.Input.C_S_PRES.@y",
							IsEnabledCondition = new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SPRES.@y",
							},
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SDELP.@y",
							},
						},
						Property = new CxvVariableProperty()
						{
							DataPath = "@main.Input.DELP.@y",
							IsEnabledCondition = new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SDELP.@y",
							},
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SPOWER.@y",
							},
						},
						Property = new CxvVariableProperty()
						{
							DataPath = "@main.Input.POWER.@y",
							IsEnabledCondition = new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SPOWER.@y",
							},
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SPRATIO.@y",
							},
						},
						Property = new CxvVariableProperty()
						{
							DataPath = "@main.Input.PRATIO.@y",
							IsEnabledCondition = new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.SPRATIO.@y",
							},
						},
					},
				},
			});
			
			/// <summary>
			/// This watch is created once per row item, on the first GetCustomUserInput call that
			/// can expand the utility path. Unload releases it.
			/// </summary>
			private ICxsDataWatch _watch;

			/// <summary>
			/// Holds the batch returned by the last custom-input request until the watch next
			/// fires. It is null when nothing is waiting.
			/// </summary>
			private List<CxsBatchRequest> _templatedValues;
			
			public object MMComboBox2_var1
			{
				get
				{
					return this.GetValue(MMComboBox2_var1_Property);
				}
			}
			
			public object MMSpinBox1_var1
			{
				get
				{
					return this.GetValue(MMSpinBox1_var1_Property);
				}
			}
			
			public object MMLBUText12_var1
			{
				get
				{
					return this.GetValue(MMLBUText12_var1_Property);
				}
			}
			
			public object MMLBUText11_var1
			{
				get
				{
					return this.GetValue(MMLBUText11_var1_Property);
				}
			}
			
			public object MMComboBox1_MultiMap
			{
				get
				{
					return this.GetValue(MMComboBox1_MultiMap_Property);
				}
			}
			
			public object MMTextBox12_var1
			{
				get
				{
					return this.GetValue(MMTextBox12_var1_Property);
				}
			}
			
			public object MMTextBox11_var1
			{
				get
				{
					return this.GetValue(MMTextBox11_var1_Property);
				}
			}
			
			public object MMTextBox10_var1
			{
				get
				{
					return this.GetValue(MMTextBox10_var1_Property);
				}
			}
			
			public object MMTextBox9_var1
			{
				get
				{
					return this.GetValue(MMTextBox9_var1_Property);
				}
			}
			
			public object MMTextBox8_var1
			{
				get
				{
					return this.GetValue(MMTextBox8_var1_Property);
				}
			}
			
			public object MMLBUText14_var1
			{
				get
				{
					return this.GetValue(MMLBUText14_var1_Property);
				}
			}
			
			public object MMLBUText13_var1
			{
				get
				{
					return this.GetValue(MMLBUText13_var1_Property);
				}
			}
			
			/// <summary>
			/// The base handler runs first. The method then makes sure the watch exists, tags the
			/// request, publishes it, and keeps whatever list of batch requests the handlers leave
			/// in OtherInput.
			/// </summary>
			public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
			{
				base.GetCustomUserInput(args);
				// Without a container the event cannot be published, so no watch is created and
				// nothing is stored.
				if (UnityContainer == null)
				{
					return;
				}
				if (_watch == null)
				{
					// Expands "@y" to this row's concrete path. If the result is null, no watch is
					// made, and a stored batch will have no change event to apply it.
					string utilityPath = this.ExpandDataPath("@main.Input.SPECS_UTL.@y");
					if (utilityPath != null)
					{
						_watch = this.CreateCxsWatch();
						// Only the utility node's "option_list" value is watched, and its change
						// is the trigger for applying the stored batch.
						_watch.AddWatch(utilityPath, "option_list");
						_watch.ValuesChanged += _watch_ValuesChanged;
					}
				}
				// The action is cleared before publishing, so a value left from an earlier call
				// does not reach the handlers.
				args.CustomUserAction = default(GetCustomUserInputEventArgs.CustomAction);
				if (args.Parameters == null)
				{
					args.Parameters = new Dictionary<string, object>();
				}
				// The handlers receive the node type through this key in the parameter dictionary.
				args.Parameters["NodeType"] = "MCompr_Specs";

				this.UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);

				// OtherInput is read as soon as Publish returns. A value that is not a List of
				// CxsBatchRequest becomes null, and any earlier pending batch is replaced either
				// way.
				_templatedValues = args.OtherInput as List<CxsBatchRequest>;
			}

			/// <summary>
			/// Applies the stored batch once, on the first change after a request, then clears it
			/// so later changes do not write it again. If no provider is resolved, the batch stays
			/// stored for a later change.
			/// </summary>
			private void _watch_ValuesChanged(object sender, EventArgs e)
			{
				if (_templatedValues != null && this.ResolvedCxsProvider != null)
				{
					// The stored list is copied into an array for the batch request data.
					this.ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
					_templatedValues = null;
				}
			}

			/// <summary>
			/// The handler is detached before the watch is unloaded, and the field is nulled so a
			/// later GetCustomUserInput builds a new watch.
			/// </summary>
			public override void Unload()
			{
				base.Unload();
				if (_watch != null)
				{
					_watch.ValuesChanged -= _watch_ValuesChanged;
					_watch.Unload();
					_watch = null;
				}
			}
			
			/// <summary>
			/// Returns whichever choice of the selector currently applies for this row.
			/// </summary>
			public object MMLBUText1234_var1
			{
				get
				{
					return this.GetValue(MMLBUText1234_var1_Property);
				}
			}
		}
		
	}
}
