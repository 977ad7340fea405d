namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    
    /// <summary>
    /// Pipeline segment results form
    /// </summary>
    public class MMPipeline_Result_Segmen_ViewModel : MMTabPageViewModel
    {
        /// <summary>Data container for GridData property of MMScrollArea1 widget.</summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>Registered metadata for txtCero_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtCero_display_Property = CxvPropertyDeclaration.Register("txtCero_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.EFFICIENCY_OUT.@y" });

            /// <summary>Registered metadata for txtQZone_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtQZone_display_Property = CxvPropertyDeclaration.Register("txtQZone_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@QZONEoutp.@y" });

            /// <summary>Registered metadata for txtAngle_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtAngle_display_Property = CxvPropertyDeclaration.Register("txtAngle_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ANGLEoutp.@y" });

            /// <summary>Registered metadata for txtOut_Node_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtOut_Node_display_Property = CxvPropertyDeclaration.Register("txtOut_Node_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.OUT_NODE.@y" });

            /// <summary>Registered metadata for txtIn_Node_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtIn_Node_display_Property = CxvPropertyDeclaration.Register("txtIn_Node_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@INNODEoutp.@y" });

            /// <summary>Registered metadata for txtOut_Diam_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtOut_Diam_display_Property = CxvPropertyDeclaration.Register("txtOut_Diam_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@DIAMOUToutp.@y" });

            /// <summary>Registered metadata for txtIn_Diam_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtIn_Diam_display_Property = CxvPropertyDeclaration.Register("txtIn_Diam_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@DIAMoutp.@y" });

            /// <summary>Registered metadata for txtLength_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtLength_display_Property = CxvPropertyDeclaration.Register("txtLength_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@SEGoutp.@y" });

            /// <summary>
            /// txtCero display property of the ItemTemplate
            /// </summary>
            public object txtCero_display { get { return this.GetValue(txtCero_display_Property); } }

            /// <summary>
            /// txtQZone display property of the ItemTemplate
            /// </summary>
            public object txtQZone_display { get { return this.GetValue(txtQZone_display_Property); } }

            /// <summary>
            /// txtAngle display property of the ItemTemplate
            /// </summary>
            public object txtAngle_display { get { return this.GetValue(txtAngle_display_Property); } }

            /// <summary>
            /// txtOut_Node display property of the ItemTemplate
            /// </summary>
            public object txtOut_Node_display { get { return this.GetValue(txtOut_Node_display_Property); } }

            /// <summary>
            /// txtIn_Node display property of the ItemTemplate
            /// </summary>
            public object txtIn_Node_display { get { return this.GetValue(txtIn_Node_display_Property); } }

            /// <summary>
            /// txtOut_Diam display property of the ItemTemplate
            /// </summary>
            public object txtOut_Diam_display { get { return this.GetValue(txtOut_Diam_display_Property); } }

            /// <summary>
            /// txtIn_Diam display property of the ItemTemplate
            /// </summary>
            public object txtIn_Diam_display { get { return this.GetValue(txtIn_Diam_display_Property); } }

            /// <summary>
            /// txtLength display property of the ItemTemplate
            /// </summary>
            public object txtLength_display { get { return this.GetValue(txtLength_display_Property); } }
        }

        /// <summary>Data container for GridData property of MMScrollArea2 widget.</summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>Registered metadata for txtAngle2_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtAngle2_display_Property = CxvPropertyDeclaration.Register("txtAngle2_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ANGLEoutp.@y" });

            /// <summary>Registered metadata for txtOut_Node2_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtOut_Node2_display_Property = CxvPropertyDeclaration.Register("txtOut_Node2_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.OUT_NODE.@y" });

            /// <summary>Registered metadata for txtIn_Node2_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtIn_Node2_display_Property = CxvPropertyDeclaration.Register("txtIn_Node2_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@INNODEoutp.@y" });

            /// <summary>Registered metadata for txtIn_Diam2_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtIn_Diam2_display_Property = CxvPropertyDeclaration.Register("txtIn_Diam2_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@DIAMoutp.@y" });

            /// <summary>Registered metadata for txtLength2_display property of the ItemTemplate.</summary>
            public static readonly CxvPropertyDeclaration txtLength2_display_Property = CxvPropertyDeclaration.Register("txtLength2_display", typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@SEGoutp.@y" });

            /// <summary>
            /// txtAngle2 display property of the ItemTemplate
            /// </summary>
            public object txtAngle2_display { get { return this.GetValue(txtAngle2_display_Property); } }

            /// <summary>
            /// txtOut_Node2 display property of the ItemTemplate
            /// </summary>
            public object txtOut_Node2_display { get { return this.GetValue(txtOut_Node2_display_Property); } }

            /// <summary>
            /// txtIn_Node2 display property of the ItemTemplate
            /// </summary>
            public object txtIn_Node2_display { get { return this.GetValue(txtIn_Node2_display_Property); } }

            /// <summary>
            /// txtIn_Diam2 display property of the ItemTemplate
            /// </summary>
            public object txtIn_Diam2_display { get { return this.GetValue(txtIn_Diam2_display_Property); } }

            /// <summary>
            /// txtLength2 display property of the ItemTemplate
            /// </summary>
            public object txtLength2_display { get { return this.GetValue(txtLength2_display_Property); } }
        }

        /// <summary>Registered metadata for MMFrame1_state property of MMGroupBox1 widget.</summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.PIP_METH", Operator = CxvLogicalOperator.NE, Value = "1" } });

        /// <summary>Registered metadata for MMFrame2_state property of MMGroupBox2 widget.</summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.PIP_METH", Operator = CxvLogicalOperator.EQ, Value = "1" } });

        /// <summary>Registered metadata for INNODEoutp property of O_INNODE variable.</summary>
        public static readonly CxvPropertyDeclaration INNODEoutp_Property = CxvPropertyDeclaration.Register("INNODEoutp", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.IN_NODE" });

        /// <summary>Registered metadata for SEGoutp property of O_SEG variable.</summary>
        public static readonly CxvPropertyDeclaration SEGoutp_Property = CxvPropertyDeclaration.Register("SEGoutp", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LENGTH_SEG" });

        /// <summary>Registered metadata for DIAMoutp property of O_DIAM variable.</summary>
        public static readonly CxvPropertyDeclaration DIAMoutp_Property = CxvPropertyDeclaration.Register("DIAMoutp", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM" });

        /// <summary>Registered metadata for DIAMOUToutp property of O_OUT_DIAM variable.</summary>
        public static readonly CxvPropertyDeclaration DIAMOUToutp_Property = CxvPropertyDeclaration.Register("DIAMOUToutp", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM_OUT" });

        /// <summary>Registered metadata for ANGLEoutp property of O_ANGLE_OUT variable.</summary>
        public static readonly CxvPropertyDeclaration ANGLEoutp_Property = CxvPropertyDeclaration.Register("ANGLEoutp", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ANGLE_OUT" });

        /// <summary>Registered metadata for QZONEoutp property of O_QZONE variable.</summary>
        public static readonly CxvPropertyDeclaration QZONEoutp_Property = CxvPropertyDeclaration.Register("QZONEoutp", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QZONE" });

        /// <summary>Registered metadata for lbtuQZone_QZONE property of lbtu2 widget.</summary>
        public static readonly CxvPropertyDeclaration lbtuQZone_QZONE_Property = CxvPropertyDeclaration.Register("lbtuQZone_QZONE", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@QZONEoutp" });

        /// <summary>Registered metadata for lbtuAngle_ANGLE_OUT property of lbtu3 widget.</summary>
        public static readonly CxvPropertyDeclaration lbtuAngle_ANGLE_OUT_Property = CxvPropertyDeclaration.Register("lbtuAngle_ANGLE_OUT", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@ANGLEoutp" });

        /// <summary>Registered metadata for lbtuOut_Diam_DIAM_OUT property of lbtu33 widget.</summary>
        public static readonly CxvPropertyDeclaration lbtuOut_Diam_DIAM_OUT_Property = CxvPropertyDeclaration.Register("lbtuOut_Diam_DIAM_OUT", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@DIAMOUToutp" });

        /// <summary>Registered metadata for lbtuIn_Diam_DIAM property of lbtu34 widget.</summary>
        public static readonly CxvPropertyDeclaration lbtuIn_Diam_DIAM_Property = CxvPropertyDeclaration.Register("lbtuIn_Diam_DIAM", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@DIAMoutp" });

        /// <summary>Registered metadata for lbtuLength_LENGTH_SEG property of lbtu35 widget.</summary>
        public static readonly CxvPropertyDeclaration lbtuLength_LENGTH_SEG_Property = CxvPropertyDeclaration.Register("lbtuLength_LENGTH_SEG", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVariableProperty { DataPath = "@SEGoutp" });

        /// <summary>Registered metadata for MMScrollArea1_GridData property of MMScrollArea1 widget.</summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@INNODEoutp", UseChildId = true, Name = "y"} });

        /// <summary>Registered metadata for MMScrollArea2_GridData property of MMScrollArea2 widget.</summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMPipeline_Result_Segmen_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPipeline_Result_Segmen_ViewModel.MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@INNODEoutp", UseChildId = true, Name = "y"} });

        /// <summary>
        /// MMFrame1_state property of MMGroupBox1 widget.
        /// </summary>
        public object MMFrame1_state { get { return this.GetValue(MMFrame1_state_Property); } }
        /// <summary>
        /// MMFrame2_state property of MMGroupBox2 widget.
        /// </summary>
        public object MMFrame2_state { get { return this.GetValue(MMFrame2_state_Property); } }
        /// <summary>
        /// INNODEoutp property of O_INNODE variable.
        /// </summary>
        public object INNODEoutp { get { return this.GetValue(INNODEoutp_Property); } }
        /// <summary>
        /// SEGoutp property of O_SEG variable.
        /// </summary>
        public object SEGoutp { get { return this.GetValue(SEGoutp_Property); } }
        /// <summary>
        /// DIAMoutp property of O_DIAM variable.
        /// </summary>
        public object DIAMoutp { get { return this.GetValue(DIAMoutp_Property); } }
        /// <summary>
        /// DIAMOUToutp property of O_OUT_DIAM variable.
        /// </summary>
        public object DIAMOUToutp { get { return this.GetValue(DIAMOUToutp_Property); } }
        /// <summary>
        /// ANGLEoutp property of O_ANGLE_OUT variable.
        /// </summary>
        public object ANGLEoutp { get { return this.GetValue(ANGLEoutp_Property); } }
        /// <summary>
        /// QZONEoutp property of O_QZONE variable.
        /// </summary>
        public object QZONEoutp { get { return this.GetValue(QZONEoutp_Property); } }
        /// <summary>
        /// lbtuQZone_QZONE property of lbtu2 widget.
        /// </summary>
        public object lbtuQZone_QZONE { get { return this.GetValue(lbtuQZone_QZONE_Property); } }
        /// <summary>
        /// lbtuAngle_ANGLE_OUT property of lbtu3 widget.
        /// </summary>
        public object lbtuAngle_ANGLE_OUT { get { return this.GetValue(lbtuAngle_ANGLE_OUT_Property); } }
        /// <summary>
        /// lbtuOut_Diam_DIAM_OUT property of lbtu33 widget.
        /// </summary>
        public object lbtuOut_Diam_DIAM_OUT { get { return this.GetValue(lbtuOut_Diam_DIAM_OUT_Property); } }
        /// <summary>
        /// lbtuIn_Diam_DIAM property of lbtu34 widget.
        /// </summary>
        public object lbtuIn_Diam_DIAM { get { return this.GetValue(lbtuIn_Diam_DIAM_Property); } }
        /// <summary>
        /// lbtuLength_LENGTH_SEG property of lbtu35 widget.
        /// </summary>
        public object lbtuLength_LENGTH_SEG { get { return this.GetValue(lbtuLength_LENGTH_SEG_Property); } }
        /// <summary>
        /// MMScrollArea1_GridData property of MMScrollArea1 widget.
        /// </summary>
        public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }
        /// <summary>
        /// MMScrollArea2_GridData property of MMScrollArea2 widget.
        /// </summary>
        public object MMScrollArea2_GridData { get { return this.GetValue(MMScrollArea2_GridData_Property); } }
    }

    /// <summary>
    /// Pipeline segment results form
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Result_Segmen")]
    public partial class MMPipeline_Result_Segmen : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MMPipeline_Result_Segmen class.
        /// </summary>
        public MMPipeline_Result_Segmen()
        {
            this.ViewModelType = typeof(MMPipeline_Result_Segmen_ViewModel);
            this.InitializeComponent();
        }
    }
}
