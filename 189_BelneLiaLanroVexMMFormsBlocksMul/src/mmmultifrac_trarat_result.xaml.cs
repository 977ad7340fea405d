/*
 * Pairs a read-only results view model with the tab page that shows it. Each static declaration
 * registers a property on the view model against a path under @main.Output, and each getter reads
 * that value back through the inherited GetValue; none sets an enabled condition or exposure
 * option. Three output paths are each registered twice under different names, so two bound
 * controls can show the same value. The page constructor records the view-model type and then
 * loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Exposes seventeen properties over fourteen distinct output paths; DP_SECTION3, DCBACKUP2 and
    /// DCVELOC2 each back two of them.
    /// </summary>
    public class MMMultifrac_TraRat_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Shares DP_SECTION3 with TXTRR_5_var1 below; both declarations read the same output path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_0_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuSCDUTYu_0_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DP_SECTION3.@id",
          }
          );
        /// <summary>
        /// Read-only: no setter is declared, so this class offers no way to write output values.
        /// </summary>
        public object lbtuSCDUTYu_0_var1
        {
            get
            {
                // Looks the value up by its static declaration, so the field must be registered
                // before the first read, which the static initializer ensures.
                return GetValue(lbtuSCDUTYu_0_var1_Property);
            }
        }

        /// <summary>
        /// Second reader of DP_SECTION3, matching lbtuSCDUTYu_0_var1 above.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_5_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_5_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DP_SECTION3.@id",
          }
          );
        public object TXTRR_5_var1
        {
            get
            {
                return GetValue(TXTRR_5_var1_Property);
            }
        }

        /// <summary>
        /// MAXFLOOD, FLOOD_PANEL and, further down, FLOOD_FAC6 are three separate output paths,
        /// each read by one property.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_4_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_4_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.MAXFLOOD.@id",
          }
          );
        public object TXTRR_4_var1
        {
            get
            {
                return GetValue(TXTRR_4_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TXTRR_3_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_3_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.FLOOD_PANEL.@id",
          }
          );
        public object TXTRR_3_var1
        {
            get
            {
                return GetValue(TXTRR_3_var1_Property);
            }
        }

        /// <summary>
        /// TXTRR_1 reads START_STG4 while TXTRR_0 below reads STOP_STG4, so the numeric suffixes
        /// don't follow the order of the paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_1_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_1_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.START_STG4.@id",
          }
          );
        public object TXTRR_1_var1
        {
            get
            {
                return GetValue(TXTRR_1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TXTRR_0_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_0_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.STOP_STG4.@id",
          }
          );
        public object TXTRR_0_var1
        {
            get
            {
                return GetValue(TXTRR_0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TXTRR_2_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_2_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.FLOOD_FAC6.@id",
          }
          );
        public object TXTRR_2_var1
        {
            get
            {
                return GetValue(TXTRR_2_var1_Property);
            }
        }

        /// <summary>
        /// Shares DCBACKUP2 with TXTRR_9_var1 further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_1_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuSCDUTYu_1_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DCBACKUP2.@id",
          }
          );
        public object lbtuSCDUTYu_1_var1
        {
            get
            {
                return GetValue(lbtuSCDUTYu_1_var1_Property);
            }
        }

        /// <summary>
        /// Shares DCVELOC2 with lbtuSCDUTYu_2_var1 below.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_7_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_7_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DCVELOC2.@id",
          }
          );
        public object TXTRR_7_var1
        {
            get
            {
                return GetValue(TXTRR_7_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TXTRR_6_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_6_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.VELOC_LOC.@id",
          }
          );
        public object TXTRR_6_var1
        {
            get
            {
                return GetValue(TXTRR_6_var1_Property);
            }
        }

        /// <summary>
        /// Second reader of DCVELOC2, matching TXTRR_7_var1 above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_2_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuSCDUTYu_2_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DCVELOC2.@id",
          }
          );
        public object lbtuSCDUTYu_2_var1
        {
            get
            {
                return GetValue(lbtuSCDUTYu_2_var1_Property);
            }
        }

        /// <summary>
        /// MAXVELOC sits beside the VELOC_LOC path read by TXTRR_6; each has one reader.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_8_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_8_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.MAXVELOC.@id",
          }
          );
        public object TXTRR_8_var1
        {
            get
            {
                return GetValue(TXTRR_8_var1_Property);
            }
        }

        /// <summary>
        /// Second reader of DCBACKUP2, matching lbtuSCDUTYu_1_var1 above.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_9_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_9_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DCBACKUP2.@id",
          }
          );
        public object TXTRR_9_var1
        {
            get
            {
                return GetValue(TXTRR_9_var1_Property);
            }
        }

        /// <summary>
        /// DCRATIO2 and DCBSPACE2 below each have a single reader.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_10_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_10_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DCRATIO2.@id",
          }
          );
        public object TXTRR_10_var1
        {
            get
            {
                return GetValue(TXTRR_10_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TXTRR_11_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_11_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.DCBSPACE2.@id",
          }
          );
        public object TXTRR_11_var1
        {
            get
            {
                return GetValue(TXTRR_11_var1_Property);
            }
        }

        /// <summary>
        /// MAXBACKUP and BACKUP_LOC below each have a single reader and no shared path.
        /// </summary>
        public static readonly CxvPropertyDeclaration TXTRR_12_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_12_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.MAXBACKUP.@id",
          }
          );
        public object TXTRR_12_var1
        {
            get
            {
                return GetValue(TXTRR_12_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TXTRR_13_var1_Property = CxvPropertyDeclaration.Register(
          "TXTRR_13_var1", typeof(MMMultifrac_TraRat_Result_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Output.BACKUP_LOC.@id",
          }
          );
        public object TXTRR_13_var1
        {
            get
            {
                return GetValue(TXTRR_13_var1_Property);
            }
        }
    }

    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_TraRat_Result")]
    public partial class MMMultifrac_TraRat_Result : MMTabPage, IComponentConnector
    {
        /// <summary>
        /// The ProgId attribute gives this class the COM ProgID
        /// MMMultifrac.MMMultifrac_TraRat_Result.
        /// </summary>
        public MMMultifrac_TraRat_Result()
        {
            // Set before InitializeComponent, so the view-model type is already assigned when the
            // page's XAML is loaded.
            ViewModelType = typeof(MMMultifrac_TraRat_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
