/*
 * Defines a Radfrac profile tab template and its Bubble tab page, and each names its view model
 * type before loading its markup. The Bubble page's view model reads bubble and dew temperatures
 * from the main output data. It also builds a grid with one row per child of the bubble
 * temperature node, and each row reads the bubble and dew entries for its child through the shared
 * index name y.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    //!GENERATEDCODESTART!
    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_Profil")]
    public partial class MMRadfrac_Profil : MMTabTemplate
    {
        public MMRadfrac_Profil()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup loads.
            this.ViewModelType = typeof(MMRadfrac_Profil_ViewModel);

            InitializeComponent();
        }
    }

    /// <summary>
    /// The getters hold no state; each returns GetValue for one of the statically registered
    /// declarations below.
    /// </summary>
    public class MMRadfrac_Profil_Bubble_ViewModel : MMTabPageViewModel
    {

        public object lbtuBubble_Temp_BUBBLE_TEMP { get { return this.GetValue(lbtuBubble_Temp_BUBBLE_TEMP_Property); } }
        public object lbtuDew_Temp_DEW_TEMP { get { return this.GetValue(lbtuDew_Temp_DEW_TEMP_Property); } }
        public object grdBubble_Temp_GridData { get { return this.GetValue(grdBubble_Temp_GridData_Property); } }

        public static readonly CxvPropertyDeclaration lbtuBubble_Temp_BUBBLE_TEMP_Property =
            CxvPropertyDeclaration.Register("lbtuBubble_Temp_BUBBLE_TEMP", typeof(MMRadfrac_Profil_Bubble_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.BUBBLE_TEMP",
            });

        public static readonly CxvPropertyDeclaration lbtuDew_Temp_DEW_TEMP_Property =
            CxvPropertyDeclaration.Register("lbtuDew_Temp_DEW_TEMP", typeof(MMRadfrac_Profil_Bubble_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.DEW_TEMP",
            });

        /// <summary>
        /// The row count follows the children of BUBBLE_TEMP only, and UseChildId makes each row's
        /// index y the child id. For children with ids 1, 2 and 3 there are three rows, and the row
        /// for id 2 resolves its paths with y set to 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdBubble_Temp_GridData_Property =
            CxvPropertyDeclaration.Register("grdBubble_Temp_GridData", typeof(MMRadfrac_Profil_Bubble_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdBubble_Temp_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Output.BUBBLE_TEMP",
                    UseChildId = true,
                    Name = "y",
                },
            });



        public class grdBubble_Temp_GridData_ItemTemplate : MMViewModel
        {
            #region Public properties & declarations

            public static readonly CxvPropertyDeclaration txtBubble_Temp_display_Property =
                CxvPropertyDeclaration.Register("txtBubble_Temp_display", typeof(grdBubble_Temp_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.BUBBLE_TEMP.@y",
                });
            public object txtBubble_Temp_display { get { return this.GetValue(txtBubble_Temp_display_Property); } }

            public static readonly CxvPropertyDeclaration txtDew_Temp_display_Property =
                CxvPropertyDeclaration.Register("txtDew_Temp_display", typeof(grdBubble_Temp_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Output.DEW_TEMP.@y",
                });
            public object txtDew_Temp_display { get { return this.GetValue(txtDew_Temp_display_Property); } }

            /// <summary>
            /// Reads the same node as the bubble temperature column and differs only in being
            /// exposed as CxValue.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSegment_display_Property =
                CxvPropertyDeclaration.Register("txtSegment_display", typeof(grdBubble_Temp_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.CxValue,
                    DataPath = "@main.Output.BUBBLE_TEMP.@y",
                });
            public object txtSegment_display { get { return this.GetValue(txtSegment_display_Property); } }
            #endregion
        }
    }

    /// <summary>
    /// Interaction logic for MMRadfrac_Profil_Bubble.xaml
    /// </summary>

    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_Profil_Bubble")]
    public partial class MMRadfrac_Profil_Bubble : MMTabPage
    {
        public MMRadfrac_Profil_Bubble()
        {
            // As in the template constructor, the view model type is set before the markup loads.
            this.ViewModelType = typeof(MMRadfrac_Profil_Bubble_ViewModel);

            InitializeComponent();
        }
    }
    //!GENERATEDCODEEND!
}
