/*
 * Declares the read-only values behind the stage-sizing result tab. It holds fifteen static
 * property declarations, each registered once in the static constructor with a data path under
 * "@main.Output". It also holds fifteen instance getters, each reading the current value through
 * the inherited GetValue with its matching declaration. The result tab page class sets its
 * ViewModelType to this type before calling InitializeComponent. No setters are declared, and
 * instances hold no fields of their own, so all mapping lives in the shared static declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    /// <summary>
    /// Only declarations and getters are added here; any other behaviour comes from
    /// MMTabPageViewModel.
    /// </summary>
    public class MMPetrofrac_STrSiz_Result_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;

        public static readonly CxvPropertyDeclaration lbtuTS_END_STG_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTS_START_STG_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_8_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_9_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_10_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_11_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_12_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_13_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_14_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_15_var1_Property;
        
        /// <summary>
        /// Each getter returns object, passing on whatever GetValue yields for the declaration
        /// without casting, so callers must handle the underlying type themselves.
        /// </summary>
        public object MMLBUText7_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.MMLBUText7_var1_Property);
            }
        }
        
        public object MMLBUText6_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.MMLBUText6_var1_Property);
            }
        }
        
        public object MMLBUText5_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.MMLBUText5_var1_Property);
            }
        }
        
        public object MMLBUText4_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText3_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.MMLBUText3_var1_Property);
            }
        }
        
        /// <summary>
        /// The stop and start stage values are declared after the MMLBUText ones. Declaration order
        /// has no effect, because every field is assigned in the static constructor and no field
        /// has an initializer.
        /// </summary>
        public object lbtuTS_END_STG_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuTS_END_STG_var1_Property);
            }
        }
        
        public object lbtuTS_START_STG_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuTS_START_STG_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_8_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_8_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_9_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_9_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_10_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_10_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_11_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_11_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_12_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_12_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_13_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_13_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_14_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_14_var1_Property);
            }
        }
        
        public object lbtuSCDUTYu_15_var1 {
            get {
                return this.GetValue(MMPetrofrac_STrSiz_Result_ViewModel.lbtuSCDUTYu_15_var1_Property);
            }
        }
        
        /// <summary>
        /// The instance constructor does nothing, and every instance shares the static
        /// declarations, so creating more tab models does not repeat the registration.
        /// </summary>
        public MMPetrofrac_STrSiz_Result_ViewModel() {
        }
        /// <summary>
        /// The static constructor runs once, before the first instance is created or a static field
        /// is read, so every getter sees a filled declaration. Static readonly fields can only be
        /// assigned here, which is why all fifteen registrations are in this block.
        /// </summary>
        static MMPetrofrac_STrSiz_Result_ViewModel() {
            // Each call passes a name string, the owning type, and a CxvVariableProperty that
            // carries only a DataPath. In every registration here the string equals the getter's
            // name, so renaming a getter without changing its string breaks that pairing.
            MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCLENG1_S.@id.@id2"});
            MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCVELOC6.@id.@id2"});
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCAREA2.@id.@id2"});
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DIAM8.@id.@id2"});
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.MAXSTAGE2.@id.@id2"});
            lbtuTS_END_STG_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_END_STG_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.STOP_STG10.@id.@id2"});
            lbtuTS_START_STG_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_START_STG_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.START_STG9.@id.@id2"});
            // The numbered names do not follow the paths. For example, lbtuSCDUTYu_8_var1 reads
            // FLOWPATH_S, while lbtuSCDUTYu_9_var1 below reads DCWIDTH1_S.
            lbtuSCDUTYu_8_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_8_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.FLOWPATH_S.@id.@id2"});
            lbtuSCDUTYu_9_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_9_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCWIDTH1_S.@id.@id2"});
            lbtuSCDUTYu_10_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_10_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCWIDTH2_S.@id.@id2"});
            lbtuSCDUTYu_11_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_11_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCLENG2_S.@id.@id2"});
            lbtuSCDUTYu_12_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_12_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCWIDTH3_S.@id.@id2"});
            lbtuSCDUTYu_13_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_13_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCLENG3_S.@id.@id2"});
            lbtuSCDUTYu_14_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_14_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCLENG4_S.@id.@id2"});
            // Every path here has the same "@main.Output." prefix and ".@id.@id2" tail, and only
            // the middle segment changes. Adding a result value therefore means one new field, one
            // getter and one registration that follow this pattern.
            lbtuSCDUTYu_15_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_15_var1", typeof(MMPetrofrac_STrSiz_Result_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Output.DCWIDTH4_S.@id.@id2"});
        }
    }
}
