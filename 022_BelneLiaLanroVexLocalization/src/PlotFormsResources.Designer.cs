namespace BelneLia.LanroVex.Localization {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings of the plot forms.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PlotFormsResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal PlotFormsResources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.PlotFormsResources", typeof(PlotFormsResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        public static string AddDistillCurveFailed { get { return ResourceManager.GetString("AddDistillCurveFailed", resourceCulture); } }
        public static string AddResidueCurveFailed { get { return ResourceManager.GetString("AddResidueCurveFailed", resourceCulture); } }
        public static string BadProAddObjError { get { return ResourceManager.GetString("BadProAddObjError", resourceCulture); } }
        public static string BadProError { get { return ResourceManager.GetString("BadProError", resourceCulture); } }
        public static string BottomStream { get { return ResourceManager.GetString("BottomStream", resourceCulture); } }
        public static string ChangeToMassBasis { get { return ResourceManager.GetString("ChangeToMassBasis", resourceCulture); } }
        public static string ChangeToMolarBasis { get { return ResourceManager.GetString("ChangeToMolarBasis", resourceCulture); } }
        public static string Composition { get { return ResourceManager.GetString("Composition", resourceCulture); } }
        public static string DistillateStream { get { return ResourceManager.GetString("DistillateStream", resourceCulture); } }
        public static string DrawTielineFailed { get { return ResourceManager.GetString("DrawTielineFailed", resourceCulture); } }
        public static string Error { get { return ResourceManager.GetString("Error", resourceCulture); } }
        public static string ErrorSetInitCoordPair { get { return ResourceManager.GetString("ErrorSetInitCoordPair", resourceCulture); } }
        public static string ErrorTypeOfCrv { get { return ResourceManager.GetString("ErrorTypeOfCrv", resourceCulture); } }
        public static string ErrorTypeOfEnvelope { get { return ResourceManager.GetString("ErrorTypeOfEnvelope", resourceCulture); } }
        public static string ErrorTypeOfLabel { get { return ResourceManager.GetString("ErrorTypeOfLabel", resourceCulture); } }
        public static string FeedStage { get { return ResourceManager.GetString("FeedStage", resourceCulture); } }
        public static string InCrvRemove { get { return ResourceManager.GetString("InCrvRemove", resourceCulture); } }
        public static string InEnvelopeRemove { get { return ResourceManager.GetString("InEnvelopeRemove", resourceCulture); } }
        public static string InLabelRemove { get { return ResourceManager.GetString("InLabelRemove", resourceCulture); } }
        public static string Mass { get { return ResourceManager.GetString("Mass", resourceCulture); } }
        public static string MassBasis { get { return ResourceManager.GetString("MassBasis", resourceCulture); } }
        public static string MateriaBalanceHeader { get { return ResourceManager.GetString("MateriaBalanceHeader", resourceCulture); } }
        public static string Mole { get { return ResourceManager.GetString("Mole", resourceCulture); } }
        public static string MoleBasis { get { return ResourceManager.GetString("MoleBasis", resourceCulture); } }
        public static string NotFeasible { get { return ResourceManager.GetString("NotFeasible", resourceCulture); } }
        public static string PlotAreaAddCollectionObjException { get { return ResourceManager.GetString("PlotAreaAddCollectionObjException", resourceCulture); } }
        public static string PlotAreaFindParentLabelException { get { return ResourceManager.GetString("PlotAreaFindParentLabelException", resourceCulture); } }
        public static string PlotAreaPrintAreaException { get { return ResourceManager.GetString("PlotAreaPrintAreaException", resourceCulture); } }
        public static string PlotAreaPropertiesSaveException { get { return ResourceManager.GetString("PlotAreaPropertiesSaveException", resourceCulture); } }
        public static string PlotAreaPropertiesSetException { get { return ResourceManager.GetString("PlotAreaPropertiesSetException", resourceCulture); } }
        public static string PlotAreaRelaseRfsException { get { return ResourceManager.GetString("PlotAreaRelaseRfsException", resourceCulture); } }
        public static string PlotAreaRemoveCollectionObjException { get { return ResourceManager.GetString("PlotAreaRemoveCollectionObjException", resourceCulture); } }
        public static string Recovery { get { return ResourceManager.GetString("Recovery", resourceCulture); } }
        public static string Stage { get { return ResourceManager.GetString("Stage", resourceCulture); } }
        public static string SumGreater1 { get { return ResourceManager.GetString("SumGreater1", resourceCulture); } }
        public static string SwitchToEquilateral { get { return ResourceManager.GetString("SwitchToEquilateral", resourceCulture); } }
        public static string SwitchToTriangle { get { return ResourceManager.GetString("SwitchToTriangle", resourceCulture); } }
        public static string Temperature { get { return ResourceManager.GetString("Temperature", resourceCulture); } }
        public static string TemperatureProfile { get { return ResourceManager.GetString("TemperatureProfile", resourceCulture); } }
        public static string VF { get { return ResourceManager.GetString("VF", resourceCulture); } }
    }
}
