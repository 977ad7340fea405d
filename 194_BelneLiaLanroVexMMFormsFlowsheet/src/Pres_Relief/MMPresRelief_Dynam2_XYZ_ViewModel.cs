/*
 * Turns a location/phase choice into a grid of output values. The grid has one row per child of
 * the selected output node and one column per child of that node's #0 child. Picking an item in
 * the advcboXYZ list changes advcboXYZ_viewxyz.Value. OnSubPropertyDataChanged then rewrites the
 * "property" and "time" parameters, which the PROPoutp and TIMEoutp paths use to pick nodes under
 * @main.Output. The nested item templates read cells, row times and column headers through those
 * two variables, with the Row and Col index names filling the @Row and @Col path segments.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	public class MMPresRelief_Dynam2_XYZ_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration fraXYZ_property_Property = CxvPropertyDeclaration.Register("fraXYZ_property", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvParameterProperty()
		{
			Parameter = "property"
		});

		public static readonly CxvPropertyDeclaration fraXYZ_time_Property = CxvPropertyDeclaration.Register("fraXYZ_time", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvParameterProperty()
		{
			Parameter = "time"
		});

		public static readonly CxvPropertyDeclaration advcboXYZ_viewxyz_Property = CxvPropertyDeclaration.Register("advcboXYZ_viewxyz", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvParameterProperty()
		{
			Parameter = "viewxyz"
		});

		/// <summary>
		/// Five fixed choices, each with a DisplayResourceKey for its text. The selected item is
		/// bound to advcboXYZ_viewxyz.Value, so a pick raises the change that
		/// OnSubPropertyDataChanged handles. That mapping matches by text, not by position, so item
		/// order here does not change it.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcboXYZ_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboXYZ_AdvCollection", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvAdvCollectionProperty()
		{
			UseItemsCollection = true,
			Items =
			{
				new CxvAdvCollectionItem()
				{
					Display = "Vessel total",
					DisplayResourceKey = "MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_total"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Vessel vapor",
					DisplayResourceKey = "MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_vapor"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Vent total",
					DisplayResourceKey = "MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vent_total"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Accumulator total",
					DisplayResourceKey = "MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Accumulator_total"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Vessel liquid",
					DisplayResourceKey = "MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_liquid"
				}
			},
			SelectedItemBinding = "advcboXYZ_viewxyz.Value",
			CreateNewPrompt = "Location / Phase:",
			CreateNewPromptResourceKey = "MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Location___Phase_"
		});

		public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register("PROPoutp", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.@property"
		});

		public static readonly CxvPropertyDeclaration TIMEoutp_Property = CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.@time"
		});

		public static readonly CxvPropertyDeclaration grdXYZ_GridData_Property = CxvPropertyDeclaration.Register("grdXYZ_GridData", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdXYZ_GridData_ItemTemplate),
			IndexBasis = WithName(new CxvChildCountIndexBasis()
			{
				DataPath = "@PROPoutp",
				UseChildId = true,
				ProxyRow = false
			}, "Row")
		});

		public static readonly CxvPropertyDeclaration TimeUnitsVar_Property = CxvPropertyDeclaration.Register("TimeUnitsVar", typeof(MMPresRelief_Dynam2_XYZ_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@TIMEoutp"
		});

		public object fraXYZ_property
		{
			get { return GetValue(fraXYZ_property_Property); }
		}

		public object fraXYZ_time
		{
			get { return GetValue(fraXYZ_time_Property); }
		}

		public object advcboXYZ_viewxyz
		{
			get { return GetValue(advcboXYZ_viewxyz_Property); }
		}

		public object advcboXYZ_AdvCollection
		{
			get { return GetValue(advcboXYZ_AdvCollection_Property); }
		}

		public object PROPoutp
		{
			get { return GetValue(PROPoutp_Property); }
		}

		public object TIMEoutp
		{
			get { return GetValue(TIMEoutp_Property); }
		}

		public object grdXYZ_GridData
		{
			get { return GetValue(grdXYZ_GridData_Property); }
		}

		public object TimeUnitsVar
		{
			get { return GetValue(TimeUnitsVar_Property); }
		}

		private static CxvIndexBasisBase WithName(CxvIndexBasisBase indexBasis, string name)
		{
			indexBasis.Name = name;
			return indexBasis;
		}

		public class grdXYZ_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The column count comes from the children of PROPoutp's #0 child rather than from
			/// this row, so every row gets the same column set.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdXYZ_GridData_ItemTemplate), new CxvVectorProperty()
			{
				ItemType = typeof(grdXYZ_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = WithName(new CxvChildCountIndexBasis()
				{
					DataPath = "@PROPoutp.#0",
					UseChildId = true
				}, "Col")
			});

			/// <summary>
			/// Time value for this row, read from the time node at the same Row index the cells
			/// use.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTime_var1_Property = CxvPropertyDeclaration.Register("txtTime_var1", typeof(grdXYZ_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@TIMEoutp.@Row"
			});

			public object inner
			{
				get { return GetValue(inner_Property); }
			}

			public object txtTime_var1
			{
				get { return GetValue(txtTime_var1_Property); }
			}
		}

		public class grdXYZ_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtColId_var1_Property = CxvPropertyDeclaration.Register("txtColId_var1", typeof(grdXYZ_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
			{
				Parameter = "ColumnHeaderText"
			});

			/// <summary>
			/// Cell value at the current Row and Col of the selected output node.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTotalMass_var1_Property = CxvPropertyDeclaration.Register("txtTotalMass_var1", typeof(grdXYZ_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@PROPoutp.@Row.@Col"
			});

			public object txtColId_var1
			{
				get { return GetValue(txtColId_var1_Property); }
			}

			/// <summary>
			/// Header text is the "col" parameter passed through CxsConverter.ValueToString.
			/// </summary>
			public string ColumnHeaderText
			{
				get
				{
					return CxsConverter.ValueToString(ResolveParameter("col"));
				}
			}

			public object txtTotalMass_var1
			{
				get { return GetValue(txtTotalMass_var1_Property); }
			}
		}

		/// <summary>
		/// Maps the chosen location/phase to the "property" and "time" parameters, then passes the
		/// change to the base class. Only a change to advcboXYZ_viewxyz's Value is handled here,
		/// and every other change goes straight to base. If the collection data is not a
		/// CxvAdvCollectionPropertyData, both parameters keep their current values.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if ((pd.Name == "advcboXYZ_viewxyz") && (subPropertyName == "Value"))
			{
				CxvAdvCollectionPropertyData data = advcboXYZ_AdvCollection as CxvAdvCollectionPropertyData;
				if (data != null)
				{
					// Vessel total, vessel vapor and vessel liquid all share TIME_VES; only the
					// property node differs.
					if (data.SelectedItem == Resources.MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_total)
					{
						ResolveUpdateParameter("property", "MOLEFRAC_VLZ");
						ResolveUpdateParameter("time", "TIME_VES");
					}
					else if (data.SelectedItem == Resources.MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_vapor)
					{
						ResolveUpdateParameter("property", "MOLEFRAC_VLY");
						ResolveUpdateParameter("time", "TIME_VES");
					}
					else if (data.SelectedItem == Resources.MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_liquid)
					{
						ResolveUpdateParameter("property", "MOLEFRAC_VLX");
						ResolveUpdateParameter("time", "TIME_VES");
					}
					else if (data.SelectedItem == Resources.MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vent_total)
					{
						// The vent and accumulator choices each use their own time node, TIME_VENT
						// and TIME_ACCUM.
						ResolveUpdateParameter("property", "MOLEFRAC_VTZ");
						ResolveUpdateParameter("time", "TIME_VENT");
					}
					else if (data.SelectedItem == Resources.MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Accumulator_total)
					{
						ResolveUpdateParameter("property", "MOLEFRAC_ACZ");
						ResolveUpdateParameter("time", "TIME_ACCUM");
					}
					else
					{
						// A selection that matches none of the five texts, including no selection
						// at all, falls back to the Vessel total pair.
						ResolveUpdateParameter("property", "MOLEFRAC_VLZ");
						ResolveUpdateParameter("time", "TIME_VES");
					}
				}
			}
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
}
