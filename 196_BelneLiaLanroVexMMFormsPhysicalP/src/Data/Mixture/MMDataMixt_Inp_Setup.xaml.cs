/*
 * Defines a tab page and its view model, which exposes seven properties bound to fields under
 * @main.Input. A static constructor registers every declaration once per type, before any instance
 * reads one. Two of them are multi-map properties that turn a chosen option into a fixed code
 * written to one variable. The equilibrium selector maps eight options onto DATATYPE1, and the
 * composition basis selector maps six onto COMPOSITION. The other five are plain variable
 * properties, three of them with an explicit exposed type. Each getter returns GetValue of its
 * declaration.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    [ProgId("MMDataMixt.MMDataMixt_Inp_Setup")]
    public partial class MMDataMixt_Inp_Setup : MMTabPage
    {
        public MMDataMixt_Inp_Setup()
        {
            // The view model type is assigned before InitializeComponent, the same order the CO
            // package page uses.
            this.ViewModelType = typeof(MMDataMixt_Inp_Setup_ViewModel);

            InitializeComponent();

        }
    }

    public class MMDataMixt_Inp_Setup_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// These seven fields are readonly with no initializer. The static constructor assigns them
        /// in the same order they are declared here.
        /// </summary>
        public readonly static CxvPropertyDeclaration cboEqulibrium_MultiMap_Property;

        public readonly static CxvPropertyDeclaration lbutTemperature_var1_Property;

        public readonly static CxvPropertyDeclaration lbtuPressure_var1_Property;

        public readonly static CxvPropertyDeclaration cboDatatype_varDatatype_Property;

        public readonly static CxvPropertyDeclaration cboCompositionBasis_MultiMap_Property;

        public readonly static CxvPropertyDeclaration cboCompBasisUnit_var1_Property;

        public readonly static CxvPropertyDeclaration lstpMixture_var1_Property;
        static MMDataMixt_Inp_Setup_ViewModel()
        {
				// Each option below writes one fixed code to the variable cboEqulibrium_var1, and
				// the Variables list ties that variable to @main.Input.DATATYPE1. For example,
				// choosing "Transport" (option 3) maps to TRANSPORT.
				cboEqulibrium_MultiMap_Property = CxvPropertyDeclaration.Register("cboEqulibrium_MultiMap", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvMultiMapProperty
{
	Variables = 
	{
		new CxvMultiMapVariable
		{			
			// This Name is the key that every option's CxvMultiMapValue.Variable refers back to.
			// Renaming it means changing all eight references to match.
			Name = "cboEqulibrium_var1",
			DataPath = "@main.Input.DATATYPE1",
		},	
	},
	Options = 
	{
		new CxvMultiMapOption
		{
			// Each option pairs a Display text with a DisplayResourceKey, built from the view
			// model name and that text, plus an internal Value key numbered 1 to 8.
			Display = "Phase equilibrium",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Phase_equilibrium",
			Value = "cboEqulibrium_MultiMapOption_1",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboEqulibrium_var1",
					Value = "EQUILIBRIUM",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Thermodynamic",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Thermodynamic",
			Value = "cboEqulibrium_MultiMapOption_2",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboEqulibrium_var1",
					Value = "THERMODYNAMIC",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Transport",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Transport",
			Value = "cboEqulibrium_MultiMapOption_3",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboEqulibrium_var1",
					Value = "TRANSPORT",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Electrolyte",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Electrolyte",
			Value = "cboEqulibrium_MultiMapOption_4",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboEqulibrium_var1",
					Value = "ELECTROLYTE",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Salt solubility",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Salt_solubility",
			Value = "cboEqulibrium_MultiMapOption_5",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboEqulibrium_var1",
					Value = "SALTSOLUBILITY",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "User",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_User",
			Value = "cboEqulibrium_MultiMapOption_6",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboEqulibrium_var1",
					Value = "USER",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "For estimation",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_For_estimation",
			Value = "cboEqulibrium_MultiMapOption_7",
			Values = 
			{
				new CxvMultiMapValue
				{
					// Codes do not always follow labels. "For estimation" maps to PCES, and "Phase
					// equilibrium" maps to EQUILIBRIUM.
					Variable = "cboEqulibrium_var1",
					Value = "PCES",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "All",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_All",
			Value = "cboEqulibrium_MultiMapOption_8",
			Values = 
			{
				new CxvMultiMapValue
				{
					// This is the last of the eight options. A new option needs its own Value key
					// and a CxvMultiMapValue naming cboEqulibrium_var1.
					Variable = "cboEqulibrium_var1",
					Value = "ALL",
				},
			},
		},
	}
});

				
				// Temperature and pressure are bound without ExposeAs, unlike the string and array
				// properties below.
				lbutTemperature_var1_Property = CxvPropertyDeclaration.Register("lbutTemperature_var1", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvVariableProperty
{
	DataPath = "@main.Input.TEMP",
});

				
				lbtuPressure_var1_Property = CxvPropertyDeclaration.Register("lbtuPressure_var1", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvVariableProperty
{
	DataPath = "@main.Input.PRES",
});

				
				// STATESPEC is exposed as a string through a plain variable property, so no option
				// list limits the values it can hold.
				cboDatatype_varDatatype_Property = CxvPropertyDeclaration.Register("cboDatatype_varDatatype", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvVariableProperty
{
	ExposeAs = CxvVariableTypeCode.CxtString,
	DataPath = "@main.Input.STATESPEC",
});

				
				// Six options each write one code to COMPOSITION through the variable
				// cboCompositionBasis_Composition. For example, "Mole percent" (option 4) maps to
				// MOLE-PCT.
				cboCompositionBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboCompositionBasis_MultiMap", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvMultiMapProperty
{
	Variables = 
	{
		new CxvMultiMapVariable
		{			
			// Every option's Variable entry must match this Name, or that option's value has no
			// variable to go to.
			Name = "cboCompositionBasis_Composition",
			DataPath = "@main.Input.COMPOSITION",
		},	
	},
	Options = 
	{
		new CxvMultiMapOption
		{
			Display = "Mass fraction",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
			Value = "cboCompositionBasis_MultiMapOption_1",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboCompositionBasis_Composition",
					Value = "MASS-FRAC",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Mass percent",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass_percent",
			Value = "cboCompositionBasis_MultiMapOption_2",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboCompositionBasis_Composition",
					Value = "MASS-PCT",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Mole fraction",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
			Value = "cboCompositionBasis_MultiMapOption_3",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboCompositionBasis_Composition",
					Value = "MOLE-FRAC",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Mole percent",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole_percent",
			Value = "cboCompositionBasis_MultiMapOption_4",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboCompositionBasis_Composition",
					Value = "MOLE-PCT",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Mole",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole",
			Value = "cboCompositionBasis_MultiMapOption_5",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboCompositionBasis_Composition",
					Value = "MOLE",
				},
			},
		},
		new CxvMultiMapOption
		{
			Display = "Mass",
                    DisplayResourceKey = "MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass",
			Value = "cboCompositionBasis_MultiMapOption_6",
			Values = 
			{
				new CxvMultiMapValue
				{
					Variable = "cboCompositionBasis_Composition",
					Value = "MASS",
				},
			},
		},
	}
});

				
				// The unit is stored in COMP_UNIT, a separate field from the COMPOSITION basis
				// chosen above, and is exposed as a string.
				cboCompBasisUnit_var1_Property = CxvPropertyDeclaration.Register("cboCompBasisUnit_var1", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvVariableProperty
{
	ExposeAs = CxvVariableTypeCode.CxtString,
	DataPath = "@main.Input.COMP_UNIT",
});

				
				// CIDS is exposed as an array. This is the only declaration in these files that
				// sets AllowSort, and it sets it to false.
				lstpMixture_var1_Property = CxvPropertyDeclaration.Register("lstpMixture_var1", typeof(MMDataMixt_Inp_Setup_ViewModel), 
new CxvVariableProperty
{
	ExposeAs = CxvVariableTypeCode.CxtArray,
	DataPath = "@main.Input.CIDS",
	AllowSort = false,
});

        }
		        

        /// <summary>
        /// Each getter returns GetValue of its declaration as an object. No setters are declared
        /// here.
        /// </summary>
        public object cboEqulibrium_MultiMap { get { return this.GetValue(cboEqulibrium_MultiMap_Property); } }

        public object lbutTemperature_var1 { get { return this.GetValue(lbutTemperature_var1_Property); } }

        public object lbtuPressure_var1 { get { return this.GetValue(lbtuPressure_var1_Property); } }

        public object cboDatatype_varDatatype { get { return this.GetValue(cboDatatype_varDatatype_Property); } }

        public object cboCompositionBasis_MultiMap { get { return this.GetValue(cboCompositionBasis_MultiMap_Property); } }

        public object cboCompBasisUnit_var1 { get { return this.GetValue(cboCompBasisUnit_var1_Property); } }

        public object lstpMixture_var1 { get { return this.GetValue(lstpMixture_var1_Property); } }

    }
}
