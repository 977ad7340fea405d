/*
 * Declares a tab page view model with four values, each read from a node under @main.Input: the
 * selection cbo1 and the text fields txt1 to txt3. Each static declaration registers a variable
 * property against this type with its data path. Each instance property reads its value back
 * through GetValue, so the values live in the framework's registrations rather than in backing
 * fields.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// LanroVex MM ViewModel Class Definition: Secant_Input_Design :: Input.Design
    /// <para>Menu Path: Simulation.Convergence.Secant.Input.Specifications.Design Spec.</para>
    /// </summary>
    public class MMSecant_Input_Design_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cbo1_Property = CxvPropertyDeclaration.Register(
            "cbo1",
            typeof(MMSecant_Input_Design_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPECID",
            });
        public static readonly CxvPropertyDeclaration txt1_Property = CxvPropertyDeclaration.Register(
            "txt1",
            typeof(MMSecant_Input_Design_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOL",
            });
        public static readonly CxvPropertyDeclaration txt2_Property = CxvPropertyDeclaration.Register(
            "txt2",
            typeof(MMSecant_Input_Design_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.STEP_SIZE",
            });
        public static readonly CxvPropertyDeclaration txt3_Property = CxvPropertyDeclaration.Register(
            "txt3",
            typeof(MMSecant_Input_Design_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_STEP_SIZ",
            });

        /// <summary>
        /// The wrappers have no setter here and are typed as object; each returns whatever GetValue
        /// yields for its declaration.
        /// </summary>
        public object cbo1
        {
            get { return this.GetValue(cbo1_Property); }
        }

        public object txt1
        {
            get { return this.GetValue(txt1_Property); }
        }

        public object txt2
        {
            get { return this.GetValue(txt2_Property); }
        }

        public object txt3
        {
            get { return this.GetValue(txt3_Property); }
        }
    }
}
