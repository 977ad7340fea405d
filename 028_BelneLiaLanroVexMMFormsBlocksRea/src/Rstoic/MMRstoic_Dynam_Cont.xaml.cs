/*
 * Declares the view model for a page holding two checkbox-style settings, each a
 * CxvBooleanProperty that maps "YES" and "NO" at an "@main.Input" node to true and false, with
 * true as the default. Each setting has its own CxvLogicalTest on a different "@main.CC Nodes"
 * node as its enabled condition. MMRStoic_Dynam_Cont derives from MMTabPage rather than
 * MMTabTemplate and sets ViewModelType before InitializeComponent.
 */
using System.ComponentModel;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// ViewModel for the Controllers page of the RStoic model
    /// </summary>
    public class MMRStoic_Dynam_Cont_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>Pressure controller
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_prescont_Property =
            CxvPropertyDeclaration.Register(nameof(ChkDynEqHT1_prescont), typeof(MMRStoic_Dynam_Cont_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.PRESCONT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHT3F2"
                    }
                }
            );
        
        public object ChkDynEqHT1_prescont
        {
            // Returns the value held for the declaration through GetValue; the property has no
            // setter.
            get { return GetValue(ChkDynEqHT1_prescont_Property); }
        }
        #endregion

        #region Properties

        /// <summary>Level controller
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynContl_levelcont_Property =
            CxvPropertyDeclaration.Register(nameof(ChkDynContl_levelcont), typeof(MMRStoic_Dynam_Cont_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.LEVELCONT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHT3F1"
                    }
                }
            );
        
        public object ChkDynContl_levelcont
        {
            get { return GetValue(ChkDynContl_levelcont_Property); }
        }
        #endregion

    }
    [ProgId("MMRstoic.MMRStoic_Dynam_Cont")]
    public partial class MMRStoic_Dynam_Cont : MMTabPage
    {
        /// <summary>
        /// Exposed under the ProgId "MMRstoic.MMRStoic_Dynam_Cont", whose casing differs from the
        /// Dynamics page's "MMRstoic_Dynam".
        /// </summary>
        public MMRStoic_Dynam_Cont()
        {
            // Set before InitializeComponent, as on the Dynamics page.
            ViewModelType = typeof(MMRStoic_Dynam_Cont_ViewModel);
            InitializeComponent();
        }
    }
}
