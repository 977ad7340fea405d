namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    /// <summary>The view model of the sensitivity Vary page.</summary>
    public class MMSensitivi_Input_Vary_ViewModel : MMVaryRows_ViewModel
    {
        public MMSensitivi_Input_Vary_ViewModel() : base("SENSITIVITY.VARY", "VARY") { }
    }

    /// <summary>The view model of the sensitivity Define page.</summary>
    public class MMSensitivi_Input_Define_ViewModel : MMVaryRows_ViewModel
    {
        public MMSensitivi_Input_Define_ViewModel() : base("SENSITIVITY.FVN", "FVN") { }
    }
}

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Optimization
{
    /// <summary>The view model of the optimization Vary page.</summary>
    public class MMOptimizat_Input_Vary_ViewModel : MMVaryRows_ViewModel
    {
        public MMOptimizat_Input_Vary_ViewModel() : base("OPTIMIZATION.VARY", "VARY") { }
    }
}

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    /// <summary>The view model of the data regression Vary page.</summary>
    public class MMDataFit_Input_Vary_ViewModel : MMVaryRows_ViewModel
    {
        public MMDataFit_Input_Vary_ViewModel() : base("DATA-FIT.VARY", "VARY") { }
    }
}
