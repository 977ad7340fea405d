/*
 * Uses whichever of ten input lists under @main.Input has the most children to set the number of
 * rows in the qualifiers grid, and rebuilds the grid when any list's child count changes.
 * Refresh_Qualifiers_GridData builds a vector property whose count path comes from compoutp, and
 * grdQualifiers_GridData builds that property the first time it is read. compoutp reads each
 * list's child count with its own property watch and subscribes that watch's handler again. When a
 * watch reports a change, its handler stores that list's index in highestIndex and rebuilds the
 * grid. The shared highestIndex and highestValue fields carry the previous choice into the next
 * comparison.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using Microsoft.Practices.Unity;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// ViewModel for class 'MMPropSets_Input_Qualifiers_ViewModel'.
    /// </summary>
    public partial class MMPropSets_Input_Qualifiers_ViewModel
    {
        /// <summary>
        /// Backing field for <see cref="grdQualifiers_GridData"/>.
        /// </summary>
        object _grdQualifiers_GridData = null;

        /// <summary>
        /// Initializes the display-only data for the property.
        /// </summary>
        private void Refresh_Qualifiers_GridData()
        {
            // These ten paths, the reads in compoutp, the values array and the switch cases all
            // use the same order, and must be kept in step.
            System.Collections.ObjectModel.Collection<string> linkedPaths = new System.Collections.ObjectModel.Collection<string>();
            linkedPaths.Add("@main.Input.PHASE");
            linkedPaths.Add("@main.Input.COMPS");
            linkedPaths.Add("@main.Input.TEMP");
            linkedPaths.Add("@main.Input.L2_COMPS");
            linkedPaths.Add("@main.Input.PRES");
            linkedPaths.Add("@main.Input.LVPCT");
            linkedPaths.Add("@main.Input.BASIS");
            linkedPaths.Add("@main.Input.COMP_GROUPS");
            linkedPaths.Add("@main.Input.BASE_COMPS");
            linkedPaths.Add("@main.Input.BASE_GROUPS");
            CxvVectorProperty vectorProperty1 = new CxvVectorProperty();
            vectorProperty1.ItemType = typeof(grdQualifiers_GridData_ItemTemplate); // the VM type corresponding to the component type of the grid
            // Reading compoutp here repeats the whole comparison and subscribes the watches again.
            // The name "z" matches the "@z" index in the item template's data paths, so row n
            // binds to child n of each list.
            vectorProperty1.IndexBasis = new CxvChildCountIndexBasis() {Name="z", DataPath=compoutp, UseChildId=true, LinkedPaths=linkedPaths};
            // A new CxvVectorPropertyData is created on every call, so the setter always sees a
            // different reference and raises change notification for the grid binding.
            grdQualifiers_GridData = new CxvVectorPropertyData(this, vectorProperty1);
        }
		public string compoutp {
			get{
			// Clear any previous Property Watchers
			varWatch0.PropertyDependencyChanged -= varWatch0_PropertyDependencyChangedHandler;
			// Each handler is detached while its watch is cleared and refilled, so a change event
			// raised in that window does not start a nested refresh. Removing before the matching
			// += below keeps one subscription per watch, however often the getter runs.
			varWatch0.Clear();
			varWatch1.PropertyDependencyChanged -= varWatch1_PropertyDependencyChangedHandler;
			varWatch1.Clear();
			varWatch2.PropertyDependencyChanged -= varWatch2_PropertyDependencyChangedHandler;
			varWatch2.Clear();
			varWatch3.PropertyDependencyChanged -= varWatch3_PropertyDependencyChangedHandler;
			varWatch3.Clear();
			varWatch4.PropertyDependencyChanged -= varWatch4_PropertyDependencyChangedHandler;
			varWatch4.Clear();
			varWatch5.PropertyDependencyChanged -= varWatch5_PropertyDependencyChangedHandler;
			varWatch5.Clear();
			varWatch6.PropertyDependencyChanged -= varWatch6_PropertyDependencyChangedHandler;
			varWatch6.Clear();
			varWatch7.PropertyDependencyChanged -= varWatch7_PropertyDependencyChangedHandler;
			varWatch7.Clear();
			varWatch8.PropertyDependencyChanged -= varWatch8_PropertyDependencyChangedHandler;
			varWatch8.Clear();
			varWatch9.PropertyDependencyChanged -= varWatch9_PropertyDependencyChangedHandler;
			varWatch9.Clear();

			// Each list's count is read with the watch whose handler sets highestIndex to the same
			// number. ValueToInt32 returns an int?, and a null count is treated as 0 in the
			// comparison below.
			int? var0 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.PHASE", "child_count", null, varWatch0));
			int? var1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.COMPS", "child_count", null, varWatch1));
			int? var2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.TEMP", "child_count", null, varWatch2));
			int? var3 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.L2_COMPS", "child_count", null, varWatch3));
			int? var4 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.PRES", "child_count", null, varWatch4));
			int? var5 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.LVPCT", "child_count", null, varWatch5));
			int? var6 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.BASIS", "child_count", null, varWatch6));
			int? var7 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.COMP_GROUPS", "child_count", null, varWatch7));
			int? var8 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.BASE_COMPS", "child_count", null, varWatch8));
			int? var9 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.BASE_GROUPS", "child_count", null, varWatch9));

			// Reset the Property Watchers
			varWatch0.PropertyDependencyChanged += varWatch0_PropertyDependencyChangedHandler;
			varWatch1.PropertyDependencyChanged += varWatch1_PropertyDependencyChangedHandler;
			varWatch2.PropertyDependencyChanged += varWatch2_PropertyDependencyChangedHandler;
			varWatch3.PropertyDependencyChanged += varWatch3_PropertyDependencyChangedHandler;
			varWatch4.PropertyDependencyChanged += varWatch4_PropertyDependencyChangedHandler;
			varWatch5.PropertyDependencyChanged += varWatch5_PropertyDependencyChangedHandler;
			varWatch6.PropertyDependencyChanged += varWatch6_PropertyDependencyChangedHandler;
			varWatch7.PropertyDependencyChanged += varWatch7_PropertyDependencyChangedHandler;
			varWatch8.PropertyDependencyChanged += varWatch8_PropertyDependencyChangedHandler;
			varWatch9.PropertyDependencyChanged += varWatch9_PropertyDependencyChangedHandler;

			int?[] values = new int?[] {var0,var1,var2,var3,var4,var5,var6,var7,var8,var9};
			// The scan starts from the previous winner, or from the list whose handler fired last,
			// at its current count. If that count is null, highestValue keeps what it held after
			// the previous call.
			if (null != values[highestIndex])
			{
				highestValue = values[highestIndex].Value;
			}
			int? tempValue;
			for (int i = 0; i <= 9; i++)
			{
				tempValue = values[i];
				// The test is strictly greater, so a tie keeps the starting candidate. Example:
				// highestIndex 0, with PHASE 2, COMPS 5, TEMP 5 and the rest null. highestValue
				// starts at 2, i=1 moves to COMPS with 5, and i=2 does not beat 5, so the result
				// is @main.Input.COMPS.
				if ((null == tempValue ? 0 : tempValue.Value) > highestValue)
				{
					highestIndex = i;
					highestValue = values[i].Value;
				}
			}
			string highestVariable = "";
			// highestIndex is only set to a loop index or to a handler constant from 0 to 9, so
			// one case always matches and highestVariable is never left empty.
			switch(highestIndex)
			{
				case 0:
					highestVariable = "PHASE";
					break;
				case 1:
					highestVariable = "COMPS";
					break;
				case 2:
					highestVariable = "TEMP";
					break;
				case 3:
					highestVariable = "L2_COMPS";
					break;
				case 4:
					highestVariable = "PRES";
					break;
				case 5:
					highestVariable = "LVPCT";
					break;
				case 6:
					highestVariable = "BASIS";
					break;
				case 7:
					highestVariable = "COMP_GROUPS";
					break;
				case 8:
					highestVariable = "BASE_COMPS";
					break;
				case 9:
					highestVariable = "BASE_GROUPS";
					break;
			}

			return "@main.Input." + highestVariable;
			}
		}
		public object grdQualifiers_GridData {
			get{
				// The grid data is built on the first read. Later rebuilds come from the watch
				// handlers, which call Refresh_Qualifiers_GridData directly.
				if (_grdQualifiers_GridData == null)
				{
					Refresh_Qualifiers_GridData();
				}
				return _grdQualifiers_GridData;
			}
			private set{
				// This is a reference comparison. Each refresh creates a new object, so each
				// refresh raises OnPropertyChanged.
				if (value != _grdQualifiers_GridData)
				{
					this._grdQualifiers_GridData = value;
					this.OnPropertyChanged("grdQualifiers_GridData");
				}
			}
		}
		private CxvPropertyWatch varWatch0 = new CxvPropertyWatch();
		/// <summary>
		/// Both fields persist between compoutp reads. The index names the starting candidate and
		/// the value is that candidate's count, and the scan updates both.
		/// </summary>
		private int highestIndex = 0;
		private int highestValue = 0;

		private EventHandler _varWatch0_PropertyDependencyChangedHandler;
		private EventHandler varWatch0_PropertyDependencyChangedHandler
		{
			get
			{
				// The delegate is created once and cached, so the same instance is passed to every
				// += and -= on varWatch0.
				if (null == _varWatch0_PropertyDependencyChangedHandler)
				{
					_varWatch0_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Marks PHASE as the starting candidate before the rebuild reads
							// compoutp again. PHASE then keeps the grid unless another list has
							// strictly more children.
							highestIndex = 0;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch0_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch1 = new CxvPropertyWatch();

		private EventHandler _varWatch1_PropertyDependencyChangedHandler;
		private EventHandler varWatch1_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch1_PropertyDependencyChangedHandler)
				{
					_varWatch1_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Same pattern as varWatch0, with COMPS at index 1 as the starting
							// candidate.
							highestIndex = 1;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch1_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch2 = new CxvPropertyWatch();

		private EventHandler _varWatch2_PropertyDependencyChangedHandler;
		private EventHandler varWatch2_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch2_PropertyDependencyChangedHandler)
				{
					_varWatch2_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Example: COMPS has 5 children and sets the count path, then TEMP
							// grows to 5. highestIndex becomes 2 and highestValue 5, and COMPS
							// does not exceed 5, so the grid now follows @main.Input.TEMP.
							highestIndex = 2;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch2_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch3 = new CxvPropertyWatch();

		private EventHandler _varWatch3_PropertyDependencyChangedHandler;
		private EventHandler varWatch3_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch3_PropertyDependencyChangedHandler)
				{
					_varWatch3_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// L2_COMPS, index 3, becomes the starting candidate, so it wins any
							// tie on the next scan.
							highestIndex = 3;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch3_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch4 = new CxvPropertyWatch();

		private EventHandler _varWatch4_PropertyDependencyChangedHandler;
		private EventHandler varWatch4_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch4_PropertyDependencyChangedHandler)
				{
					_varWatch4_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Index 4 matches the PRES read and the PRES case in compoutp.
							highestIndex = 4;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch4_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch5 = new CxvPropertyWatch();

		private EventHandler _varWatch5_PropertyDependencyChangedHandler;
		private EventHandler varWatch5_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch5_PropertyDependencyChangedHandler)
				{
					_varWatch5_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Index 5 matches the LVPCT read and switch case.
							highestIndex = 5;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch5_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch6 = new CxvPropertyWatch();

		private EventHandler _varWatch6_PropertyDependencyChangedHandler;
		private EventHandler varWatch6_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch6_PropertyDependencyChangedHandler)
				{
					_varWatch6_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Index 6 matches the BASIS read and switch case.
							highestIndex = 6;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch6_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch7 = new CxvPropertyWatch();

		private EventHandler _varWatch7_PropertyDependencyChangedHandler;
		private EventHandler varWatch7_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch7_PropertyDependencyChangedHandler)
				{
					_varWatch7_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							//save the focused control
							IInputElement focusedControl = Keyboard.FocusedElement;
							// Of the ten handlers, only this COMP_GROUPS handler saves keyboard
							// focus before the rebuild and restores it afterwards.
							highestIndex = 7;
							Refresh_Qualifiers_GridData();
							//Set the focus back to previously focused control which is being destroyed
							Keyboard.Focus(focusedControl);
						});
				}
				return _varWatch7_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch8 = new CxvPropertyWatch();

		private EventHandler _varWatch8_PropertyDependencyChangedHandler;
		private EventHandler varWatch8_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch8_PropertyDependencyChangedHandler)
				{
					_varWatch8_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// Index 8 matches the BASE_COMPS read and switch case.
							highestIndex = 8;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch8_PropertyDependencyChangedHandler;
			}
		}

		private CxvPropertyWatch varWatch9 = new CxvPropertyWatch();

		private EventHandler _varWatch9_PropertyDependencyChangedHandler;
		private EventHandler varWatch9_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == _varWatch9_PropertyDependencyChangedHandler)
				{
					_varWatch9_PropertyDependencyChangedHandler = new EventHandler(
						(d, e) => 
						{
							// BASE_GROUPS is the last index, so the scan visits it last and the
							// switch maps it to its final case.
							highestIndex = 9;
							Refresh_Qualifiers_GridData();
						});
				}
				return _varWatch9_PropertyDependencyChangedHandler;
			}
		}

    }
}
