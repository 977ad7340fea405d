/*
 * Builds the crystallizer specification page and a view model that reads values from two node
 * groups: specifications under "@main.Specifications" and generic settings under "@main.Generic".
 * One tab-item property gathers several of those values by name into complete, entered and
 * accessible lists for the page's tab. The view model is declared partial, so further members of
 * it may sit in other parts of the class.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	/// <summary>
	/// Interaction logic for MMCryst_Setup_Specif.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCryst.MMCryst_Setup_Specif")]
	public partial class MMCryst_Setup_Specif : MMTabPage
	{		
		
		public MMCryst_Setup_Specif()
		{			
			// The view model type is set before InitializeComponent, as on the crusher pages.
			this.ViewModelType = typeof(MMCryst_Setup_Specif_ViewModel);		
			this.InitializeComponent();				
		}			
		
	}

    public partial class MMCryst_Setup_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Getters are read-only, and each returns GetValue for the declaration whose registered
        /// name matches it, including the capitalised CryOut.
        /// </summary>
        public object crsize { get { return GetValue(crsize_Property); } }
        public object temperat { get { return GetValue(temperat_Property); } }
        public object pressure { get { return GetValue(pressure_Property); } }
        public object heat { get { return GetValue(heat_Property); } }
        public object duty { get { return GetValue(duty_Property); } }
        public object cryopt { get { return GetValue(cryopt_Property); } }
        public object CryOut { get { return GetValue(CryOut_Property); } }
        public object nuclvol { get { return GetValue(nuclvol_Property); } }
        public object spcspec1 { get { return GetValue(spcspec1_Property); } }
        public object spcspec2 { get { return GetValue(spcspec2_Property); } }
        public object spcspec1c { get { return GetValue(spcspec1c_Property); } }
        public object spcspec2c { get { return GetValue(spcspec2c_Property); } }
        public object tabitem { get { return GetValue(tabitem_Property); } }

        /// <summary>
        /// The first five declarations read from Specifications. The name pressure maps to the node
        /// PDROP, not to a node of the same name.
        /// </summary>
        public static readonly CxvPropertyDeclaration crsize_Property = CxvPropertyDeclaration.Register(
           "crsize",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Specifications.CRYSTLSZ" });

        public static readonly CxvPropertyDeclaration temperat_Property = CxvPropertyDeclaration.Register(
           "temperat",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Specifications.TEMP" });

        public static readonly CxvPropertyDeclaration pressure_Property = CxvPropertyDeclaration.Register(
           "pressure",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Specifications.PDROP" });

        public static readonly CxvPropertyDeclaration heat_Property = CxvPropertyDeclaration.Register(
           "heat",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Specifications.HEAT" });

        public static readonly CxvPropertyDeclaration duty_Property = CxvPropertyDeclaration.Register(
           "duty",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Specifications.DUTY" });

        /// <summary>
        /// From here on the paths come from Generic. The spcspec names read SPSPECIE nodes, and the
        /// c variants read SPSPECIEC1 and SPSPECIEC2.
        /// </summary>
        public static readonly CxvPropertyDeclaration cryopt_Property = CxvPropertyDeclaration.Register(
           "cryopt",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.CRYOPT" });

        public static readonly CxvPropertyDeclaration CryOut_Property = CxvPropertyDeclaration.Register(
           "CryOut",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.CRYOUT" });

        public static readonly CxvPropertyDeclaration nuclvol_Property = CxvPropertyDeclaration.Register(
           "nuclvol",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.NUCLVOL" });

        public static readonly CxvPropertyDeclaration spcspec1_Property = CxvPropertyDeclaration.Register(
           "spcspec1",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.SPSPECIE1" });

        public static readonly CxvPropertyDeclaration spcspec2_Property = CxvPropertyDeclaration.Register(
           "spcspec2",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.SPSPECIE2" });

        public static readonly CxvPropertyDeclaration spcspec1c_Property = CxvPropertyDeclaration.Register(
           "spcspec1c",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.SPSPECIEC1" });

        public static readonly CxvPropertyDeclaration spcspec2c_Property = CxvPropertyDeclaration.Register(
           "spcspec2c",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Generic.SPSPECIEC2" });

        /// <summary>
        /// The lists can overlap: heat and cryopt sit in both the entered and the accessible list,
        /// and duty is only accessible. The three complete names, crsize, temperat and pressure,
        /// are all Specifications values. The remaining Generic values, CryOut, nuclvol and the
        /// four spcspec entries, are in no list here.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabitem_Property = CxvPropertyDeclaration.Register(
           "tabitem",
           typeof(MMCryst_Setup_Specif_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@crsize", "@temperat", "@pressure" }, EnteredDataPaths = { "@heat", "@cryopt" }, AccessibleDataPaths = { "@cryopt", "@heat", "@duty" } });
    }
}
