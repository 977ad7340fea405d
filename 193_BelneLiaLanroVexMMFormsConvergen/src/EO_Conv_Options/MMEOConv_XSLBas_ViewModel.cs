/*
 * Declares the properties for a tab view model: the "mode" parameter, two variables pointing at CC
 * Nodes entries, and a tab-item property. There is no command or reset logic; the tab item only
 * ties its complete and entered data paths to the other declarations.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;


    public class MMEOConv_XSLBas_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration mode_Property =
        CxvPropertyDeclaration.Register(
        nameof(mode),
        typeof(MMEOConv_XSLBas_ViewModel),
        new CxvParameterProperty()
        {
            Parameter = "mode"
        });

        public object mode
        {
            get
            {
                return GetValue(mode_Property);
            }
        }

        public static readonly CxvPropertyDeclaration ENTXSLP1_Property =
        CxvPropertyDeclaration.Register(
        nameof(ENTXSLP1),
        typeof(MMEOConv_XSLBas_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTXSLP1"
        });

        public object ENTXSLP1
        {
            get
            {
                return GetValue(ENTXSLP1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration xslpbas_Property =
        CxvPropertyDeclaration.Register(
        nameof(xslpbas),
        typeof(MMEOConv_XSLBas_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.XSLPBAS"
        });

        public object xslpbas
        {
            get
            {
                return GetValue(xslpbas_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property =
        CxvPropertyDeclaration.Register(
        nameof(tab0_var),
        typeof(MMEOConv_XSLBas_ViewModel),
        new CxvTabItemProperty()
        {
            CompleteDataPaths =
                {
                    "@xslpbas"
                },
            EnteredDataPaths =
                {
                    "@ENTXSLP1"
                }
        });

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
    }
}
