/*
 * Exposes one pipeline stream's results to a tab page. Display properties are bound to nodes under
 * main.Output, and short parameters such as one, two or streamseven supply those node names.
 * Parameter declarations make the names visible, and variable declarations build paths like
 * @main.Output.@three from them. InitParameters fills the parameters with either the set of output
 * names ending in _IN or I, or the set ending in _OUT or O. The first data update loads the index
 * 0 set, and a later change to the Items of the view-selection collection reloads one of the two
 * sets according to the strview parameter. A nested row template lays out the composition grid,
 * whose rows follow the children of the node reached through parameter seven.
 */
using System;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
	/// <summary>
	/// Every property here is a static CxvPropertyDeclaration registered against this type, paired
	/// with an instance getter that reads it through base.GetValue. Adding a property means adding
	/// both parts, with the registered name string matching the getter name as the existing pairs
	/// do.
	/// </summary>
	public class MMPipeline_Result_Stream_ViewModel : MMTabPageViewModel
	{
		// 
		// BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline.MMPipeline_Result_Stream_ViewModel
		// 
		public static readonly CxvPropertyDeclaration fraStream_one_Property = CxvPropertyDeclaration.Register("fraStream_one", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			// A parameter declaration only exposes a named parameter; its value is set later by
			// ResolveUpdateParameter in InitParameters, where one maps to STREAMID_IN or
			// STREAMID_OUT.
			Parameter = "one"
		});

		public object fraStream_one
		{
			get
			{
				// Returns whatever the framework resolved for the registered declaration; there is
				// no setter, so bound views can only read it.
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_one_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_two_Property = CxvPropertyDeclaration.Register("fraStream_two", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "two"
		});
		public object fraStream_two
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_two_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_three_Property = CxvPropertyDeclaration.Register("fraStream_three", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "three"
		});
		public object fraStream_three
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_three_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_four_Property = CxvPropertyDeclaration.Register("fraStream_four", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "four"
		});
		public object fraStream_four
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_four_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_five_Property = CxvPropertyDeclaration.Register("fraStream_five", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "five"
		});
		public object fraStream_five
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_five_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_six_Property = CxvPropertyDeclaration.Register("fraStream_six", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "six"
		});
		public object fraStream_six
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_six_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtLW_Frac_display_Property = CxvPropertyDeclaration.Register("txtLW_Frac_display", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// The last path segment comes from parameter six, so with index 0 this reads
			// Output.WATER_FRACI and with index 1 Output.WATER_FRACO; the property's own name
			// plays no part in that lookup.
			DataPath = "@main.Output.@six"
		});
		public object txtLW_Frac_display
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.txtLW_Frac_display_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtLHC_Frac_display_Property = CxvPropertyDeclaration.Register("txtLHC_Frac_display", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// Parameter five resolves to LIQ_FRAC_IN or LIQ_FRAC_OUT, so this value switches
			// together with every other path when InitParameters loads the other set.
			DataPath = "@main.Output.@five"
		});
		public object txtLHC_Frac_display
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.txtLHC_Frac_display_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtNodename2_display_Property = CxvPropertyDeclaration.Register("txtNodename2_display", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Output.@two"
		});
		public object txtNodename2_display
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.txtNodename2_display_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtStreamID_display_Property = CxvPropertyDeclaration.Register("txtStreamID_display", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// Parameter one gives STREAMID_IN or STREAMID_OUT, so the stream ID shown follows the
			// set loaded by InitParameters.
			DataPath = "@main.Output.@one"
		});
		public object txtStreamID_display
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.txtStreamID_display_Property);
			}
		}

		public static readonly CxvPropertyDeclaration _lbtuStream_Temp_display__Property = CxvPropertyDeclaration.Register("_lbtuStream_Temp_display_", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// Reads the node named by parameter four, B_TEMP_IN or B_TEMP_OUT, while the
			// declaration below reads the node named by three, B_PRES_IN or B_PRES_OUT.
			DataPath = "@main.Output.@four"
		});
		public object _lbtuStream_Temp_display_
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel._lbtuStream_Temp_display__Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuStream_Pres_display_Property = CxvPropertyDeclaration.Register("lbtuStream_Pres_display", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Output.@three"
		});
		public object lbtuStream_Pres_display
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.lbtuStream_Pres_display_Property);
			}
		}

		public static readonly CxvPropertyDeclaration advcboStrView_strview_Property = CxvPropertyDeclaration.Register("advcboStrView_strview", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			// strview holds the value bound from the combo box selection through
			// SelectedItemBinding below; OnSubPropertyDataChanged converts it to a string to
			// choose the parameter set.
			Parameter = "strview"
		});
		public object advcboStrView_strview
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.advcboStrView_strview_Property);
			}
		}

		public static readonly CxvPropertyDeclaration advcboStrView_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboStrView_AdvCollection", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvAdvCollectionProperty()
		{
			// UseItemsCollection with the two fixed items gives exactly two choices. Each item
			// carries fallback display text plus a resource key for localization, and
			// OnSubPropertyDataChanged compares the selection with the localized resource text,
			// not with the item's Display string.
			UseItemsCollection = new bool?(true),
			Items = {
				new CxvAdvCollectionItem()
				{
					Display = "Inlet Stream",
					DisplayResourceKey = "MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Inlet_Stream"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Outlet Stream",
					DisplayResourceKey = "MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Outlet_Stream"
				}
			},
			SelectedItemBinding = "advcboStrView_strview.Value",
			CreateNewPrompt = "View:",
			CreateNewPromptResourceKey = "MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
		});
		public object advcboStrView_AdvCollection
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.advcboStrView_AdvCollection_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraComposition_seven_Property = CxvPropertyDeclaration.Register("fraComposition_seven", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "seven"
		});
		public object fraComposition_seven
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraComposition_seven_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraComposition_eight_Property = CxvPropertyDeclaration.Register("fraComposition_eight", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "eight"
		});
		public object fraComposition_eight
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraComposition_eight_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraComposition_nine_Property = CxvPropertyDeclaration.Register("fraComposition_nine", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "nine"
		});
		public object fraComposition_nine
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraComposition_nine_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraComposition_ten_Property = CxvPropertyDeclaration.Register("fraComposition_ten", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "ten"
		});
		public object fraComposition_ten
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraComposition_ten_Property);
			}
		}

		public static readonly CxvPropertyDeclaration sevenoutp_Property = CxvPropertyDeclaration.Register("sevenoutp", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// sevenoutp, eightoutp and tenoutp name the composition nodes chosen by parameters
			// seven, eight and ten, so later declarations can start their paths at @sevenoutp and
			// the like instead of repeating @main.Output.@seven.
			DataPath = "@main.Output.@seven"
		});
		public object sevenoutp
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.sevenoutp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration eightoutp_Property = CxvPropertyDeclaration.Register("eightoutp", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Output.@eight"
		});
		public object eightoutp
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.eightoutp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tenoutp_Property = CxvPropertyDeclaration.Register("tenoutp", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Output.@ten"
		});
		public object tenoutp
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.tenoutp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuLiq_Moleflow_var1_Property = CxvPropertyDeclaration.Register("lbtuLiq_Moleflow_var1", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// The path starts at the tenoutp declaration, so it reads the node reached through
			// parameter ten (C_LIQ_FLOWI or C_LIQ_FLOWO) rather than a fixed output name.
			DataPath = "@tenoutp"
		});
		public object lbtuLiq_Moleflow_var1
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.lbtuLiq_Moleflow_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuVap_Moleflow_var1_Property = CxvPropertyDeclaration.Register("lbtuVap_Moleflow_var1", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// Same indirection through eightoutp, reaching C_VAP_FLOWI or C_VAP_FLOWO depending on
			// the loaded set.
			DataPath = "@eightoutp"
		});
		public object lbtuVap_Moleflow_var1
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.lbtuVap_Moleflow_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdComposition_GridData_Property = CxvPropertyDeclaration.Register("grdComposition_GridData", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
		{
			// Each row is an instance of the nested template, and the row count comes from
			// counting the children of the sevenoutp node. With UseChildId, the index variable y
			// takes each child's id, which the template paths use as their last segment; for
			// example, @tenoutp.@y picks the child with the same id under the ten node. Rows
			// therefore follow seven alone, and the nodes under eight, nine and ten are read by
			// those same ids.
			ItemType = typeof(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@sevenoutp",
				UseChildId = true
			}
		});
		public object grdComposition_GridData
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_seven_Property = CxvPropertyDeclaration.Register("fraStream_seven", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			// The parameter is named streamseven, not seven, because fraComposition_seven already
			// uses seven for the composition node. The two names must stay distinct so that
			// InitParameters can map them to different outputs, LIQ_FLOWI versus MF_VAP_IN.
			Parameter = "streamseven"
		});
		public object fraStream_seven
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_seven_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraStream_eight_Property = CxvPropertyDeclaration.Register("fraStream_eight", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
		{
			Parameter = "streameight"
		});
		public object fraStream_eight
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.fraStream_eight_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText1_vapmoleflow_Property = CxvPropertyDeclaration.Register("MMLBUText1_vapmoleflow", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			// Reads the node chosen by streameight (VAP_FLOWI or VAP_FLOWO), which is separate
			// from the per-component node reached through eight.
			DataPath = "@main.Output.@streameight"
		});
		public object MMLBUText1_vapmoleflow
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.MMLBUText1_vapmoleflow_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuLiqMoleFlow_liqmoleflow_Property = CxvPropertyDeclaration.Register("lbtuLiqMoleFlow_liqmoleflow", typeof(MMPipeline_Result_Stream_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Output.@streamseven"
		});
		public object lbtuLiqMoleFlow_liqmoleflow
		{
			get
			{
				return base.GetValue(MMPipeline_Result_Stream_ViewModel.lbtuLiqMoleFlow_liqmoleflow_Property);
			}
		}

		// 
		// BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline.MMPipeline_Result_Stream_ViewModel+grdComposition_GridData_ItemTemplate
		// 
		public class grdComposition_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@tenoutp.@y"
			});
			public object MMLBUText5_var1
			{
				get
				{
					return base.GetValue(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate.MMLBUText5_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				// Node nine has no shortcut declaration in the parent, so this row path spells out
				// main.Output.@nine before the row id.
				DataPath = "@main.Output.@nine.@y"
			});
			public object MMLBUText4_var1
			{
				get
				{
					return base.GetValue(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate.MMLBUText4_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@eightoutp.@y"
			});
			public object MMLBUText3_var1
			{
				get
				{
					return base.GetValue(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate.MMLBUText3_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@sevenoutp.@y"
			});
			public object MMLBUText2_var1
			{
				get
				{
					return base.GetValue(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate.MMLBUText2_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtComponentID_var1_Property = CxvPropertyDeclaration.Register("txtComponentID_var1", typeof(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				// Reads the same node as MMLBUText2_var1 but exposes it as a string shown in upper
				// case, giving the grid a text column beside the other cells.
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@sevenoutp.@y",
				DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UpperCase)
			});
			public object txtComponentID_var1
			{
				get
				{
					return base.GetValue(MMPipeline_Result_Stream_ViewModel.grdComposition_GridData_ItemTemplate.txtComponentID_var1_Property);
				}
			}

			public grdComposition_GridData_ItemTemplate()
			{

			}
		}

		/// <summary>
		/// Maps each short parameter name to an output variable name. pIndex 0 loads the names
		/// ending in _IN or I, and 1 loads those ending in _OUT or O. Any other value changes
		/// nothing and leaves the earlier mapping in place. Both branches set the same twelve
		/// parameters, so every path built from them switches together.
		/// </summary>
		private void InitParameters(int pIndex)
		{
			if (pIndex == 0)
			{
				this.ResolveUpdateParameter("one", "STREAMID_IN");
				this.ResolveUpdateParameter("two", "NODENAME_IN");
				this.ResolveUpdateParameter("three", "B_PRES_IN");
				this.ResolveUpdateParameter("four", "B_TEMP_IN");
				this.ResolveUpdateParameter("five", "LIQ_FRAC_IN");
				this.ResolveUpdateParameter("six", "WATER_FRACI");
				// streamseven and streameight take the LIQ_FLOW and VAP_FLOW names, while seven
				// through ten below feed the composition grid.
				this.ResolveUpdateParameter("streamseven", "LIQ_FLOWI");
				this.ResolveUpdateParameter("streameight", "VAP_FLOWI");
				// seven also decides how many grid rows exist, since the vector counts the
				// children of the node it names.
				this.ResolveUpdateParameter("seven", "MF_VAP_IN");
				this.ResolveUpdateParameter("eight", "C_VAP_FLOWI");
				this.ResolveUpdateParameter("nine", "MF_LIQ_IN");
				this.ResolveUpdateParameter("ten", "C_LIQ_FLOWI");
			}
			// A separate if rather than else-if; the two conditions exclude each other, so at most
			// one branch runs.
			if (pIndex == 1)
			{
				this.ResolveUpdateParameter("one", "STREAMID_OUT");
				this.ResolveUpdateParameter("two", "NODENAME_OUT");
				this.ResolveUpdateParameter("three", "B_PRES_OUT");
				this.ResolveUpdateParameter("four", "B_TEMP_OUT");
				this.ResolveUpdateParameter("five", "LIQ_FRAC_OUT");
				this.ResolveUpdateParameter("six", "WATER_FRACO");
				this.ResolveUpdateParameter("streamseven", "LIQ_FLOWO");
				this.ResolveUpdateParameter("streameight", "VAP_FLOWO");
				this.ResolveUpdateParameter("seven", "MF_VAP_OUT");
				this.ResolveUpdateParameter("eight", "C_VAP_FLOWO");
				this.ResolveUpdateParameter("nine", "MF_LIQ_OUT");
				this.ResolveUpdateParameter("ten", "C_LIQ_FLOWO");
			}
		}

		/// <summary>
		/// Base handling runs first for every sub-property change, but only a change to the Items
		/// of the view collection reloads the parameters.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (pd.Name == "advcboStrView_AdvCollection" && subPropertyName == "Items")
			{
				// The selection text is compared with the localized resource string by plain
				// equality. A match loads index 1 and returns, and any other text falls through to
				// index 0.
				if (CxsConverter.ValueToString(base.ResolveParameter("strview")) == Resources.MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Inlet_Stream)
				{
					this.InitParameters(1);
                    // The return keeps the index 0 call below from overwriting the index 1 mapping
                    // straight away.
                    return;
				}
				this.InitParameters(0);
			}
		}

		protected override void OnUpdateData()
		{
			// The base update runs first. IsInitialUpdate then limits the default mapping to the
			// first update, so later updates keep whichever set a selection has loaded.
			base.OnUpdateData();
			if (base.IsInitialUpdate)
			{
				this.InitParameters(0);
			}
		}

		static MMPipeline_Result_Stream_ViewModel()
		{
		}

		public MMPipeline_Result_Stream_ViewModel()
		{
		}
	}
}
