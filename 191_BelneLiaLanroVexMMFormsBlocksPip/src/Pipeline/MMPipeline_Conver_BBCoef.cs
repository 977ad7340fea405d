/*
 * Declares a tab page and its view model, which expose one group-box state and ten input
 * variables, BB1 through BB10. Each value is registered once as a static declaration tied to a
 * data path under @main and read back through an instance property that passes that declaration to
 * GetValue. The declarations hold the bindings and the properties only look them up, so the view
 * model keeps no instance fields of its own. The page's constructor points ViewModelType at this
 * view model before InitializeComponent runs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Holds only static declarations and read-only properties over them, so every instance shares
    /// the same binding setup.
    /// </summary>
    public class MMPipeline_Conver_BBCoef_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraBBCoeff_state_Property = CxvPropertyDeclaration.Register(
          "fraBBCoeff_state",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvGroupBoxProperty
          {
              IsEnabledCondition = new CxvLogicalTest
              {
                  DataPath = "@main.CC Nodes.BBCOEF"
              }
          });

        /// <summary>
        /// Returns whatever state object is computed for the group-box declaration, typed as
        /// object, so callers must know its shape.
        /// </summary>
        public object fraBBCoeff_state =>
            this.GetValue(fraBBCoeff_state_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB10_BB10_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB10_BB10",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB10"
          });

        /// <summary>
        /// Reads through the static declaration, so this getter and the registration above must
        /// name the same declaration field.
        /// </summary>
        public object lbtuCoeffBB10_BB10 =>
            this.GetValue(lbtuCoeffBB10_BB10_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB9_BB9_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB9_BB9",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB9"
          });

        public object lbtuCoeffBB9_BB9 =>
            this.GetValue(lbtuCoeffBB9_BB9_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB8_BB8_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB8_BB8",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB8"
          });

        public object lbtuCoeffBB8_BB8 =>
            this.GetValue(lbtuCoeffBB8_BB8_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB7_BB7_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB7_BB7",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB7"
          });

        public object lbtuCoeffBB7_BB7 =>
            this.GetValue(lbtuCoeffBB7_BB7_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB6_BB6_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB6_BB6",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB6"
          });

        /// <summary>
        /// Middle of the series: BB6 follows the same single-path pattern as the rest, with no
        /// enabling condition of its own.
        /// </summary>
        public object lbtuCoeffBB6_BB6 =>
            this.GetValue(lbtuCoeffBB6_BB6_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB5_BB5_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB5_BB5",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB5"
          });

        public object lbtuCoeffBB5_BB5 =>
            this.GetValue(lbtuCoeffBB5_BB5_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB4_BB4_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB4_BB4",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB4"
          });

        public object lbtuCoeffBB4_BB4 =>
            this.GetValue(lbtuCoeffBB4_BB4_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB3_BB3_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB3_BB3",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB3"
          });

        public object lbtuCoeffBB3_BB3 =>
            this.GetValue(lbtuCoeffBB3_BB3_Property);

        public static readonly CxvPropertyDeclaration lbtuCoeffBB2_BB2_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB2_BB2",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB2"
          });

        public object lbtuCoeffBB2_BB2 =>
            this.GetValue(lbtuCoeffBB2_BB2_Property);

        /// <summary>
        /// BB1 closes the series; adding another coefficient means registering a declaration with a
        /// unique name against this type and adding a getter that reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCoeffBB1_BB1_Property = CxvPropertyDeclaration.Register(
          "lbtuCoeffBB1_BB1",
          typeof(MMPipeline_Conver_BBCoef_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.BB1"
          });

        /// <summary>
        /// Like the other coefficient getters, this one returns object, so the value's concrete
        /// type depends on the bound variable.
        /// </summary>
        public object lbtuCoeffBB1_BB1 =>
            this.GetValue(lbtuCoeffBB1_BB1_Property);
    }

    [ProgId("MMPipeline.MMPipeline_Conver_BBCoef")]
    public partial class MMPipeline_Conver_BBCoef : MMTabPage
    {
        public MMPipeline_Conver_BBCoef()
        {
            // ViewModelType is assigned first, so it already holds the view-model type when
            // InitializeComponent creates the page content.
            ViewModelType = typeof(MMPipeline_Conver_BBCoef_ViewModel);
            this.InitializeComponent();
        }
    }
}
