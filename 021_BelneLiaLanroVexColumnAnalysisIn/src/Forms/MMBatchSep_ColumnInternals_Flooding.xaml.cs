/*
 * Declares a view model whose eight properties are each bound to a path in a shared data tree, and
 * the tab page that names it as its view model type. A static constructor builds one descriptor
 * per property, sets its data path and options, and registers it under the property's name with
 * this class as owner. Each registered declaration is stored in a static readonly field. Each
 * instance property only reads its value through GetValue with the matching declaration, so no
 * value lives in a field of the instance. The page constructor links the view to this view model
 * before InitializeComponent runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;


namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms {
    /// <summary>
    /// Holds no instance state of its own. All eight values are looked up through the inherited
    /// GetValue, and the class adds only get accessors, so none of them can be set through this
    /// type.
    /// </summary>
    public class MMBatchSep_ColumnInternals_Flooding_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Each declaration field is assigned once, in the static constructor, from the result of
        /// CxvPropertyDeclaration.Register. Being static readonly, it is shared by every instance
        /// and cannot be reassigned later.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkFloodingCalc_var_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFoamingFactor_var_Property;
        
        /// <summary>
        /// This field and PackfloodingCalc_State_Property hold group box state declarations rather
        /// than variable declarations. Their descriptors carry a visibility condition instead of a
        /// value path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration TrayFloodingCalc_State_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTrayMethod_var_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDcArea_var_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PackfloodingCalc_State_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboPackMethod_var_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuPackingFactor_var_Property;
        
        /// <summary>
        /// Typed as object because GetValue returns the value untyped, so callers that need a bool
        /// or string have to convert it themselves.
        /// </summary>
        public object chkFloodingCalc_var {
            get {
                return this.GetValue(chkFloodingCalc_var_Property);
            }
        }
        
        public object lbtuFoamingFactor_var {
            get {
                return this.GetValue(lbtuFoamingFactor_var_Property);
            }
        }
        
        public object TrayFloodingCalc_State {
            get {
                return this.GetValue(TrayFloodingCalc_State_Property);
            }
        }
        
        public object cboTrayMethod_var {
            get {
                return this.GetValue(cboTrayMethod_var_Property);
            }
        }
        
        public object lbtuDcArea_var {
            get {
                return this.GetValue(lbtuDcArea_var_Property);
            }
        }
        
        public object PackfloodingCalc_State {
            get {
                return this.GetValue(PackfloodingCalc_State_Property);
            }
        }
        
        public object cboPackMethod_var {
            get {
                return this.GetValue(cboPackMethod_var_Property);
            }
        }
        
        public object lbtuPackingFactor_var {
            get {
                return this.GetValue(lbtuPackingFactor_var_Property);
            }
        }
        
        /// <summary>
        /// Empty constructor. All setup is per type and lives in the static constructor, which the
        /// runtime runs once before the first instance is created or a static member is used.
        /// </summary>
        public MMBatchSep_ColumnInternals_Flooding_ViewModel() {
        }
        
        static MMBatchSep_ColumnInternals_Flooding_ViewModel() {
            // Every property follows the same steps: create a descriptor of the right kind,
            // configure it, then pass it to Register. All configuration is finished before
            // Register is called.
            BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty chkFloodingCalc_var_ = new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty();
            // Data paths are dotted strings rooted at @main. Every value path in this constructor
            // sits under Input and ends in @option_id.@id.
            chkFloodingCalc_var_.DataPath = "@main.Input.INT_FLD_CALC.@option_id.@id";
            // The stored strings YES and NO are the values this boolean property treats as true
            // and false respectively.
            chkFloodingCalc_var_.TrueValue = "YES";
            chkFloodingCalc_var_.FalseValue = "NO";
            // Register receives the property name as a string, the owning type and the configured
            // descriptor. The returned declaration is what the matching accessor passes to
            // GetValue.
            MMBatchSep_ColumnInternals_Flooding_ViewModel.chkFloodingCalc_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkFloodingCalc_var", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), chkFloodingCalc_var_);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuFoamingFactor_var_ = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
            lbtuFoamingFactor_var_.DataPath = "@main.Input.CA_SYSFAC.@option_id.@id";
            MMBatchSep_ColumnInternals_Flooding_ViewModel.lbtuFoamingFactor_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFoamingFactor_var", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), lbtuFoamingFactor_var_);
            // A group box state gets no value path itself. Its visibility is driven by a separate
            // logical test whose own data path points under CC Nodes rather than Input.
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty TrayFloodingCalc_State_ = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest TrayFloodingCalc_State_Test = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            // Once this path is set, the next statement attaches the test to the descriptor
            // through a cast to CxvStatePropertyBase, before the descriptor is registered.
            TrayFloodingCalc_State_Test.DataPath = "@main.CC Nodes.CATRFLD.@option_id.@id";
            ((BelneLia.CydaRa.CxsViewModel.CxvStatePropertyBase)TrayFloodingCalc_State_).IsVisibleCondition = TrayFloodingCalc_State_Test;
            MMBatchSep_ColumnInternals_Flooding_ViewModel.TrayFloodingCalc_State_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("TrayFloodingCalc_State", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), TrayFloodingCalc_State_);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty cboTrayMethod_var_ = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
            cboTrayMethod_var_.DataPath = "@main.Input.TY_FLD_METH.@option_id.@id";
            // DisplayedCase is nullable. Setting it to Lowercase selects lowercase display for
            // this method value, while the other variable properties here leave it null.
            cboTrayMethod_var_.DisplayedCase = new System.Nullable<BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase>(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lowercase);
            MMBatchSep_ColumnInternals_Flooding_ViewModel.cboTrayMethod_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTrayMethod_var", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), cboTrayMethod_var_);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuDcArea_var_ = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
            lbtuDcArea_var_.DataPath = "@main.Input.TRAY_DCEAREA.@option_id.@id";
            MMBatchSep_ColumnInternals_Flooding_ViewModel.lbtuDcArea_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDcArea_var", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), lbtuDcArea_var_);
            // Same pattern as the tray group box, with its own logical test path under CC Nodes.
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty PackfloodingCalc_State_ = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest PackfloodingCalc_State_Test = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            PackfloodingCalc_State_Test.DataPath = "@main.CC Nodes.CAPKFLD.@option_id.@id";
            ((BelneLia.CydaRa.CxsViewModel.CxvStatePropertyBase)PackfloodingCalc_State_).IsVisibleCondition = PackfloodingCalc_State_Test;
            MMBatchSep_ColumnInternals_Flooding_ViewModel.PackfloodingCalc_State_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("PackfloodingCalc_State", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), PackfloodingCalc_State_);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty cboPackMethod_var_ = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
            cboPackMethod_var_.DataPath = "@main.Input.PK_FLD_METH.@option_id.@id";
            // Lowercase display is set on both method values, tray and pack, and on no other
            // property in this class.
            cboPackMethod_var_.DisplayedCase = new System.Nullable<BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase>(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lowercase);
            MMBatchSep_ColumnInternals_Flooding_ViewModel.cboPackMethod_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboPackMethod_var", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), cboPackMethod_var_);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty lbtuPackingFactor_var_ = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
            lbtuPackingFactor_var_.DataPath = "@main.Input.CA_PACK_FAC.@option_id.@id";
            // Registrations run in declaration order, one per field, so all eight fields are
            // assigned by the time the static constructor finishes, unless a call throws.
            MMBatchSep_ColumnInternals_Flooding_ViewModel.lbtuPackingFactor_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuPackingFactor_var", typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel), lbtuPackingFactor_var_);
        }
    }
    
    /// <summary>
    /// MMBatchSep_ColumnInternals_Flooding
    /// </summary>
    [System.Runtime.InteropServices.ProgId("BatchSep.ColumnInternals_Flooding")]
    public partial class MMBatchSep_ColumnInternals_Flooding : MMTabPage {

        /// <summary>
        /// MMBatchSep_ColumnInternals_Flooding
        /// </summary>
        public MMBatchSep_ColumnInternals_Flooding() {
            // Sets the view model type declared above before InitializeComponent loads the page's
            // XAML content.
            this.ViewModelType = typeof(MMBatchSep_ColumnInternals_Flooding_ViewModel);
            this.InitializeComponent();
        }
    }
}
