/*
 * Supplies a second results view model made of thirteen read-only properties. Each is registered
 * once as a static CxvPropertyDeclaration with a CxvVariableProperty pointing at a path under
 * @main.Output. Unlike MMHeatx_result_ViewModel, it has no parameter-backed or tab item entries,
 * so nothing here refers to another property by name. Each getter hands its own declaration to the
 * inherited GetValue, leaving the lookup of the path to the base classes.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    using BelneLia.LanroVex.MMForms.Blocks.Flash_HX;

    /// <summary>
    /// Property names count down from MMLBUText13_var1 to MMLBUText1_var1 in declaration order, and
    /// every one ends in _var1. Each maps to a distinct path.
    /// </summary>
    public class MMHeatx_result_exchan_ViewModel : MMTabPageViewModel
    {
        
		#region handles access to the data marked for visibility
        /// <summary>
        /// The string given first to Register must equal the property name below it, as in every
        /// pair here. Besides that name, the DataPath is the only part that differs between
        /// declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_NSHLP"});
        
		
		/// <summary>
		/// Read-only and typed as object, so any caller has to cast. This class has no setter
		/// through which the value could be written back.
		/// </summary>
		public object MMLBUText13_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText13_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// MMLBUText13_var1 and MMLBUText9_var1 read HX_NSHLP and HX_NSHLS, paths that differ only
        /// in their last letter. A slip in either string would quietly point at the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_NSHLS"});
        
		
		public object MMLBUText9_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText9_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_FMTD"});
        
		
		public object MMLBUText12_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText12_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// MMLBUText11_var1 and MMLBUText10_var1 sit next to each other but read unrelated paths,
        /// so the numbering gives no hint of the path. Check the DataPath before reusing a
        /// property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_XIC"});
        
		
		public object MMLBUText11_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText11_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_NTUC"});
        
		
		public object MMLBUText10_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText10_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_DTLM"});
        
		
		public object MMLBUText8_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText8_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// MMLBUText7_var1 to MMLBUText5_var1 read three paths that share the HX_UA prefix: HX_UA,
        /// HX_UAVC and HX_UAVD.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_UA"});
        
		
		public object MMLBUText7_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText7_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_UAVC"});
        
		
		public object MMLBUText6_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText6_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_UAVD"});
        
		
		public object MMLBUText5_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText5_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_OVERD"});
        
		
		public object MMLBUText4_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText4_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// MMLBUText3_var1 and MMLBUText2_var1 read HX_AREAP and HX_AREAC2, the two paths here that
        /// share the HX_AREA prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_AREAP"});
        
		
		public object MMLBUText3_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText3_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_AREAC2"});
        
		
		public object MMLBUText2_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText2_var1_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// MMLBUText1_var1 reads the same HX_DUTY path that nonhetran reads in
        /// MMHeatx_result_ViewModel. Both view models therefore expose that one output under
        /// different property names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_result_exchan_ViewModel), new CxvVariableProperty(){DataPath = "@main.Output.HX_DUTY"});
        
		
		/// <summary>
		/// The last getter of the class; like the others, it only forwards its matching static
		/// declaration to GetValue.
		/// </summary>
		public object MMLBUText1_var1
        {
            get { return this.GetValue(MMHeatx_result_exchan_ViewModel.MMLBUText1_var1_Property); }
        }
        #endregion
             
	}
}
