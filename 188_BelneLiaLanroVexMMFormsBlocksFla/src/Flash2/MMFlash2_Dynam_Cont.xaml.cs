/*
 * Binds two yes-or-no options for a tab page to input data. The view model registers two boolean
 * property declarations against paths under @main.Input. The partial page class sets its
 * ViewModelType to that view model before loading its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    public class MMFlash2_Dynam_Cont_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_prescont_Property =
            CxvPropertyDeclaration.Register("ChkDynEqHT1_prescont", typeof(MMFlash2_Dynam_Cont_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.PRESCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,
            });
        /// <summary>
        /// Read-only accessor: the value comes from GetValue with the static declaration, and no
        /// setter is declared.
        /// </summary>
        public object ChkDynEqHT1_prescont { get { return this.GetValue(ChkDynEqHT1_prescont_Property); } }


        public static readonly CxvPropertyDeclaration ChkDynEqHT2_levelcont_Property =
            CxvPropertyDeclaration.Register("ChkDynEqHT2_levelcont", typeof(MMFlash2_Dynam_Cont_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.LEVELCONT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true,
            });
        public object ChkDynEqHT2_levelcont { get { return this.GetValue(ChkDynEqHT2_levelcont_Property); } }

    }




    /// <summary>
    /// Interaction logic for MMFlash2_Dynam_Cont.xaml
    /// </summary>
    [ProgId("MMFlash2.MMFlash2_Dynam_Cont")]
    public partial class MMFlash2_Dynam_Cont
    {
        public MMFlash2_Dynam_Cont()
        {
            // The view model type is assigned before InitializeComponent builds the XAML-defined
            // content.
            this.ViewModelType = typeof(MMFlash2_Dynam_Cont_ViewModel);
            this.InitializeComponent();
        }
    }
}
