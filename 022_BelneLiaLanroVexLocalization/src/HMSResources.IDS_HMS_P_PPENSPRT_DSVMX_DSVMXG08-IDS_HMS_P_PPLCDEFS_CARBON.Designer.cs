namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class HMSResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Mean molar mass的显示标签.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXG08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXG08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infinite-dilution heat of solution of the halide (HX) and the water (H20), heat of solution of the halide at infinite dilution.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infinite-dilution heat of solution of the halide (HX) and the quinoline (C9H7N),  heat of solution of the halide at infinite dilution.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infinite-dilution heat of solution of the halide (HX) and the methanol (CH4O), heat of solution of the halide at infinite dilution.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infinite-dilution heat of solution of the halide (HX) and the isoquinoline (C9H7N), heat of solution of the halide at infinite dilution.
        ///.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infinite-dilution heat of solution of the halide (HX) and some other (unspecified) solvent (S), heat of solution of the halide at infinite dilution.
        ///.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXH5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y interaction parameter for the pair (HX, H2O).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXHLK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alpha interaction parameter for the pair (HX, H2O).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXMLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean parachor.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean critical pressure.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component molar phase split fraction.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pitzer Snyder interpolation parameter for Brock and Bird method.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stiel-Thodos correlation, interpolation parameter for Brock and Bird method.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missenard correlation, interpolation parameter for Brock and Bird method.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shan method, interpolation parameter for Brock and Bird method.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wahl correlation, interpolation parameter for Brock and Bird method.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean thermal conductivity.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean specific gravity.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean accentric factor.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXR08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component mole phase split fraction to vector phase（CP.MixedCpSolid、Solid、MixedCpLiquid、Liquid）.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stein interaction parameter 2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXSF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stein interaction parameter 1.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Van der Vaals volume.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXVT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waston K factor.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXW95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXW95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous short parameter【error】.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GAMPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GAMPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter misceilaneous miscellaneous short parameter ： &lt;Poynting active correction&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GAMPC_GAMPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GAMPC_GAMPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplier of the molar activity of species jj when using the first carbanion.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GAMPC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GAMPC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplier of the molar activity of species jj when using the first carbanidn.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GAMPC1_GAMPC100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GAMPC1_GAMPC100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute;&lt;GLXS&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXS11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXS11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXSFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXSFH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXSP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXSPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXSPUF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXSUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXSUFV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GLXS_GLXSV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GLXS_GLXSV8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Gas. Property Method For：&lt;Gas&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_GSXS_GSXS00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_GSXS_GSXS00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute: &lt;HLXS&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXS12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXS12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXSFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXSFH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXSNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXSNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General，Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXSP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXSPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXSPUF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXSUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXSUFV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General, Property method for：&lt;Miscellaneous Short&gt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HLXS_HLXSV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HLXS_HLXSV8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Henry's Law constant[error].
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant value: Henry's Law Constant - Gas Solubility.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRY_HNRY00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRY_HNRY00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant value: Henry's Law Constant - Gas Solubility.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRY_HNRY01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRY_HNRY01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant value: Henry's Law Constant - Gas Solubility.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRY_HNRY02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRY_HNRY02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant value: Henry's Law Constant - Gas Solubility.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRY_HNRY40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRY_HNRY40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Henry's law constant parameter[error].
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRYPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRYPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Henry's Law Constant Parameter: Henry's Law Constant-Gas Solubility, 4 Constant Power Form.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRYPC_HNRYPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRYPC_HNRYPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Henry's Law Constant Parameter: Henry's Law Constant-Gas Solubility, 4 Constant Power Form.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRYPC_HNRYPC01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRYPC_HNRYPC01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Henry's Law Constant Parameter: Henry's Law Constant-Gas Solubility, 4 Constant Power Form.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HNRYPC_HNRYPC02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HNRYPC_HNRYPC02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used to indicate the type of H on the Henry's Law constants of the mixture.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_HSXS_HSXS00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_HSXS_HSXS00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koav, Liquid molar volume parameter equation* Root selection: @SELECT to pick phase, @REQUIRE to check phase: Koav, Liquid parameter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_KVLP_KVLP01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_KVLP_KVLP01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koav, Molar volume parameters for the liquid mix equation.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_KVMXLP_KVMXLP01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_KVMXLP_KVMXLP01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koav, Mole Weighting Factors(Mixed liquid molar volume parameter).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_KVMXPC_KVMXPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_KVMXPC_KVMXPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koav, Mole Weighting Factors(Mixed liquid molar volume parameter).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_KVMXPC_KVMXPC01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_KVMXPC_KVMXPC01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koav, Molar volume parameter equation-Solid* Phase selection by @SELECT or via @REQUIRE on the MIXED/SOLID: Koav, Liquid parameter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_KVPC_KVPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_KVPC_KVPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koav, Molar volume parameter equation-Solid* Phase selection by @SELECT or via @REQUIRE for MIXED/SOLID: Koav, Liquid parameter.
        ///.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_KVPC_KVPC01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_KVPC_KVPC01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler - Kooitman, molar volume parameter for the liquid component equation.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVLP_MUVLP01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVLP_MUVLP01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler - Kooitman, molar volume parameter for the liquid compound equation.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVLP_MUVLP02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVLP_MUVLP02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mueer-Kooitman, molar volume parameters for the liquid mix equation.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVMXLP_MUVMXLP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVMXLP_MUVMXLP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mueer-Kooitman, molar volume parameters for the liquid mix equation.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVMXLP_MUVMXLP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVMXLP_MUVMXLP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler-Kooitman, Mole weighted factor (mixed liquid molar volume parameter).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVMXPC_MUVMXPC0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVMXPC_MUVMXPC0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler-Kooitman, Mole weighted factor (liquid molar volume parameter)-linear relationship.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVMXPC_MUVMXPC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVMXPC_MUVMXPC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler-Kooitman, Mole weighted factor (Liquid mole volume parameter) - Exponential power form.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVMXPC_MUVMXPC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVMXPC_MUVMXPC2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler-Kooitman, Molar volume parameter equation-Solid* Phase selection by @SELECT or via @REQUIRE on the MIXED/SOLID: Muler-Kooitman parameter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVPC_MUVPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVPC_MUVPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler-Kooitman, Molar volume parameter equation-Solid* Phase selection by @SELECT or via @REQUIRE for MIXED/SOLID: Muler-Kooitman parameter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVPC_MUVPC01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVPC_MUVPC01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muler-Kooitman, Molar volume parameter equation-Solid* Phase selection by @SELECT or via @REQUIRE on the MIXED/SOLID: Muler-Kooitman parameter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_MUVPC_MUVPC02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_MUVPC_MUVPC02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phillips, Coefficient-Superheat.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_PHILPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_PHILPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phillips, Superheated Correction Coefficient.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_PHILPC_PHILPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_PHILPC_PHILPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phillips, Superheated Correction Coefficient.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_PHILPC_PHILPC01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_PHILPC_PHILPC01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peters', Hysteresis loop correction factor parameter, model correlation component.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_PHISPC_PHISPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_PHISPC_PHISPC00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peters', Hysteresis Loop Correction Factor Parameter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_PHISPC_PHISPC01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_PHISPC_PHISPC01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonrandom hydrogen bonding composition.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Based on HCV (Hexane -Chlorobenzene - Phenol) system regression to obtain Nonrandom hydrogen bonding part.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-random Hydrogen bond part of the water (in accordance with the suggestions of Sandler, the level of hydrogen bonding is still higher than the use of the default value).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-random Hydrogen Bond Partial alcohols (in some articles, such as propanol and ethanol show the same strong hydrogen bond effect and research (Chin. J. Chem. Eng., 13 (4) 548 (2005) also shows that the propanol 1-n-propyl alcohol and propanol number of hydrogen bonding compared to butanol is relatively high).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-random Hydrogen Bond Partial phenol.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-random Hydrogen Bond Partial organic acids such as the formation of dimerization, tetramer, these polymers shape may continue to be non-coincidental hydrogen bond part tends to increase.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-random Hydrogen Bond Partial organic acids such as, dimerization or polymer phase when unusual, non-random bond portion tends to increase.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-random Hydrogen Bond Partial primary alcohols (propanol) to (e.g. methanol or ethanol branch represented by).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Based on HCQ (hexane -Chlorobenzene - 8 - Quinoline) regression systems to obtain Nonrandom hydrogen bonding.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For nonrandom hydrogen bonding rates are calculated with a fixed value (to avoid the destruction of g things data set to indicate the rate of non-association), non-random Hydrogen composition uses of thermophysical properties (in previous studies the computational conditions is set to the calculation phase behavior).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0CS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0CS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-randomized mixed hydrogen bonding composition between the liquid phase compositions of the compositions phase (consistent with the latest version of the results).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For nonrandom hydrogen bonding rate computation should be carried out using the latest condition set (the calculation of phase behavior to avoid damage as a non-association, thereby reducing the results were consistent with the actual value).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Based on HCR system (hexane -Chlorobenzene - isoquinoline) regression to obtain Nonrandom hydrogen bonding part.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0Q {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_XTRUE_XTRUE0Q", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_APIRKS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_APIRKS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_ESCSTBWR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_ESCSTBWR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_ESHOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_ESHOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_ESLKP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_ESLKP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_ESPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_ESPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_ESRKS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_ESRKS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPEOSBIP_OLD_UNIF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPEOSBIP_OLD_UNIF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ACWSNA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ACWSNA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ACWSNB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ACWSNB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asphalitne, Tar content.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_AHGPAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_AHGPAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to<API>Gravity, American petroleum institute gravity.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_AIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_AIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ALP2FH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ALP2FH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ALPHFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ALPHFH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ANDKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ANDKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ANDMIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ANDMIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ANILPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ANILPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_AROMATIC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_AROMATIC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ASPHALTE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ASPHALTE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ATOMNO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ATOMNO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BASIC_N2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BASIC_N2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BET2FH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BET2FH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BETAFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BETAFH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BIOCP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BIOCP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BIODNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BIODNS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BOIEC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BOIEC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BROMINE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BROMINE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRAIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRAIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRGMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRGMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRKV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRKV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRSA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRSA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRSOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRSOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRSTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRSTC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BWRSVC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BWRSVC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_BXYZE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_BXYZE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CARBON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CARBON", resourceCulture);
            }
        }
    }
}
