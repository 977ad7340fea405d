/*
 * Backs a setup tab page with a unit-name field, a sorted combo box of unit types and a scroll
 * grid with a fixed 117 rows, one per unit type. Each grid row shows a localized label and the
 * value stored under its type. The page class only names its view model type. The view model
 * declares each bindable value through CxvPropertyDeclaration.Register and reads it back with
 * GetValue. On the first data update, OnUpdateData calls EnsureData on every grid row, which turns
 * the row's index parameter into the label and type-key parameters its own bindings read; row i
 * takes VarLabel[i] and varnames[i], so the two lists are read in step.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.IO;  // Support text streams, memory and file oriented streams
using System.Reflection; // Needed for Assembly
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using BelneLia;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using Infragistics;
using System.Collections.Generic;   // for List
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Units_Search_ViewModel : MMTabPageViewModel
    {
		#region Command Declaration

		/// <summary>
		/// Backing fields for the two commands; each is created on the first read of its property
		/// and the same instance is returned after that.
		/// </summary>
		private System.Windows.Input.ICommand _cmdHelp_Command;
		private System.Windows.Input.ICommand _cmdClose_Command;

		public System.Windows.Input.ICommand cmdHelp_Command
        {
			get
            {
                if (_cmdHelp_Command == null)
                {
					// Executing this command runs cmdHelp_CommandExecute with the command
					// parameter.
					_cmdHelp_Command = new CxvDelegateCommand<object>(cmdHelp_CommandExecute);
                }
                return _cmdHelp_Command;
            }
        }

		public System.Windows.Input.ICommand cmdClose_Command
        {
			get
            {
                if (_cmdClose_Command == null)
                {
					// Executing this command runs cmdClose_CommandExecute, which closes the form
					// through the base class.
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

		#endregion
		#region Binding Properties

		public static readonly CxvPropertyDeclaration unitname_Property = CxvPropertyDeclaration.Register(
			"unitname",
			typeof(MMSetup_Units_Search_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "unitname"
			}
		);

			
		public object unitname
		{
			get
			{
				return GetValue(unitname_Property);
				
			}
		}
		
		/// <summary>
		/// Bound to the data path unitlabel and read through the txtUnitName_unitlabel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtUnitName_unitlabel_Property = CxvPropertyDeclaration.Register(
			"txtUnitName_unitlabel",
			typeof(MMSetup_Units_Search_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "unitlabel"
			}
		);

			
		public object txtUnitName_unitlabel
		{
			get
			{
				return GetValue(txtUnitName_unitlabel_Property);
				
			}
		}
		
		public static readonly CxvPropertyDeclaration MMComboBox46_var1_Property = CxvPropertyDeclaration.Register(
			"MMComboBox46_var1",
			typeof(MMSetup_Units_Search_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.VariableList,
				DataPath = "@main.Unit-Types.@unitname",
				Sorted = true
			}
		);

			
		public object MMComboBox46_var1
		{
			get
			{
				return GetValue(MMComboBox46_var1_Property);
				
			}
		}
		
		#endregion
		#region Scroll Grids Binding Properties

		// for Scroll Grids with rows defined
		
		//scrSearch
		
		const int varCount = 117;
		
		/// <summary>
		/// Localized row labels in grid order; a row's index y picks entry y here, so this list
		/// must hold at least varCount entries and stay in step with varnames below.
		/// </summary>
		static List<string> VarLabel = new List<string>() {
			WpfFormsResources.MMSetup_Units_Search_acceleration,WpfFormsResources.MMSetup_Units_Search_Angle,WpfFormsResources.MMSetup_Units_Search_Area,WpfFormsResources.MMSetup_Units_Search_Area_price,WpfFormsResources.MMSetup_Units_Search_Area_usage,WpfFormsResources.MMSetup_Units_Search_Bond_work_index,WpfFormsResources.MMSetup_Units_Search_Chromatic_velocity,WpfFormsResources.MMSetup_Units_Search_Composition,WpfFormsResources.MMSetup_Units_Search_Cost_rate,WpfFormsResources.MMSetup_Units_Search_Content,WpfFormsResources.MMSetup_Units_Search_Current,WpfFormsResources.MMSetup_Units_Search_Delta_T,WpfFormsResources.MMSetup_Units_Search_Density,WpfFormsResources.MMSetup_Units_Search_Diffusivity,WpfFormsResources.MMSetup_Units_Search_Dimensionless,WpfFormsResources.MMSetup_Units_Search_Dipole_moment,WpfFormsResources.MMSetup_Units_Search_Electric_conductivity,WpfFormsResources.MMSetup_Units_Search_Electric_power,WpfFormsResources.MMSetup_Units_Search_Electric_price,WpfFormsResources.MMSetup_Units_Search_Energy,WpfFormsResources.MMSetup_Units_Search_Energy_price,WpfFormsResources.MMSetup_Units_Search_Energy_rate_per_volume,WpfFormsResources.MMSetup_Units_Search_Enthalpy,WpfFormsResources.MMSetup_Units_Search_Enthalpy_cycle,WpfFormsResources.MMSetup_Units_Search_Enthalpy_flow,WpfFormsResources.MMSetup_Units_Search_Enthalpy_opr,WpfFormsResources.MMSetup_Units_Search_Entropy,WpfFormsResources.MMSetup_Units_Search_F_factor,WpfFormsResources.MMSetup_Units_Search_Filter_resistance,WpfFormsResources.MMSetup_Units_Search_Fiscal,WpfFormsResources.MMSetup_Units_Search_Flow,WpfFormsResources.MMSetup_Units_Search_Flux,WpfFormsResources.MMSetup_Units_Search_Flux_heat_area,WpfFormsResources.MMSetup_Units_Search_Flux_mole,WpfFormsResources.MMSetup_Units_Search_Force,WpfFormsResources.MMSetup_Units_Search_Frequency,WpfFormsResources.MMSetup_Units_Search_Head,WpfFormsResources.MMSetup_Units_Search_Heat,WpfFormsResources.MMSetup_Units_Search_Heat_flux,WpfFormsResources.MMSetup_Units_Search_Heat_transfer_coef,WpfFormsResources.MMSetup_Units_Search_Inverse_THC,WpfFormsResources.MMSetup_Units_Search_Inverse_area,WpfFormsResources.MMSetup_Units_Search_Inverse_length,WpfFormsResources.MMSetup_Units_Search_Inverse_pressure,WpfFormsResources.MMSetup_Units_Search_Inverse_temperature,WpfFormsResources.MMSetup_Units_Search_Inverse_time,WpfFormsResources.MMSetup_Units_Search_inverse_vel,WpfFormsResources.MMSetup_Units_Search_Item_price,WpfFormsResources.MMSetup_Units_Search_Length,WpfFormsResources.MMSetup_Units_Search_Ln_inv_time,WpfFormsResources.MMSetup_Units_Search_Mass,WpfFormsResources.MMSetup_Units_Search_Mass_conc,WpfFormsResources.MMSetup_Units_Search_Mass_content,WpfFormsResources.MMSetup_Units_Search_Mass_cycle,WpfFormsResources.MMSetup_Units_Search_Mass_density,WpfFormsResources.MMSetup_Units_Search_Mass_enthalpy,WpfFormsResources.MMSetup_Units_Search_Mass_entropy,WpfFormsResources.MMSetup_Units_Search_Mass_flow,WpfFormsResources.MMSetup_Units_Search_Mass_flux,WpfFormsResources.MMSetup_Units_Search_Mass_heat_capacity,WpfFormsResources.MMSetup_Units_Search_MassLength,WpfFormsResources.MMSetup_Units_Search_Mass_oper,WpfFormsResources.MMSetup_Units_Search_Mass_transfer_coef,WpfFormsResources.MMSetup_Units_Search_Mole_conc,WpfFormsResources.MMSetup_Units_Search_Mole_cycle,WpfFormsResources.MMSetup_Units_Search_Mole_density,WpfFormsResources.MMSetup_Units_Search_Mole_enthalpy,WpfFormsResources.MMSetup_Units_Search_Mole_entropy,WpfFormsResources.MMSetup_Units_Search_Mole_flow,WpfFormsResources.MMSetup_Units_Search_Mole_heat_capacity,WpfFormsResources.MMSetup_Units_Search_Mole_oper,WpfFormsResources.MMSetup_Units_Search_Mole_reaction_rate_vol,WpfFormsResources.MMSetup_Units_Search_Mole_reaction_rate_wt,WpfFormsResources.MMSetup_Units_Search_Mole_volume,WpfFormsResources.MMSetup_Units_Search_Mole_flowLength,WpfFormsResources.MMSetup_Units_Search_Moles,WpfFormsResources.MMSetup_Units_Search_Moment_of_inertia,WpfFormsResources.MMSetup_Units_Search_Number_conc_rate,WpfFormsResources.MMSetup_Units_Search_Number_concentration,WpfFormsResources.MMSetup_Units_Search_Pack_factor,WpfFormsResources.MMSetup_Units_Search_Pdrop_per_ht,WpfFormsResources.MMSetup_Units_Search_Population_density,WpfFormsResources.MMSetup_Units_Search_Power,WpfFormsResources.MMSetup_Units_Search_PowerVolume,WpfFormsResources.MMSetup_Units_Search_Pdrop,WpfFormsResources.MMSetup_Units_Search_Pressure,WpfFormsResources.MMSetup_Units_Search_RhoV2,WpfFormsResources.MMSetup_Units_Search_Solubility_parameter,WpfFormsResources.MMSetup_Units_Search_Solute_permeability,WpfFormsResources.MMSetup_Units_Search_Solvent_permeability,WpfFormsResources.MMSetup_Units_Search_Sound_level,WpfFormsResources.MMSetup_Units_Search_Sp_filter_resistance,WpfFormsResources.MMSetup_Units_Search_Specific_area,WpfFormsResources.MMSetup_Units_Search_Surface_tension,WpfFormsResources.MMSetup_Units_Search_TemperatureVolume,WpfFormsResources.MMSetup_Units_Search_Temperature,WpfFormsResources.MMSetup_Units_Search_Thermal_conductivity,WpfFormsResources.MMSetup_Units_Search_Time,WpfFormsResources.MMSetup_Units_Search_UA,WpfFormsResources.MMSetup_Units_Search_Unit_price,WpfFormsResources.MMSetup_Units_Search_Velocity,WpfFormsResources.MMSetup_Units_Search_VflowLength,WpfFormsResources.MMSetup_Units_Search_VflowRPM,WpfFormsResources.MMSetup_Units_Search_Viscosity,WpfFormsResources.MMSetup_Units_Search_Voltage,WpfFormsResources.MMSetup_Units_Search_Volume,WpfFormsResources.MMSetup_Units_Search_Volume_cycle,WpfFormsResources.MMSetup_Units_Search_Volume_enthalpy,WpfFormsResources.MMSetup_Units_Search_Volume_flow,WpfFormsResources.MMSetup_Units_Search_Volume_heat_capacity,WpfFormsResources.MMSetup_Units_Search_Volume_oper,WpfFormsResources.MMSetup_Units_Search_Volume_price,WpfFormsResources.MMSetup_Units_Search_Volume_usage,WpfFormsResources.MMSetup_Units_Search_VolumeEnergy,WpfFormsResources.MMSetup_Units_Search_VolumeMass,WpfFormsResources.MMSetup_Units_Search_Water_rate,WpfFormsResources.MMSetup_Units_Search_Work
		};
		/// <summary>
		/// Parallel to VarLabel: entry i here is the unit-type key for the row whose label is
		/// VarLabel[i]. Both lists must keep the same order and exactly varCount (117) entries; a
		/// missing or extra entry shifts every later row onto the wrong type, and a shorter list
		/// throws in EnsureData.
		/// </summary>
		static List<string> varnames = new List<string>() {
			"ACCELERATION","ANGLE","AREA","AREA-PRICE","AREA-USAGE","BOND-WORK-IN","CHROM-VEL","COMPOSITION","COST-RATE","CONTENTS","CURRENT","DELTA-T","DENSITY","DIFFUSIVITY","DIMENSIONLES","DIPOLEMOMENT","SIEMENS-M","ELEC-POWER","ELEC-PRICE","ENERGY","ENERGY-PRICE","HEAT-RATE-V","ENTHALPY","ENTHALPY-CYC","ENTHALPY-FLO","ENTHALPY-OPR","ENTROPY","F-FACTOR","FILTER-RESIS","FISCAL","FLOW","FLUX","FLUX-HEAT-AR","FLUX-MOLE","FORCE","FREQUENCY","HEAD","HEAT","HEAT-FLUX","HEAT-TRANS-C","INVERSE-HT-C","INVERSE-AREA","INVERSE-LENG","INVERSE-PRES","INVERSE-TEMP","INVERSE-TIME","INVERSE-VEL","ITEM-PRICE","LENGTH","LN-INV-TIME","MASS","MASS-CONC","MASS-CONTENT","MASS-CYCL","MASS-DENSITY","MASS-ENTHALP","MASS-ENTROPY","MASS-FLOW","MASS-FLUX","MASS-HEAT-CA","MASS-PER-LEN","MASS-OPER","MASS-TRANS-C","MOLE-CONC","MOLE-CYCL","MOLE-DENSITY","MOLE-ENTHALP","MOLE-ENTROPY","MOLE-FLOW","MOLE-HEAT-CA","MOLE-OPER","MOLE-RXN-RAT","MOL-RXN-RATW","MOLE-VOLUME","MOL-FLOW-LEN","MOLES","MOM-INERTIA","NUM-CON-RATE","NUM-CONC","PACK-FACTOR","PDROP-PER-HT","POP-DENSITY","POWER","POWER-VOLUME","PDROP","PRESSURE","RHO-VSQRD","SOLUPARAM","SOLUTE-PERM","SOLVENT-PERM","SOUND-LEVEL","SPEC-FLT-RES","SPECIFICAREA","SURFACE-TENS","TEMP-VOLUME","TEMPERATURE","THERMAL-COND","TIME","UA","UNIT-PRICE","VELOCITY","VFLOW-LENGTH","VFLOW-RPM","VISCOSITY","VOLTAGE","VOLUME","VOLUME-CYCL","VOL-ENTHALPY","VOLUME-FLOW","VOL-HEAT-CAP","VOLUME-OPER","VOLUME-PRICE","VOLUME-USAGE","ENERGY-VOL","MASS-VOLUME","WATER-RATE","WORK"
		};
		
		/// <summary>
		/// Declares the scroll grid as a vector of scrSearch_GridData_ItemTemplate rows, indexed by
		/// a parameter named y with varCount (117) rows fixed in advance; EnsureData resolves that
		/// same name y, so renaming it here would leave every row without its label and type.
		/// </summary>
		public static readonly CxvPropertyDeclaration scrSearch_GridData_Property = CxvPropertyDeclaration.Register(
			"scrSearch_GridData",
			typeof(MMSetup_Units_Search_ViewModel),
			new CxvVectorProperty { ItemType = typeof(scrSearch_GridData_ItemTemplate), IndexBasis = new CxvFixedCountIndexBasis{ Name = "y", FixedCount = varCount } }
			);
			
		public object scrSearch_GridData
		{
			get { return GetValue(scrSearch_GridData_Property); }
		}

        /// <summary>
        /// Runs the base update first, then fills the grid rows, so the rows are set up only after
        /// the base class has done its own update work.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Rows are filled only on the initial update, since a row's label and type key depend
            // only on its fixed index and do not change later.
            if (IsInitialUpdate)
            {
				// The pattern match skips the loop when the value is not a CxvVectorPropertyData,
				// including when it is null.
				if (scrSearch_GridData is CxvVectorPropertyData vector)
				{
					// Each item is cast to the row template; an item of any other type would throw
					// InvalidCastException here.
					foreach (var item in vector)
						((scrSearch_GridData_ItemTemplate)item).EnsureData();
				}
            }
        }

        private void cmdHelp_CommandExecute(object parameter)
        {
        }

        private void cmdClose_CommandExecute(object parameter)
        {
			// Closes the form through the base class's CloseForm; the command parameter is not
			// used.
			CloseForm();
        }


	    /// <summary>
	    /// View model for one grid row: it learns its row number from the y parameter and exposes a
	    /// fixed label plus the value stored for its unit type.
	    /// </summary>
	    public class scrSearch_GridData_ItemTemplate : MMViewModel
	    {
			/// <summary>
			/// Cached row index; it stays null until y resolves to an int, and once set it keeps
			/// EnsureData from setting the parameters again.
			/// </summary>
			int? _index;

			internal void EnsureData()
			{
				if (!_index.HasValue)
				{
					// The as int? conversion gives null when y is missing or not an int; then no
					// parameters are set and a later call tries again. Example: y = 2 sets
					// itemlabel to the Area resource string and itemtype to "AREA".
					_index = ResolveParameter("y") as int?;

					if (_index.HasValue)
					{
					    // The index comes from the grid's fixed count, so it runs from 0 to 116; a
					    // label or key list shorter than that throws ArgumentOutOfRangeException
					    // on these lines.
					    ResolveUpdateParameter("itemlabel", VarLabel[_index.Value]);
					    ResolveUpdateParameter("itemtype", varnames[_index.Value]);
					}
				}
			}
			
			/// <summary>
			/// Returns the row's label as a string, read through the view property path of
			/// MMLBUText1_unitlabel, so a row is identified by its displayed label rather than by
			/// its type key.
			/// </summary>
			public string GetId()
			{
			    return BelneLia.CydaRa.CxsConverter.ValueToString(ResolveViewPropertyPath("MMLBUText1_unitlabel.Value", null));
			}
				

			/// <summary>
			/// Reads the itemlabel parameter set in EnsureData; it is local, read-only and not
			/// calculated, so it only carries the label for display.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText1_unitlabel_Property = CxvPropertyDeclaration.Register(
				"MMLBUText1_unitlabel",
				typeof(scrSearch_GridData_ItemTemplate),
				new CxvParameterProperty
				{
						Parameter = "itemlabel"
				, IsCalculated = false, IsReadOnly=true, IsLocal = true }
				);

				
			public object MMLBUText1_unitlabel
			{
				get
				{
					return GetValue(MMLBUText1_unitlabel_Property);
				}
			}
			
			public static readonly CxvPropertyDeclaration MMLBUText1_unitname_Property = CxvPropertyDeclaration.Register(
				"MMLBUText1_unitname",
				typeof(scrSearch_GridData_ItemTemplate),
				new CxvVariableProperty
				{
						DataPath = "@main.Unit-Types.@itemtype"
				}
				);

				
			public object MMLBUText1_unitname
			{
				get
				{
					return GetValue(MMLBUText1_unitname_Property);
				}
			}
			
		}

		#endregion
    }
     [ProgId("MMSetup.MMSetup_Units_Search")]
    public partial class MMSetup_Units_Search : MMTabPage
    {
		public MMSetup_Units_Search()
		{
        	// ViewModelType is set before InitializeComponent, so the view model type is already
        	// in place while the page's XAML is built.
        	ViewModelType = typeof(MMSetup_Units_Search_ViewModel);
        	InitializeComponent();
		}
    }
}
