/*
 * Binds a reaction tab to inputs under "@main.Input": a group box whose enabled state follows a
 * logical test on "@main.CC Nodes.INCLRXN", a list of reaction IDs, and a YES/NO check box. The
 * control class only names its view model type, and each view model value is a static registration
 * read through a get-only accessor.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using BelneLia.CydaRa.CxsViewModel;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Логика взаимодействия для MMPresRelief_Setup_Reacti.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Setup_Reacti")]
    public partial class MMPresRelief_Setup_Reacti : MMTabPage
    {
        public MMPresRelief_Setup_Reacti()
        {
            // Assigned before InitializeComponent, so the type is in place when the markup loads.
            this.ViewModelType = typeof(MMPresRelief_Setup_Reacti_ViewModel);

            InitializeComponent();
        }
    }
    public class MMPresRelief_Setup_Reacti_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lstpReaction_state_Property = CxvPropertyDeclaration.Register("lstpReaction_state", typeof(MMPresRelief_Setup_Reacti_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.INCLRXN" }
        });
        public object lstpReaction_state { get { return GetValue(lstpReaction_state_Property); } }

        /// <summary>
        /// ExposeAs stringArray_S presents the REACID entries as a string array, and AllowSort
        /// false turns sorting off for this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpReaction_REACID_Property = CxvPropertyDeclaration.Register("lstpReaction_REACID", typeof(MMPresRelief_Setup_Reacti_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.stringArray_S,
            DataPath = "@main.Input.REACID",
            AllowSort = false
        });
        public object lstpReaction_REACID { get { return GetValue(lstpReaction_REACID_Property); } }

        /// <summary>
        /// Maps true to the stored text YES and false to NO, with false as the declared default.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkReaction_REACTION_Property = CxvPropertyDeclaration.Register("chkReaction_REACTION", typeof(MMPresRelief_Setup_Reacti_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Input.REACTION",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false
        });
        public object chkReaction_REACTION { get { return GetValue(chkReaction_REACTION_Property); } }
    }
}
