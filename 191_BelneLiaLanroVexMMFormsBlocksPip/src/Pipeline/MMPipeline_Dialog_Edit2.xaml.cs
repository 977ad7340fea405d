/*
 * Declares the view model and code-behind for a tab page that edits one pipeline segment. The view
 * model registers static property declarations, each tying a view element name to a path in the
 * block's data. Each declaration is exposed through a read-only getter that calls GetValue with
 * it. Most paths end in @SEGN, which matches the SEGN parameter declared for MMMenuButton1_var2;
 * the INNODE collection property names that parameter as its selected-item binding. The page class
 * links itself to the view model by type in its constructor.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline {
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Apart from the cached OK command, this class has no instance fields. Every displayed value
    /// is read through the base class's GetValue, and none of the properties has a setter.
    /// </summary>
    public class MMPipeline_Dialog_Edit2_ViewModel : MMTabPageViewModel {
        
        #region Commands

        /// <summary>
        /// The backing field for the OK Command.
        /// </summary>
        private ICommand _cmdOK_Command;

        /// <summary>
        /// Gets the OK command.
        /// </summary>
        /// <value>The OK command.</value>
        public ICommand cmdOK_Command {
            get {
                // The command is built on the first read and stored, so later reads return the
                // same instance. A binding that reads the property more than once therefore gets
                // one command object.
                return this._cmdOK_Command ??
                       (this._cmdOK_Command = new CxvDelegateCommand<object>(this.cmdOK_CommandExecute));
            }
        }

        /// <summary>
        /// Handles the Execute() call of the OK Command by closing the form.
        /// </summary>
        /// <param name="parameter">The parameter passed to the command.</param>
        private void cmdOK_CommandExecute(object parameter) {
            // The command parameter is ignored, and this class closes the form without checking
            // any of the edited values.
            CloseForm();
        }
        #endregion

        #region View Variables

        
        /// <summary>
        /// The two node text boxes are the only declarations here that set DisplayedCase to Input.
        /// The other variable properties leave it unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_OUTNODE_Property = CxvPropertyDeclaration.Register("MMTextBox2_OUTNODE", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.OUTNODE.@SEGN", DisplayedCase = CxsDisplayedCase.Input});
        public object MMTextBox2_OUTNODE {
            get { return this.GetValue(MMTextBox2_OUTNODE_Property); }
        }

        
        public static readonly CxvPropertyDeclaration MMTextBox1_INNODE_Property = CxvPropertyDeclaration.Register("MMTextBox1_INNODE", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.INNODE.@SEGN", DisplayedCase = CxsDisplayedCase.Input});
        public object MMTextBox1_INNODE {
            get { return this.GetValue(MMTextBox1_INNODE_Property); }
        }

        
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvParameterProperty {
            Parameter = "SEGN"});
        public object MMMenuButton1_var2 {
            get { return this.GetValue(MMMenuButton1_var2_Property); }
        }

        
        /// <summary>
        /// This points at the INNODE collection itself, not at one entry, and binds its selected
        /// item to MMMenuButton1_var2.Value. The prompt text and its resource key go with creating
        /// a new entry. CompletePaths lists eight further names alongside INNODE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvAdvCollectionProperty {
            DataPath = "@main.Input.INNODE", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Segment No.", CreateNewPromptResourceKey = "MMPipeline_Dialog_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Segment_No_", CompletePaths = {"EXEFF", "EXLTHETA", "EXSEGNODE", "EXTAMB", "EXUVAL", "EXXYZ", "CONINOUT", "EXINDIA"}});
        public object MMMenuButton1_var1 {
            get { return this.GetValue(MMMenuButton1_var1_Property); }
        }

        
        /// <summary>
        /// From here on, the coordinate, elevation and diameter declarations set only a DataPath,
        /// with no visibility or enabled condition. Unlike length and angle, they are not gated on
        /// a SOLIDSPEC flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInX1_INX_Property = CxvPropertyDeclaration.Register("lbtuInX1_INX", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.IN_XLEN.@SEGN"});
        public object lbtuInX1_INX {
            get { return this.GetValue(lbtuInX1_INX_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuOutX1_OUTX_Property = CxvPropertyDeclaration.Register("lbtuOutX1_OUTX", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.OUT_XLEN.@SEGN"});
        public object lbtuOutX1_OUTX {
            get { return this.GetValue(lbtuOutX1_OUTX_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuInY1_INY_Property = CxvPropertyDeclaration.Register("lbtuInY1_INY", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.IN_YLEN.@SEGN"});
        public object lbtuInY1_INY {
            get { return this.GetValue(lbtuInY1_INY_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuOutY1_OUTY_Property = CxvPropertyDeclaration.Register("lbtuOutY1_OUTY", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.OUT_YLEN.@SEGN"});
        public object lbtuOutY1_OUTY {
            get { return this.GetValue(lbtuOutY1_OUTY_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuIn_Elev1_INELEV_Property = CxvPropertyDeclaration.Register("lbtuIn_Elev1_INELEV", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.IN_ELEV.@SEGN"});
        public object lbtuIn_Elev1_INELEV {
            get { return this.GetValue(lbtuIn_Elev1_INELEV_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuOut_Elev_OUTELEV_Property = CxvPropertyDeclaration.Register("lbtuOut_Elev_OUTELEV", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.OUT_ELEV.@SEGN"});
        public object lbtuOut_Elev_OUTELEV {
            get { return this.GetValue(lbtuOut_Elev_OUTELEV_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuDiam_var_Property = CxvPropertyDeclaration.Register("lbtuDiam_var", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.INNERD.@SEGN"});
        public object lbtuDiam_var {
            get { return this.GetValue(lbtuDiam_var_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuLength_var_Property = CxvPropertyDeclaration.Register("lbtuLength_var", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.LENGTH.@SEGN", IsVisibleCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.SOLIDSPEC2"}});
        public object lbtuLength_var {
            get { return this.GetValue(lbtuLength_var_Property); }
        }

        
        public static readonly CxvPropertyDeclaration lbtuAngle_var_Property = CxvPropertyDeclaration.Register("lbtuAngle_var", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.ANGLE.@SEGN", IsVisibleCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.SOLIDSPEC2"}});
        public object lbtuAngle_var {
            get { return this.GetValue(lbtuAngle_var_Property); }
        }

        
        /// <summary>
        /// This group box property has no data path and carries only an enabled condition. It tests
        /// SOLIDSPEC1, not the SOLIDSPEC2 that gates length and angle.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNode_Param_state_Property = CxvPropertyDeclaration.Register("fraNode_Param_state", typeof (MMPipeline_Dialog_Edit2_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.SOLIDSPEC1"}});
        public object fraNode_Param_state {
            get { return this.GetValue(fraNode_Param_state_Property); }
        }

        #endregion
    }

    [ProgId("MMPipeline.MMPipeline_Dialog_Edit2")]
    public partial class MMPipeline_Dialog_Edit2 : MMTabPage {
        public MMPipeline_Dialog_Edit2() {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML content is loaded. This constructor does not create the view model
            // instance itself.
            this.ViewModelType = typeof(MMPipeline_Dialog_Edit2_ViewModel);
            InitializeComponent();
        }
    }
}
