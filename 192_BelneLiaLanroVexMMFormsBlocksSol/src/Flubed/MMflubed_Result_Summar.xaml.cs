/*
 * Builds a results summary tab page in which each of seventeen values named by a data path under
 * "@main.Output" is exposed as a read-only property. The view model registers one static
 * CxvPropertyDeclaration per value, and each getter returns GetValue on its declaration. Two of
 * the values, EXQCALC and MOLE_GEN, also carry a visibility condition that tests a flag path for
 * "1". The view sets its ViewModelType to this view model before it loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    #region View Model

    /// <summary>
    /// Each static field below passes three things to Register: a name string, this class as the
    /// owner type, and a CxvVariableProperty whose DataPath names the output value. The name string
    /// is the same as the name of the getter further down that reads the field.
    /// </summary>
    public class MMflubed_Result_Summar_ViewModel : MMTabPageViewModel
{
   
    /// <summary>
    /// The initializer sets only DataPath, so this value has no visibility condition. Fields 2 to
    /// 14, 16 and the getters that read them follow the same pattern.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.H_BOTTOMZONE",
        
    
    }
    );
    
    /// <summary>
    /// A new value needs three matching pieces: a static field, a Register name, and a getter that
    /// passes that field to GetValue. A name or field that differs between them pairs the getter
    /// with a different declaration.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.H_FREEBOARD",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.TDH_FOM_CORR",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.TDH_FROM_PROF",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.SOL_HOLDUP",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.NUM_PART",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.SURFACE",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.DISTR_DPCALC",
        
    
    }
    );
    
    /// <summary>
    /// Declarations 8 to 12 each point at a separate DPCALC output path. Each one is registered on
    /// its own, so changing one path leaves the others unchanged.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.BOT_DPCALC",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.FREE_DPCALC",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.BED_DPCALC",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.TOT_DPCALC",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.QCALC",
        
    
    }
    );
    
    public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.VELOCITY",
        
    
    }
    );
    
    /// <summary>
    /// This is the first declaration with an IsVisibleCondition. The CxvLogicalTest reads a second
    /// path, HXFLAG, with the Equal operator against Value "1". The value shown is EXQCALC, and the
    /// test path is HXFLAG, so the flag and the value are separate outputs. Value is given as the
    /// string "1", not a number.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.EXQCALC",
         IsVisibleCondition = 
                    new CxvLogicalTest() { 
                      DataPath = "@main.Output.HXFLAG",
                      Operator = CxvLogicalOperator.Equal,
                      Value = "1"
                    }
    }
    );
    
    

    /// <summary>
    /// There is no condition here, unlike the declarations just before and after. TEMP is
    /// registered the same way as the plain values above.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.TEMP",
        
    
    }
    );
    
    /// <summary>
    /// This works like the HXFLAG test above, but the condition reads MOLE_FLAG and compares it
    /// with "1" to govern MOLE_GEN.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMflubed_Result_Summar_ViewModel),
    new CxvVariableProperty()
    {
        DataPath = "@main.Output.MOLE_GEN",
         IsVisibleCondition = 
                    new CxvLogicalTest() { 
                      DataPath = "@main.Output.MOLE_FLAG",
                      Operator = CxvLogicalOperator.Equal,
                      Value = "1"
                    }
    }
    );
    


    /// <summary>
    /// Exposes the following CxService properties:
    ///   @main.Output.H_BOTTOMZONE
    ///   @main.Output.H_FREEBOARD
    ///   @main.Output.TDH_FOM_CORR
    ///   @main.Output.TDH_FROM_PROF
    ///   @main.Output.SOL_HOLDUP
    ///   @main.Output.NUM_PART
    ///   @main.Output.SURFACE
    ///   @main.Output.DISTR_DPCALC
    ///   @main.Output.BOT_DPCALC
    ///   @main.Output.FREE_DPCALC
    ///   @main.Output.BED_DPCALC
    ///   @main.Output.TOT_DPCALC
    ///   @main.Output.QCALC
    ///   @main.Output.VELOCITY
    ///   @main.Output.EXQCALC
    ///   @main.Output.TEMP
    ///   @main.Output.MOLE_GEN
    /// </summary> 

    public object MMLBUText1_var1 {
	// Each getter is typed as object and passes its static declaration to GetValue, returning the
	// result unchanged. None of the getters has a setter, so this class offers no way to write the
	// values through these properties.
	get { 
	    return GetValue(MMLBUText1_var1_Property);
	}
    }
    
    public object MMLBUText2_var1 {
	get { 
	    return GetValue(MMLBUText2_var1_Property);
	}
    }
    
    public object MMLBUText3_var1 {
	get { 
	    return GetValue(MMLBUText3_var1_Property);
	}
    }

    public object MMLBUText4_var1 {
	get { 
	    return GetValue(MMLBUText4_var1_Property);
	}
    }
    
    public object MMLBUText5_var1 {
	get { 
	    return GetValue(MMLBUText5_var1_Property);
	}
    }
    
    public object MMLBUText6_var1 {
	get { 
	    return GetValue(MMLBUText6_var1_Property);
	}
    }

    public object MMLBUText7_var1 {
	get { 
	    return GetValue(MMLBUText7_var1_Property);
	}
    }
    
    public object MMLBUText8_var1 {
	get { 
	    return GetValue(MMLBUText8_var1_Property);
	}
    }
    
    public object MMLBUText9_var1 {
	get { 
	    return GetValue(MMLBUText9_var1_Property);
	}
    }

    public object MMLBUText10_var1 {
	get { 
	    return GetValue(MMLBUText10_var1_Property);
	}
    }
    
    public object MMLBUText11_var1 {
	get { 
	    return GetValue(MMLBUText11_var1_Property);
	}
    }
    
    public object MMLBUText12_var1 {
	get { 
	    return GetValue(MMLBUText12_var1_Property);
	}
    }

    public object MMLBUText13_var1 {
	get { 
	    return GetValue(MMLBUText13_var1_Property);
	}
    }
    
    public object MMLBUText14_var1 {
	get { 
	    return GetValue(MMLBUText14_var1_Property);
	}
    }
    
    /// <summary>
    /// This getter reads the declaration that holds the HXFLAG condition. The getter itself does
    /// not test the flag.
    /// </summary>
    public object MMLBUText15_var1 {
	get { 
	    return GetValue(MMLBUText15_var1_Property);
	}
    }

    public object MMLBUText16_var1 {
	get { 
	    return GetValue(MMLBUText16_var1_Property);
	}
    }
    
    /// <summary>
    /// This is the last getter, paired with the MOLE_GEN declaration and its MOLE_FLAG condition.
    /// </summary>
    public object MMLBUText17_var1 {
	get { 
	    return GetValue(MMLBUText17_var1_Property);
	}
    }
    
    

}
#endregion

    #region View
    /// <summary>
    /// Interaction logic for MMflubed_Result_Summar.xaml
    /// </summary>
    [ProgId("MMFlubed.MMflubed_Result_Summar")]
    public partial class MMflubed_Result_Summar : MMTabPage
{
    
    /// <summary>
    /// The view holds no view model instance of its own. It hands its base class only the type,
    /// through ViewModelType.
    /// </summary>
    public MMflubed_Result_Summar()
    {                
	// ViewModelType is assigned before InitializeComponent runs, so the type is already set while
	// the XAML content of this page is being loaded.
	ViewModelType = typeof(MMflubed_Result_Summar_ViewModel);
	// InitializeComponent loads the XAML markup that belongs to this partial class.
	InitializeComponent();    
    }
}

#endregion

}
