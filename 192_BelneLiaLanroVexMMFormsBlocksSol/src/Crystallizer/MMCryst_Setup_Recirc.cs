/*
 * A tab page view model for recirculation settings. A three-choice selector writes one code (FRAC,
 * FLOW or DELT) to the recirculation option input. Three value inputs each bind to their own input
 * path. Whether each value input is editable comes from a logical test on a separate node under
 * "@main.CC Nodes", not from the selector itself. The page class only assigns this view model type
 * and loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using System.Windows.Threading;


#pragma warning disable 0414, 1591
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable MemberCanBePrivate.Global

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    #region interfaces
    public class MMCryst_Setup_Recirc_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A multi-map links one displayed choice to a set of variable values. Picking an option
        /// writes each of its listed values to the variable it names.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            ogrRecircSpecs_MultiMap_Property = CxvPropertyDeclaration.Register(
                    nameof(ogrRecircSpecs_MultiMap),
                    typeof(MMCryst_Setup_Recirc_ViewModel),
                    new CxvMultiMapProperty
                    {
                        Variables =
                        {
                            new CxvMultiMapVariable
                            {
                                // This name is the key that every option's value entries use in
                                // their Variable field, so the strings must match exactly for the
                                // selection to reach "@main.Input.OPT_REC".
                                Name = "ogrRecircSpecs_optrecirc" ,
                                DataPath = "@main.Input.OPT_REC"
                            }
                        },
                        Options =
                        {
                            new CxvMultiMapOption
                            {
                                // Display holds the shown label, and DisplayResourceKey names the
                                // localized resource for it. Value identifies this choice within
                                // the selector and is distinct from the code written to the input.
                                Display = "Fraction of outlet flow recycled:" ,
                                DisplayResourceKey = "MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Fraction_of_outlet_flow_recycled_",
                                Value = "ogrRecircSpecs_MultiMapOption_1" ,
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        // Choosing the fraction option writes FRAC to the option
                                        // input.
                                        Variable = "ogrRecircSpecs_optrecirc" ,
                                        Value = "FRAC"
                                    }
                                }
                            } ,
                            new CxvMultiMapOption
                            {
                                Display = "Recirculation flow rate:" ,
                                DisplayResourceKey = "MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Recirculation_flow_rate_",
                                Value = "ogrRecircSpecs_MultiMapOption_2" ,
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        // Choosing the flow-rate option writes FLOW to the option
                                        // input.
                                        Variable = "ogrRecircSpecs_optrecirc" ,
                                        Value = "FLOW"
                                    }
                                }
                            } ,
                            new CxvMultiMapOption
                            {
                                Display = "Temperature change across heat exchanger:" ,
                                DisplayResourceKey = "MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Temperature_change_across_heat_exchanger_",
                                Value = "ogrRecircSpecs_MultiMapOption_3" ,
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        // Choosing the heat-exchanger option writes DELT to the
                                        // option input.
                                        Variable = "ogrRecircSpecs_optrecirc" ,
                                        Value = "DELT"
                                    }
                                }
                            }
                        }
                    }),
            lbtuTemp_HeaterDelt_Property = CxvPropertyDeclaration.Register(
                    nameof(lbtuTemp_HeaterDelt),
                    typeof(MMCryst_Setup_Recirc_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.HEATER_DELT" ,
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.RECDELT"
                        }
                    }),
            lbtuRecircFlRt_BasisFlow_Property = CxvPropertyDeclaration.Register(
                    nameof(lbtuRecircFlRt_BasisFlow),
                    typeof(MMCryst_Setup_Recirc_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.BASIS_FLOWR" ,
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.RECFLOW"
                        }
                    }),
            txtFracRFlow_fracRFlow_Property = CxvPropertyDeclaration.Register(
                    nameof(txtFracRFlow_fracRFlow),
                    typeof(MMCryst_Setup_Recirc_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FRAC_RFLOW" ,
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.RECFRAC"
                        }
                    }) ;

        /// <summary>
        /// Exposes the selector state built from the multi-map declaration above.
        /// </summary>
        public object ogrRecircSpecs_MultiMap
        {
            get
            {
                return GetValue(ogrRecircSpecs_MultiMap_Property);
            }
        }
        public object lbtuTemp_HeaterDelt
        {
            get
            {
                return GetValue(lbtuTemp_HeaterDelt_Property);
            }
        }
        public object lbtuRecircFlRt_BasisFlow
        {
            get
            {
                return GetValue(lbtuRecircFlRt_BasisFlow_Property);
            }
        }
        public object txtFracRFlow_fracRFlow
        {
            get
            {
                return GetValue(txtFracRFlow_fracRFlow_Property);
            }
        }
    }
    [ProgId("MMCryst.MMCryst_Setup_Recirc")]
    public partial class MMCryst_Setup_Recirc
        : MMTabPage
    {
        /// <summary>
        /// Assigns the recirculation view model type, then loads the page markup.
        /// </summary>
        public MMCryst_Setup_Recirc()
        {
            ViewModelType = typeof(MMCryst_Setup_Recirc_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion
}
