/*
 * Defines the results tab page and its view model, which exposes four read-only values bound to
 * data paths in the model. Each value is declared once as a static CxvPropertyDeclaration carrying
 * its DataPath. A matching property reads it back through GetValue with that declaration. One
 * value, numrow, comes from the NPOINT entry of the input table. The other three are vectors taken
 * from the Output tree with an upper displayed case. The page links to the view model by setting
 * ViewModelType before InitializeComponent.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.PolFrac2
{
    /// <summary>
    /// Every property here has a getter only, so the page can read these values but this class
    /// offers no way to write them.
    /// </summary>
    public class PolyfracResults_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// This is registered under nameof(numrow), so renaming the property also changes the
        /// registered name. Its path points into the Input tree rather than the Output tree, and it
        /// sets no displayed case.
        /// </summary>
        public static readonly CxvPropertyDeclaration numrow_Property = CxvPropertyDeclaration.Register(nameof(numrow), typeof(PolyfracResults_ViewModel),
                                                                                          new CxvVariableProperty()
                                                                                          {
                                                                                              DataPath = "@main.Input.User Table.NPOINT"
                                                                                          });

        public static readonly CxvPropertyDeclaration txtY_yvec1_Property = CxvPropertyDeclaration.Register(nameof(txtY_yvec1), typeof(PolyfracResults_ViewModel),
                                                                                          new CxvVariableProperty()
                                                                                          {
                                                                                              DataPath = "@main.Output.User Tree.YVEC1.@row",
                                                                                              DisplayedCase = CxsDisplayedCase.Upper
                                                                                          });

        /// <summary>
        /// This vector is read from the Output tree, as are the other two vectors.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_yvec2_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_yvec2), typeof(PolyfracResults_ViewModel),
                                                                                          new CxvVariableProperty()
                                                                                          {
                                                                                              DataPath = "@main.Output.User Tree.YVEC2.@row",
                                                                                              DisplayedCase = CxsDisplayedCase.Upper
                                                                                          });

        public static readonly CxvPropertyDeclaration txtX_xvec_Property = CxvPropertyDeclaration.Register(nameof(txtX_xvec), typeof(PolyfracResults_ViewModel),
                                                                                          new CxvVariableProperty()
                                                                                          {
                                                                                              DataPath = "@main.Output.User Tree.XVEC.@row",
                                                                                              DisplayedCase = CxsDisplayedCase.Upper
                                                                                          });

        /// <summary>
        /// Returns the value stored for numrow_Property as a plain object, so callers must convert
        /// it to the type they need.
        /// </summary>
        public object numrow
        {
            get
            {
                return GetValue(numrow_Property);
            }
        }
        public object txtY_yvec1
        {
            get
            {
                return GetValue(txtY_yvec1_Property);
            }
        }
        public object MMTextBox1_yvec2
        {
            get
            {
                return GetValue(MMTextBox1_yvec2_Property);
            }
        }
        public object txtX_xvec
        {
            get
            {
                return GetValue(txtX_xvec_Property);
            }
        }
        #endregion
    }

    /// <summary>
    /// Interaction logic for PolyfracResults.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("Polfrac2.PolyfracResults")]
    public partial class PolyfracResults : MMTabPage
    {
        #region Constructor
        public PolyfracResults()
        {
            // Points the page at PolyfracResults_ViewModel before the XAML is loaded.
            ViewModelType = typeof(PolyfracResults_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
