/*
 * Drives a water-input tab whose grid length follows the longer of two per-component lists, MTEMP
 * and WSOL, for the component held in the wscid parameter. A menu selector over MTEMP is tied to a
 * property that reads wscid, and the group box is enabled only while wscid has a value. The grid's
 * row count comes from the children of "@indexVar.@wscid", so the code sets indexVar to "WSOL" or
 * "MTEMP". It makes that choice when the selector's target value changes. It makes it again when
 * any data dependency, recorded in a property watch while counting children, raises a change
 * event.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
	public class MMPseudo_Input_Water_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The group box's enabled state comes from this test: it is enabled only while the wscid
		/// parameter is non-null.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraWater_state_Property = CxvPropertyDeclaration.Register("fraWater_state", typeof(MMPseudo_Input_Water_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "wscid",
				Operator = CxvLogicalOperator.NotNull
			}
		});

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPseudo_Input_Water_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Properties.Input.MTEMP.@wscid"
		});

		/// <summary>
		/// The selector's SelectedItemBinding names this property's Value, and
		/// OnSubPropertyDataChanged watches that sub-property to recompute the grid's index list.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMMenuButton1_target_Property = CxvPropertyDeclaration.Register("MMMenuButton1_target", typeof(MMPseudo_Input_Water_ViewModel), new CxvParameterProperty
		{
			Parameter = "wscid"
		});

		public static readonly CxvPropertyDeclaration MMMenuButton1_WSCOMP_Property = CxvPropertyDeclaration.Register("MMMenuButton1_WSCOMP", typeof(MMPseudo_Input_Water_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Properties.CC Nodes.WSCOMP"
		});

		public static readonly CxvPropertyDeclaration MMMenuButton1_SOLU2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_SOLU2", typeof(MMPseudo_Input_Water_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Properties.CC Nodes.SOLU2"
		});

		public static readonly CxvPropertyDeclaration MMMenuButton1_WSOPT2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_WSOPT2", typeof(MMPseudo_Input_Water_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Properties.CC Nodes.WSOPT2"
		});

		/// <summary>
		/// The complete and entered paths repeat the three MMMenuButton1 variable paths above. The
		/// new-item prompt text also has a resource key for localisation.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMMenuButton1_Selector_Property = CxvPropertyDeclaration.Register("MMMenuButton1_Selector", typeof(MMPseudo_Input_Water_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Properties.Input.MTEMP",
			SelectedItemBinding = "MMMenuButton1_target.Value",
			CompletePaths = {
				"@main.Properties.CC Nodes.WSCOMP",
				"@main.Properties.CC Nodes.SOLU2"
			},
			EnteredPaths = {
				"@main.Properties.CC Nodes.WSOPT2"
			},
			CreateNewPrompt = "Component ID:",
			CreateNewPromptResourceKey = "MMPseudo_Input_Water_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_"
		});

		public static readonly CxvPropertyDeclaration grdVisc_GridData_Property = CxvPropertyDeclaration.Register("grdVisc_GridData", typeof(MMPseudo_Input_Water_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdVisc_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Properties.Input.@indexVar.@wscid",
				UseChildId = true
			},
			AllowCollectionChange = false
		});

		public object fraWater_state => GetValue(fraWater_state_Property);

		public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);

		public object MMMenuButton1_target => GetValue(MMMenuButton1_target_Property);

		public object MMMenuButton1_WSCOMP => GetValue(MMMenuButton1_WSCOMP_Property);

		public object MMMenuButton1_SOLU2 => GetValue(MMMenuButton1_SOLU2_Property);

		public object MMMenuButton1_WSOPT2 => GetValue(MMMenuButton1_WSOPT2_Property);

		public object MMMenuButton1_Selector => GetValue(MMMenuButton1_Selector_Property);

		public object grdVisc_GridData => GetValue(grdVisc_GridData_Property);

		public class grdVisc_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Each row reads the same y entry from both WSOL and MTEMP. When the longer list
			/// drives the count, the shorter list has no entry at that y for the last rows.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtWaterSol_var1_Property = CxvPropertyDeclaration.Register("txtWaterSol_var1", typeof(grdVisc_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Properties.Input.WSOL.@wscid.@y"
			});

			public static readonly CxvPropertyDeclaration txtTemp_var1_Property = CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdVisc_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Properties.Input.MTEMP.@wscid.@y"
			});

			public object txtWaterSol_var1 => GetValue(txtWaterSol_var1_Property);

			public object txtTemp_var1 => GetValue(txtTemp_var1_Property);
		}

		/// <summary>
		/// Backing field for the lazily created handler below, so one delegate instance is reused
		/// for every subscribe and unsubscribe.
		/// </summary>
		private EventHandler _maxCountDependencies_PropertyDependencyChangedHandler;

		/// <summary>
		/// Collects the data dependencies read while counting children. It is null when the last
		/// count recorded none.
		/// </summary>
		private CxvPropertyWatch maxCountDependencies;

		private EventHandler maxCountDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				object obj = _maxCountDependencies_PropertyDependencyChangedHandler;
				if (obj == null)
				{
					obj = new EventHandler(delegate
					{
						OnUpdateGridCount();
					});
					_maxCountDependencies_PropertyDependencyChangedHandler = (EventHandler)obj;
				}
				return (EventHandler)obj;
			}
		}

		/// <summary>
		/// Only a change to the Value of MMMenuButton1_target triggers a recount. All other
		/// sub-property changes stop after the base call.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (pd.Name != "MMMenuButton1_target" || subPropertyName != "Value")
			{
				return;
			}
			// If the selector's data is not the advanced collection type, no selected item is
			// available and indexVar is left as it was.
			if (!(MMMenuButton1_Selector is CxvAdvCollectionPropertyData cxvAdvCollectionPropertyData))
			{
				return;
			}
			// The handler is unsubscribed before the watch is cleared, so dependencies from the
			// old selection cannot fire OnUpdateGridCount.
			if (maxCountDependencies != null)
			{
				maxCountDependencies.PropertyDependencyChanged -= maxCountDependencies_PropertyDependencyChangedHandler;
			}
			if (maxCountDependencies != null)
			{
				maxCountDependencies.Clear();
			}
			else
			{
				maxCountDependencies = new CxvPropertyWatch();
			}
			string selectedItem = cxvAdvCollectionPropertyData.SelectedItem;
			// Both counts read the child_count of the selected item's node and record their
			// dependencies in the watch. Either count can come back as null, which the test below
			// handles.
			int? num = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.MTEMP." + selectedItem, "child_count", null, maxCountDependencies));
			int? num2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.WSOL." + selectedItem, "child_count", null, maxCountDependencies));
			// The handler is subscribed only when something was recorded. Otherwise the watch is
			// dropped to null and later recounts run without one.
			if (!maxCountDependencies.IsEmpty)
			{
				maxCountDependencies.PropertyDependencyChanged += maxCountDependencies_PropertyDependencyChangedHandler;
			}
			else
			{
				maxCountDependencies = null;
			}
			// Here num is the MTEMP count and num2 the WSOL count. With MTEMP 3 and WSOL 5, or
			// MTEMP null and WSOL 4, WSOL is chosen. With 4 and 4, 2 and null, or both null, MTEMP
			// is kept.
			if ((num.HasValue && num2.HasValue && num.Value < num2.Value) || (!num.HasValue && num2.HasValue))
			{
				ResolveUpdateParameter("indexVar", "WSOL");
			}
			else
			{
				ResolveUpdateParameter("indexVar", "MTEMP");
			}
		}

		private void OnUpdateGridCount()
		{
			int? num = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.MTEMP.@wscid", "child_count", null, maxCountDependencies));
			int? num2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.WSOL.@wscid", "child_count", null, maxCountDependencies));
			if ((num.HasValue && num2.HasValue && num.Value < num2.Value) || (!num.HasValue && num2.HasValue))
			{
				ResolveUpdateParameter("indexVar", "WSOL");
			}
			else
			{
				ResolveUpdateParameter("indexVar", "MTEMP");
			}
		}
	}

	[ProgId("MMPseudo.MMPseudo_Input_Water")]
	public partial class MMPseudo_Input_Water : MMTabPage
	{
		/// <summary>
		/// ViewModelType is set before InitializeComponent, as in the polymer form, so the type is
		/// in place while the markup loads.
		/// </summary>
		public MMPseudo_Input_Water()
		{
			base.ViewModelType = typeof(MMPseudo_Input_Water_ViewModel);
			InitializeComponent();
		}
	}
}
