/*
 * Backs a tab page with four read-only values taken from the GROWTH_K1 to GROWTH_K4 inputs under
 * @main.Input. Each value is a static declaration registered with a CxvVariableProperty and read
 * by an object getter through GetValue. The page class sets this view model type before loading
 * its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public class MMBCryst_Setup_Growth_ViewModel : MMTabPageViewModel
    {
        #region Variable Properties
        /// <summary>
        /// The declarations run from 4 down to 1. The digit in each registered name matches the K
        /// digit in its DataPath, so GPARAM4_growthparam4 reads GROWTH_K4.
        /// </summary>
        public static readonly CxvPropertyDeclaration GPARAM4_growthparam4_Property = CxvPropertyDeclaration.Register(
                              "GPARAM4_growthparam4",
                              typeof(MMBCryst_Setup_Growth_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.Input.GROWTH_K4",
                              });
        public object GPARAM4_growthparam4
        {
            get
            {
                return this.GetValue(GPARAM4_growthparam4_Property);
            }
        }

        /// <summary>
        /// GPARAM3_growthparam3 reads GROWTH_K3. Its registered string matches the property name,
        /// as the getter's GetValue lookup relies on this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration GPARAM3_growthparam3_Property = CxvPropertyDeclaration.Register(
                              "GPARAM3_growthparam3",
                              typeof(MMBCryst_Setup_Growth_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.Input.GROWTH_K3",
                              });
        public object GPARAM3_growthparam3
        {
            get
            {
                return this.GetValue(GPARAM3_growthparam3_Property);
            }
        }

        public static readonly CxvPropertyDeclaration GPARAM2_growthparam2_Property = CxvPropertyDeclaration.Register(
                              "GPARAM2_growthparam2",
                              typeof(MMBCryst_Setup_Growth_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.Input.GROWTH_K2",
                              });
        public object GPARAM2_growthparam2
        {
            get
            {
                return this.GetValue(GPARAM2_growthparam2_Property);
            }
        }

        /// <summary>
        /// The last declared value, GPARAM1_growthparam1, maps to GROWTH_K1.
        /// </summary>
        public static readonly CxvPropertyDeclaration GPARAM1_growthparam1_Property = CxvPropertyDeclaration.Register(
                              "GPARAM1_growthparam1",
                              typeof(MMBCryst_Setup_Growth_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.Input.GROWTH_K1",
                              });
        public object GPARAM1_growthparam1
        {
            get
            {
                return this.GetValue(GPARAM1_growthparam1_Property);
            }
        }
        #endregion
    }

    [ProgId("MMBCryst.MMBCryst_Setup_Growth")]
    public partial class MMBCryst_Setup_Growth : MMTabPage
    {
        public MMBCryst_Setup_Growth()
        {
            // Assigned before InitializeComponent, like the other page constructors in this
            // namespace. The base MMTabPage receives the view model type, not an instance.
            this.ViewModelType = typeof(MMBCryst_Setup_Growth_ViewModel);
            this.InitializeComponent();
        }

    }
}
